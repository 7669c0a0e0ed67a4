using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// Used on gradient button Click events
    /// </summary>
    public class ButtonEventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes new instance of theButtonEventArgs class
        /// </summary>
        /// <param name="aButton">Instance of the GradientButton that was clicked</param>
        public ButtonEventArgs(GradientGlassButton aButton)
        {
            // Stores the button as given; null is not rejected.
            _gradientButton = aButton;
        }


        #endregion

        #region Properties

        private GradientGlassButton _gradientButton = null;
        public GradientGlassButton GradientButton
        {
            get
            {
                return _gradientButton;
            }
        }

        #endregion
    }
}
