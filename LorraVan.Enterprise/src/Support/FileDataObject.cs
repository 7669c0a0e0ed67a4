using System;
using System.Windows.Forms;

namespace LorraVan.Enterprise.Support
{
	/// <summary>
	/// Reads the file names of files dragged from a file manager or from a folder view
	/// </summary>
	public class FileDataObject
	{
		private IDataObject _dataObject = null;

		public FileDataObject(IDataObject aDataObject)
		{
			_dataObject = aDataObject;
		}

		/// <summary>
		/// True when the drag carries a list of files
		/// </summary>
		public static bool IsValid(IDataObject aDataObject)
		{
			return aDataObject != null && aDataObject.GetDataPresent(DataFormats.FileDrop);
		}

		/// <summary>
		/// The full paths of the dragged files
		/// </summary>
		public string[] GetFilenames()
		{
			string[] vFiles = _dataObject.GetData(DataFormats.FileDrop) as string[];
			return vFiles ?? new string[0];
		}
	}
}
