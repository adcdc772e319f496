// Stands in for the DevExpress grid namespace (DevExpress.XtraGrid) as frmMonitorDeRuteros uses it: it only
// imports it. Issue 7's grid fills the namespace; this marker can go once that is merged.
namespace DevExpress.XtraGrid
{
    internal class EspacioDeNombresMonitor { }
}
