using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a data type.
    /// </summary>
    public enum FieldType
    {
        /// <summary>
        /// Simple text display and entry.
        /// </summary>
        Text = 0,
        /// <summary>
        /// Specifies an integer value.
        /// </summary>
        Integer = 1,
        /// <summary>
        /// Specifies a floating point value.
        /// </summary>
        Float = 2,

        /// <summary>
        /// Specifies a currency value.
        /// </summary>
        Currency = 3,

        /// <summary>
        /// Specifies a date value.
        /// </summary>
        Date = 4,

        /// <summary>
        /// Specifies that the display is to linked to a list or table.
        /// </summary>
        Table = 5,

        /// <summary>
        /// Specifies that the display is to be a checkbox.
        /// </summary>
        Boolean = 6,

        /// <summary>
        /// Specifies a percentage.
        /// </summary>
        Percent = 7,

        /// <summary>
        /// It is intended to be used for specifying custom class 
        /// that could be specified at run time through configuration.
        /// </summary>
        Custom = 8
    }
}
