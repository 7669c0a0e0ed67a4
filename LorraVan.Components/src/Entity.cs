using System;

namespace LorraVan.Components
{
    /// <summary>
    /// One token of an EntityTextEdit, for example one e-mail address.
    /// </summary>
    [Serializable]
    public class Entity
    {
        private string _code = null;
        private string _description = null;

        /// <summary>
        /// Needed by XmlSerializer for EntityList.
        /// </summary>
        public Entity()
        {
        }

        public Entity(string aCode, string aDescription)
        {
            _code = aCode;
            _description = aDescription;
        }

        /// <summary>
        /// Text of the token as it shows in the edit control.
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Free description of the token.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
