using System;

namespace LorraVan.Components
{
    /// <summary>
    /// One line of a SmartAssist checklist: a key to find it by, its text and its state.
    /// </summary>
    public class AssistItem
    {
        private string _key;
        private string _text;
        private AssistType _assistType;

        /// <summary>
        /// Raised when the state changes, so the SmartAssist holding the item repaints.
        /// </summary>
        internal event EventHandler Changed;

        public AssistItem(string aKey, string aText, AssistType aAssistType)
        {
            _key = aKey;
            _text = aText;
            _assistType = aAssistType;
        }

        public string Key
        {
            get { return _key; }
        }

        public string Text
        {
            get { return _text; }
        }

        public AssistType AssistType
        {
            get { return _assistType; }
            set
            {
                if (_assistType == value)
                    return;
                _assistType = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }
    }
}
