using System.Drawing.Drawing2D; 
using System.Windows.Forms; 
using Infragistics.Win.Misc; 
using Core; 
using Infragistics.Win; 
using Infragistics.Win.UltraWinGrid; 
using Devart.Data.PostgreSql; 


namespace Administracion_de_Ruteros
{
	/// <summary>
	/// Summary description for frmMonitorDeRuteros.
	/// </summary>
	public partial class frmMonitorDeRuteros:Form
	{
		public enum TipoDocumentoLogTracking
		{
			/// <summary>
			/// Zero marks an entry that refers to no document.
			/// </summary>
			Ninguno = 0,
			Factura = 1,
			Requisicion = 2,
			CambioDevolucion = 3,
		}

		public enum EstadosRuteroLogTracking
		{
			/// <summary>
			/// Availability states are numbered 4 and 5, after the document type values, so the two
			/// enums never share a number in the tracking log.
			/// </summary>
			NoDisponible = 4, 
			Disponible = 5,
		}
	}
}
