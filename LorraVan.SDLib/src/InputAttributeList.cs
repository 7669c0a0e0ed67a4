/*
 * List of input attribute wrappers, optionally built from a business list.
 */
using System.Collections.Generic;

namespace LorraVan.SDLib
{
	public class InputAttributeList : List<InputAttribute>
	{
        public InputAttributeList()
            : base()
        {
        }

        /// <summary>
        /// Wraps each business attribute in order; the wrappers share those objects, so Required
        /// changes reach them.
        /// </summary>
        public InputAttributeList(LorraVan.Business.InputAttributeList aList)
		{
            foreach (LorraVan.Business.InputAttribute lInputAttribute in aList)
            {
                this.Add(new InputAttribute(lInputAttribute));
            }
		}
	}
}
