/*
 * A plain list of Document objects with only a parameterless constructor.
 */
using System.Collections.Generic;

namespace LorraVan.SDLib
{
	public class DocumentList : List<Document>
	{
		public DocumentList() : base() { }
	}
}
