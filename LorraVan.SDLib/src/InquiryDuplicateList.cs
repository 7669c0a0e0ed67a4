/*
 * A plain list of InquiryDuplicate views with a parameterless constructor.
 */
using System.Collections.Generic;

namespace LorraVan.SDLib
{
	public class InquiryDuplicateList : List<InquiryDuplicate>
	{
		public InquiryDuplicateList() : base() { }
	}
}
