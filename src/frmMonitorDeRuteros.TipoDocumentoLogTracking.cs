/*
 * Defines a nested enum of document kinds with explicit integer values, so each stored number
 * stays fixed even if members are reordered.
 */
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
			/// Zero is any enum's default, so an unset or defaulted value reads as Ninguno.
			/// </summary>
			Ninguno = 0,
			Factura = 1,
			Requisicion = 2,
			CambioDevolucion = 3,
		}
	}
}
