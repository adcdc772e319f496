using System;
using System.Windows.Forms;

namespace Administracion_de_Ruteros
{
    /// <summary>
    /// Pide la descripción y el tipo de cola de una nueva tarea; quien lo abre hace el insert.
    /// </summary>
    public partial class frmAgregarTarea : Form
    {
        public frmAgregarTarea()
        {
            InitializeComponent();
            cbxTipoTarea.SelectedIndex = 0;
        }

        public string DescripcionTarea { get { return txtDescripcion.Text; } }

        // Los tipos de cola van de 1 (Normal) a 4 (Ruta Virtual), en el orden de la lista.
        public int TipoTarea { get { return cbxTipoTarea.SelectedIndex + 1; } }
    }
}
