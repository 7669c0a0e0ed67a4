using System;
using System.ComponentModel;
using System.Reflection;

namespace LorraVan.Enterprise.Support
{
	/// <summary>
	/// Maps enum values to and from the text of their [Description] attributes
	/// </summary>
	public static class EnumUtilities
	{
		/// <summary>
		/// Returns the enum value of aEnumType whose Description (or name, when it has none) is
		/// aDescription. Throws ArgumentException when no value matches.
		/// </summary>
		public static object GetEnum(string aDescription, Type aEnumType)
		{
			foreach (FieldInfo vField in aEnumType.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (GetDescription(vField) == aDescription)
					return vField.GetValue(null);
			}
			throw new ArgumentException(string.Format("'{0}' is not a description of {1}.", aDescription, aEnumType.Name), "aDescription");
		}

		/// <summary>
		/// Returns the Description of the enum value, or its name when it has none
		/// </summary>
		public static string GetEnumDesc(Enum aValue)
		{
			FieldInfo vField = aValue.GetType().GetField(aValue.ToString());
			if (vField == null)
				return aValue.ToString();
			return GetDescription(vField);
		}

		private static string GetDescription(FieldInfo aField)
		{
			DescriptionAttribute[] vAttributes = (DescriptionAttribute[])aField.GetCustomAttributes(typeof(DescriptionAttribute), false);
			if (vAttributes.Length > 0)
				return vAttributes[0].Description;
			return aField.Name;
		}
	}
}
