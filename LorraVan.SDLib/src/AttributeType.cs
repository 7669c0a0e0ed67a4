using System;
using System.Linq;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies a data type;  Not all available as yet.
    /// </summary>
    [Serializable()]
    public enum AttributeType
    {
        /// <summary>
        /// The attribute is of generic text type.
        /// </summary>
        Text = 0,
        /// <summary>
        /// The attribute is an integer; Not implemented as yet.
        /// </summary>
        Integer = 1,
        /// <summary>
        /// The attribute is of float type; Not implemented as yet.
        /// </summary>
        Float = 2,
        /// <summary>
        /// The attribute is a currency; Not implemented as yet.
        /// </summary>
        Currency = 3,
        /// <summary>
        /// The attribute is a datetime; Not implemented as yet.
        /// </summary>
        Date = 4,
        /// <summary>
        /// The attribute is text from a list; this provides a text box 
        /// to display and edit the text value with a dropdown button to 
        /// pick a value from a predefined list. The attribute's TableKey 
        /// property specifies the id of the parameter table to to associate 
        /// with the text box.
        /// </summary>
        Table = 5,
        /// <summary>
        /// The attribute is a boolean which represents a yes/no choice; 
        /// The value of the attribute is converted into the form yes/true/1 for
        /// all irregular values; Not implemented as yet.
        /// </summary>
        Boolean = 6
    }
}
