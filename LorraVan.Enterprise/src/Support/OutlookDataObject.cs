using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace LorraVan.Enterprise.Support
{
	/// <summary>
	/// Reads mail attachments dragged from a mail client. Such a drag carries no files but a file
	/// group descriptor (the attachment names) and one "FileContents" stream per attachment.
	/// </summary>
	public class OutlookDataObject
	{
		private const string FileGroupDescriptorW = "FileGroupDescriptorW";
		private const string FileGroupDescriptor = "FileGroupDescriptor";
		private const string FileContents = "FileContents";
		// A FILEDESCRIPTOR holds 72 bytes of flags, sizes and times before its file name of 260
		// characters.
		private const int FileNameOffset = 72;
		private const int MaxPath = 260;

		private IDataObject _dataObject = null;

		public OutlookDataObject(IDataObject aDataObject)
		{
			_dataObject = aDataObject;
		}

		/// <summary>
		/// True when the drag carries attachments (a file group descriptor with contents)
		/// </summary>
		public static bool IsAttachmentData(IDataObject aDataObject)
		{
			return aDataObject != null && aDataObject.GetDataPresent(FileContents) &&
				(aDataObject.GetDataPresent(FileGroupDescriptorW) || aDataObject.GetDataPresent(FileGroupDescriptor));
		}

		/// <summary>
		/// The names of the dragged attachments
		/// </summary>
		public string[] GetFileNames()
		{
			bool vUnicode = _dataObject.GetDataPresent(FileGroupDescriptorW);
			MemoryStream vStream = _dataObject.GetData(vUnicode ? FileGroupDescriptorW : FileGroupDescriptor) as MemoryStream;
			if (vStream == null)
				return new string[0];

			// FILEGROUPDESCRIPTOR: the count, then one FILEDESCRIPTOR per attachment
			byte[] vData = vStream.ToArray();
			int vCount = BitConverter.ToInt32(vData, 0);
			int vCharSize = vUnicode ? 2 : 1;
			int vDescriptorSize = FileNameOffset + MaxPath * vCharSize;
			Encoding vEncoding = vUnicode ? Encoding.Unicode : Encoding.Default;
			string[] vNames = new string[vCount];
			for (int i = 0; i < vCount; i++)
			{
				int vStart = 4 + i * vDescriptorSize + FileNameOffset;
				string vName = vEncoding.GetString(vData, vStart, MaxPath * vCharSize);
				int vEnd = vName.IndexOf('\0');
				vNames[i] = vEnd >= 0 ? vName.Substring(0, vEnd) : vName;
			}
			return vNames;
		}

		/// <summary>
		/// The contents of the dragged attachments by name
		/// </summary>
		public IDictionary<string, MemoryStream> GetContents()
		{
			Dictionary<string, MemoryStream> vContents = new Dictionary<string, MemoryStream>();
			string[] vNames = GetFileNames();
			for (int i = 0; i < vNames.Length; i++)
			{
				MemoryStream vStream = GetContents(i);
				if (vStream != null)
					vContents[vNames[i]] = vStream;
			}
			return vContents;
		}

		/// <summary>
		/// The contents of attachment aIndex. The data object returns only the first one by
		/// format name; the others need the index, which only the COM data object takes.
		/// </summary>
		private MemoryStream GetContents(int aIndex)
		{
			ComTypes.IDataObject vComData = _dataObject as ComTypes.IDataObject;
			if (vComData == null)
				return aIndex == 0 ? _dataObject.GetData(FileContents) as MemoryStream : null;

			ComTypes.FORMATETC vFormat = new ComTypes.FORMATETC();
			vFormat.cfFormat = (short)DataFormats.GetFormat(FileContents).Id;
			vFormat.dwAspect = ComTypes.DVASPECT.DVASPECT_CONTENT;
			vFormat.lindex = aIndex;
			vFormat.tymed = ComTypes.TYMED.TYMED_ISTREAM | ComTypes.TYMED.TYMED_HGLOBAL;
			ComTypes.STGMEDIUM vMedium;
			vComData.GetData(ref vFormat, out vMedium);
			try
			{
				if (vMedium.tymed == ComTypes.TYMED.TYMED_ISTREAM)
				{
					ComTypes.IStream vComStream = (ComTypes.IStream)Marshal.GetObjectForIUnknown(vMedium.unionmember);
					ComTypes.STATSTG vStat;
					vComStream.Stat(out vStat, 1);
					byte[] vBuffer = new byte[vStat.cbSize];
					vComStream.Read(vBuffer, vBuffer.Length, IntPtr.Zero);
					Marshal.ReleaseComObject(vComStream);
					return new MemoryStream(vBuffer);
				}
				return aIndex == 0 ? _dataObject.GetData(FileContents) as MemoryStream : null;
			}
			finally
			{
				ReleaseStgMedium(ref vMedium);
			}
		}

		[DllImport("ole32.dll")]
		private static extern void ReleaseStgMedium(ref ComTypes.STGMEDIUM aMedium);
	}
}
