/*
 * Holds one XML-serializable entry made of an index, a string value and a table key. The value
 * element is accepted under two casings, and the casing read is kept so the same one is written
 * back.
 */
namespace LorraVan.IntegrationOld
{
    #region Namespaces

    using LorraVan;
    using System.Xml.Serialization;

    #endregion

    public class Attribute
    {
        #region Private Members

        /// <summary>
        /// Unset defaults are an Index of -1 and empty strings, not null, for Value and TableKey.
        /// </summary>
        private int _index = -1;
        private string _value = "";
        private string _tableKey = "";

        #endregion

        #region Constructors

        public Attribute()
            : base()
        { }

        #endregion

        #region Public Members

        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        /// <summary>
        /// XmlChoiceIdentifier ties both element names to the ValueElementName field. Reading
        /// &lt;Value&gt;x&lt;/Value&gt; sets Value to x and ValueElementName to UpperCase, and
        /// serializing takes the element name from that field, so a new instance writes
        /// &lt;value&gt;.
        /// </summary>
        [XmlChoiceIdentifier("ValueElementName")]
        [XmlElement("value")]
        [XmlElement("Value")]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Records which casing of the value element was read or is written.
        /// </summary>
        [XmlIgnore]
        public ValueElementNameType ValueElementName = ValueElementNameType.LowerCase;

        /// <summary>
        /// Each XmlEnum text must match one of the XmlElement names on Value, or XmlSerializer
        /// cannot map the choice.
        /// </summary>
        public enum ValueElementNameType
        {
            [XmlEnum("value")]
            LowerCase,
            [XmlEnum("Value")]
            UpperCase
        }

        public string TableKey
        {
            get
            {
                return _tableKey;
            }
            set
            {
                _tableKey = value;
            }
        }

        #endregion
    }
}
