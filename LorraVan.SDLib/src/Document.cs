/*
 * Holds a document's file name and display name as settable strings, both empty until assigned.
 */
using LorraVan.Business;
namespace LorraVan.SDLib
{
	public class Document
	{
		private string _filename = "";
		private string _name = "";
		
		public Document()
		{
		}
		
		public string Filename {
			get { return _filename; }
			set { _filename = value; }
		}
		
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
	}
}
