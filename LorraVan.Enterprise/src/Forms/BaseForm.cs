using System;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Common base of the program's forms. Carries the mode a list form is opened in.
    /// </summary>
    public class BaseForm : LorraVan.Components.BaseForm
    {
        private FormMode _formMode = FormMode.View;
        private bool _persistState = true;

        public BaseForm()
        {
        }

        public BaseForm(FormMode aFormMode)
        {
            _formMode = aFormMode;
        }

        /// <summary>
        /// View (and maintain) the entries or select one
        /// </summary>
        public FormMode FormMode
        {
            get { return _formMode; }
            set { _formMode = value; }
        }

        /// <summary>
        /// Whether the form keeps its window state; the designer turns it off for dialogs
        /// </summary>
        public bool PersistState
        {
            get { return _persistState; }
            set { _persistState = value; }
        }
    }
}
