/*
 * Exposes settable fingerprint search criteria whose values go straight into an internal
 * business-layer filter created with each instance.
 */
using LorraVan.Support;
using LorraVan.Business;

namespace LorraVan.SDLib
{
	public class FingerPrintFilter
	{
		public int ReportClientKey { get { return _fingerPrintFilter.ReportClientKey; } set { _fingerPrintFilter.ReportClientKey = value; } }
		public string Surname { get { return _fingerPrintFilter.Surname; } set { _fingerPrintFilter.Surname = value; } }
		public string Firstname { get { return _fingerPrintFilter.Firstname; } set { _fingerPrintFilter.Firstname = value; } }
		public string MaidenName { get { return _fingerPrintFilter.MaidenName; } set { _fingerPrintFilter.MaidenName = value; } }
		public string IdNumber { get { return _fingerPrintFilter.IdNumber; } set { _fingerPrintFilter.IdNumber = value; } }
		/// <summary>
		/// Created with the instance, so no setter meets an empty field; it is internal so library
		/// code can take the filled criteria in business form.
		/// </summary>
		internal LorraVan.Business.FingerPrintFilter _fingerPrintFilter = new LorraVan.Business.FingerPrintFilter();
	}
}
