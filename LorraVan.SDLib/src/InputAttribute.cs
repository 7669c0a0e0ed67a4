/*
 * Wraps one business input attribute and exposes its definition, such as code, data type, custom
 * regular expression, dependency settings, display order, names and length rule, as read-only
 * values; Required is the only property that writes through to the wrapped object.
 */
using System;
using LorraVan.Business;

namespace LorraVan.SDLib
{
	public class InputAttribute
	{
        /// <summary>
        /// The constructor replaces this initial object with its argument, so the wrapper reads
        /// whatever it was given; a null argument makes every getter throw.
        /// </summary>
        private LorraVan.Business.InputAttribute _inputAttribute = new LorraVan.Business.InputAttribute();

        public InputAttribute(LorraVan.Business.InputAttribute aAttribute)
		{
            _inputAttribute = aAttribute;
		}

        public Int32? TableKey { get { return _inputAttribute.TableKey; } }
        public string Code { get { return _inputAttribute.Code; } }
        public FieldType DataType { get { return _inputAttribute.DataType; } }
        public string CustomRegEx { get { return _inputAttribute.CustomRegEx; } }
        public string CustomRegExValidationMessage { get { return _inputAttribute.CustomRegExValidationMessage; } }
        public AttributeDependencyAction DependancyAction { get { return _inputAttribute.DependencyAction; } }
       
		public string DependancyCode
		{
			get { return _inputAttribute.DependencyCode; }
		}

		public string DependancyValue
		{
			get { return _inputAttribute.DependencyValue; }
		}

		public Int32 DisplaySequence
		{
			get { return _inputAttribute.DisplaySequence; }
		}

		public string NameLong
		{
			get { return _inputAttribute.NameLong; }
		}

		public string NameShort
		{
			get { return _inputAttribute.NameShort; }
		}

		public bool Required
		{
			get { return _inputAttribute.Required; }
			set { _inputAttribute.Required = value; }
		}

        public Int32 MinLength{ get { return _inputAttribute.MinLength; } }
        public bool Suggest { get { return _inputAttribute.Suggest; } }
	}
}
