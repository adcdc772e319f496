// Stands in for the DevExpress gauge control (DevExpress.XtraGauges.Win.GaugeControl) the V2 dashboard places:
// a plain panel; it draws no gauge.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
