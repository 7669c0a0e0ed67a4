/*
 * A plain list of Item objects with a parameterless constructor.
 */
using System.Collections.Generic;

namespace LorraVan.SDLib
{
	public class ItemList : List<Item>
	{
		public ItemList() : base() { }
	}
}
