using System;
using System.Data;
using Administracion_de_Ruteros.V2.DataSets;

namespace Administracion_de_Ruteros.V2.Reporte.DataSet
{
    /// <summary>
    /// DataSet tipado del reporte de clientes y de asignación (ctlDetalleTareasClientes): dtClientes con los
    /// conteos y montos por sucursal, dtSucursales con las sucursales de los combos.
    /// </summary>
    public partial class dsReporteTareasClientesxsd : global::System.Data.DataSet
    {
        public TablaTipada<DataRow> dtClientes { get; private set; }
        public TablaTipada<dtSucursalesRow> dtSucursales { get; private set; }

        public dsReporteTareasClientesxsd()
        {
            DataSetName = "dsReporteTareasClientesxsd";
            Tables.Add(dtClientes = new TablaTipada<DataRow>("dtClientes",
                "sucursal:s cliente:s call_center:i devoluciones:i mostrador:i total:i monto:m monto_call_center:m monto_devoluciones:m monto_mostrador:m",
                null));
            Tables.Add(dtSucursales = new TablaTipada<dtSucursalesRow>("dtSucursales", "sucursal:s descripcion:s", b => new dtSucursalesRow(b)));
        }

        public class dtSucursalesRow : FilaTipada
        {
            internal dtSucursalesRow(DataRowBuilder pBuilder) : base(pBuilder) { }

            public string sucursal { get { return Leer<string>("sucursal"); } }
            public string descripcion { get { return Leer<string>("descripcion"); } }
        }
    }
}
