using System;
using System.Collections.Generic;
using System.Text;

namespace LorraVan.Support.Extensions
{
	/// <summary>
	/// Extensions on string lists
	/// </summary>
	public static class StringListExtensions
	{
		/// <summary>
		/// Joins the entries into one text, one entry per line
		/// </summary>
		public static string ToFormattedString(this List<string> aList)
		{
			StringBuilder vBuilder = new StringBuilder();
			foreach (string vLine in aList)
				vBuilder.AppendLine(vLine);
			return vBuilder.ToString();
		}
	}
}
