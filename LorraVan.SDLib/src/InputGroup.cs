/*
 * Wraps a business input group, reading its names and keys from it and holding a list of wrappers
 * for the group's attributes.
 */
using System;

namespace LorraVan.SDLib
{
	public class InputGroup
	{
        internal LorraVan.Business.InputGroup _inputGroup = new LorraVan.Business.InputGroup();
        private InputAttributeList _inputAttributeList = new InputAttributeList();

        public InputGroup(LorraVan.Business.InputGroup aInputGroup)
		{
            _inputGroup = aInputGroup;
            _inputAttributeList = new InputAttributeList(_inputGroup.InputAttributeList);                                          
		}

		/// <summary>
		/// Copies share the same business group but get their own fresh attribute wrappers, which
		/// still point at the same business attributes.
		/// </summary>
		public InputGroup(InputGroup aInputGroup)
		{
			_inputGroup = aInputGroup._inputGroup;
			_inputAttributeList = new InputAttributeList(_inputGroup.InputAttributeList); 
		}

        public InputAttributeList InputAttributeList { get { return _inputAttributeList; } }

		public string EmptySuffix
		{
			get { return _inputGroup.EmptySuffix; }
		}

		public string GroupName
		{
			get { return _inputGroup.GroupName; }
		}

		public bool MultiLine
		{
			get { return _inputGroup.MultiLine; } 
		}

		public Int32 MetaInputKey
		{
			get { return _inputGroup.MetaInputKey; }
		}

		/// <summary>
		/// Reads the wrapped group's MetaInputGroupKey.
		/// </summary>
		public Int32 InputGroupKey
		{
			get { return _inputGroup.MetaInputGroupKey; }
		}
	}
}
