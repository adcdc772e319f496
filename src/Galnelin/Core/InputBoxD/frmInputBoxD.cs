using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galnelin.Core.InputBoxD
{
    /// <summary>
    /// Pide un valor de una línea. pTamanioMensaje y pTamanioTexto son los tamaños de letra del
    /// mensaje y de la caja de texto.
    /// </summary>
    public partial class frmInputBoxD : Form
    {
        public frmInputBoxD(string pTitulo, string pMensaje, int pTamanioMensaje, int pTamanioTexto)
        {
            InitializeComponent();
            Text = pTitulo;
            lblMensaje.Text = pMensaje;
            lblMensaje.Font = new Font(lblMensaje.Font.FontFamily, pTamanioMensaje);
            txtValor.Font = new Font(txtValor.Font.FontFamily, pTamanioTexto);
        }

        /// <summary>
        /// Lo que el usuario escribió; se lee después de ShowDialog.
        /// </summary>
        public string ValorDigitado
        {
            get { return txtValor.Text; }
        }
    }
}
