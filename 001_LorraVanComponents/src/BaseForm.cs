using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// Common base of the program's forms.
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
        }
    }
}
