// Sustituto del lector de huellas digitales: el escáner es un dispositivo y no se reconstruye. La "lectura"
// es el código de empleado escrito en la ventana "Lector de huella" en lugar del dedo. Lo demás es real: busca
// ese código entre los empleados de la sucursal (solo ruteros si SoloRuteros), llena HuellaIngresada.MiEmpleado
// y avisa con OnEmpleadoIdentificado u OnNoSePudoIdentificarEmpleado.
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Planillass.Huella_Digital
{
    public class cAnalizadorHuellasDigitales : UserControl
    {
        frmLectorHuella Lector;

        public PgSqlConnection Conexion { get; set; }
        public string Sucursal { get; set; }
        public bool SoloRuteros { get; set; }
        public Huella HuellaIngresada { get; } = new Huella();

        public event EventHandler OnEmpleadoIdentificado;
        public event EventHandler OnNoSePudoIdentificarEmpleado;

        /// <summary>
        /// Abre la ventana del lector junto al formulario que contiene este control.
        /// </summary>
        public void InicializarEscanerHuellaDigital()
        {
            Lector = new frmLectorHuella();
            Lector.HuellaLeida += (s, e) => Identificar(Lector.Codigo);
            Lector.Show(FindForm());
        }

        public void FinalizarLector()
        {
            if (Lector != null && !Lector.IsDisposed)
            {
                Lector.Close();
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
