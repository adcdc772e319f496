// Sustituto del lector de huellas digitales: el escáner es un dispositivo y no se reconstruye. La "lectura"
// es el código de empleado escrito en el cuadro del propio control (dentro del diálogo) en lugar del dedo, con
// "Leer". Lo demás es real: busca ese código entre los empleados de la sucursal (solo ruteros si SoloRuteros),
// llena HuellaIngresada.MiEmpleado y avisa con OnEmpleadoIdentificado u OnNoSePudoIdentificarEmpleado.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Planillass.Huella_Digital
{
    public partial class cAnalizadorHuellasDigitales : UserControl
    {
        public PgSqlConnection Conexion { get; set; }
        public string Sucursal { get; set; }
        public bool SoloRuteros { get; set; }
        public Huella HuellaIngresada { get; } = new Huella();

        public event EventHandler OnEmpleadoIdentificado;
        public event EventHandler OnNoSePudoIdentificarEmpleado;

        public cAnalizadorHuellasDigitales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Muestra el lector al pie del formulario que contiene este control, que crece para darle lugar.
        /// </summary>
        public void InicializarEscanerHuellaDigital()
        {
            Dock = DockStyle.Bottom;
            Height = cmdLeer.Bottom + 4;
            FindForm().Height += Height;
            Visible = true;
        }

        /// <summary>
        /// El lector está dentro del formulario y se va con él: no hay nada más que cerrar.
        /// </summary>
        public void FinalizarLector()
        {
        }

        private void cmdLeer_Click(object sender, EventArgs e)
        {
            Identificar(txtHuella.Text.Trim());
            if (!IsDisposed)
            {
                txtHuella.Clear();
            }
        }

        void Identificar(string pCodigo)
        {
            PgSqlCommand cmdIdentifica = new PgSqlCommand("select * from planilla.ft_identifica_empleado (:p_codigo, :p_sucursal, :p_solo_ruteros);", Conexion);
            cmdIdentifica.Parameters.Add("p_codigo", PgSqlType.VarChar).Value = pCodigo;
            cmdIdentifica.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = Sucursal;
            cmdIdentifica.Parameters.Add("p_solo_ruteros", PgSqlType.Boolean).Value = SoloRuteros;
            PgSqlDataReader dr = cmdIdentifica.ExecuteReader();
            bool identificado = dr.Read();
            if (identificado)
            {
                HuellaIngresada.MiEmpleado = new EmpleadoHuella { Primernombre = dr.GetString(0), Primerapellido = dr.GetString(1),
                                                                  Codigoempleado = dr.GetString(2), Clave = dr.GetString(3) };
            }
            dr.Close();
            (identificado ? OnEmpleadoIdentificado : OnNoSePudoIdentificarEmpleado)?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// La última huella leída y el empleado al que pertenece.
    /// </summary>
    public class Huella
    {
        public EmpleadoHuella MiEmpleado { get; set; } = new EmpleadoHuella();
    }

    public class EmpleadoHuella
    {
        public string Primernombre { get; set; }
        public string Primerapellido { get; set; }
        public string Codigoempleado { get; set; }
        public string Clave { get; set; }
    }
}
