using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Users_Login;

namespace Administracion_de_Ruteros.V2.CL
{
    /// <summary>
    /// Encabezado del tablero V2: el buscador de la grilla de tareas, las alertas de ruteros sin
    /// regresar y de entregas con tiempo vencido, y los botones de Reportes y Tareas realizadas.
    /// </summary>
    public partial class ctlEncabezado : UserControl
    {
        #region Eventos
        public event EventHandler ClickRuteroSinRegresar;
        public event EventHandler ClickTiempoVencidoEntregaCliente;
        public event EventHandler ClickReportes;
        public event EventHandler ClickTareasRealizadas;
        /// <summary>
        /// El sender es el texto del buscador.
        /// </summary>
        public event EventHandler BusquedaRapida;
        #endregion

        public ctlEncabezado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Muestra en cada alerta cuántos ruteros hay en esa situación.
        /// </summary>
        public void CargarControl(PgSqlConnection pConexion, string pSucursal, UsersLogin pUsuario)
        {
            fusRuterosSinRegresar.Pro_Valor = Contar(pConexion, pSucursal, "ft_cargar_ruteros_sin_regresar");
            fusTiempoVencidoEntregaCliente.Pro_Valor = Contar(pConexion, pSucursal, "ft_consultar_ruteros_demora_entrega_cliente");
            fusRuterosSinRegresar.CargarControl();
            fusTiempoVencidoEntregaCliente.CargarControl();
        }

        private int Contar(PgSqlConnection pConexion, string pSucursal, string pFuncion)
        {
            PgSqlCommand comando = new PgSqlCommand("select count(*) from administracion_ruteros." + pFuncion + "(:p_sucursal);", pConexion);
            comando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
            return Convert.ToInt32(comando.ExecuteScalar());
        }

        public void LimpiarTextoBuscador()
        {
            txtBuscar.Text = "";
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            BusquedaRapida?.Invoke(txtBuscar.Text, e);
        }

        private void fusRuterosSinRegresar_Click(object sender, EventArgs e)
        {
            ClickRuteroSinRegresar?.Invoke(this, e);
        }

        private void fusTiempoVencidoEntregaCliente_Click(object sender, EventArgs e)
        {
            ClickTiempoVencidoEntregaCliente?.Invoke(this, e);
        }

        private void cmdReportes_Click(object sender, EventArgs e)
        {
            ClickReportes?.Invoke(this, e);
        }

        private void cmdTareasRealizadas_Click(object sender, EventArgs e)
        {
            ClickTareasRealizadas?.Invoke(this, e);
        }
    }
}
