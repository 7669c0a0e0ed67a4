using System;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// Common base of the program's forms.
    /// </summary>
    public class BaseForm : Form
    {
        private bool _loadRaised = false;

        public BaseForm()
        {
        }

        /// <summary>
        /// A form shown inside another control raises Load once, as on Windows. Mono creates its
        /// handle again each time the form is put back into a parent and would raise Load again,
        /// hooking the form's event handlers once more.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!TopLevel && _loadRaised)
                return;
            _loadRaised = true;
            base.OnLoad(e);
        }
    }
}
