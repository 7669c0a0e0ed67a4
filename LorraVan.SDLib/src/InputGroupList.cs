/*
 * List of InputGroup wrappers, built empty, from a business group list, or from another wrapper
 * list.
 */
using System.Collections.Generic;

namespace LorraVan.SDLib
{
	public class InputGroupList : List<InputGroup>
	{
		public InputGroupList() : base() { }

		public InputGroupList(LorraVan.Business.InputGroupList aList)
		{
            foreach (LorraVan.Business.InputGroup lInputGroup in aList)
            {
                this.Add(new InputGroup(lInputGroup));
            }
		}

		/// <summary>
		/// Makes new wrappers through the copy constructor; the underlying business groups are
		/// shared, not duplicated.
		/// </summary>
		public InputGroupList(InputGroupList aList)
		{
			foreach (InputGroup lInputGroup in aList)
			{
				this.Add(new InputGroup(lInputGroup));
			}
		}
	}
}
