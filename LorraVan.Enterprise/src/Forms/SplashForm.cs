/*
 * Shows start-up progress while the Controller initializes. On load it attaches four handlers to
 * Controller.Instance notification events, and each handler writes a fixed status text through
 * SetStatus. The same four handlers are removed when the form closes. The form has to be loaded
 * before the Controller raises these events, or the earlier steps show no text.
 */
using System;
using System.Windows.Forms;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Shown while the Controller starts; tells which start-up step runs.
    /// </summary>
    public partial class SplashForm : BaseForm
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        private void SplashForm_Load(object sender, EventArgs e)
        {
            // Subscribing in Load ties the handlers to the form's lifetime. A step raised before
            // Load runs leaves the label at its designer text "Initializing...".
            Controller.Instance.LoadLocationsStarted += new Controller.ControlNotifyDelegate(Controller_LoadLocationsStarted);
            Controller.Instance.LoadLocationsCompleted += new Controller.ControlNotifyDelegate(Controller_LoadLocationsCompleted);
            Controller.Instance.Connecting += new Controller.ControlNotifyDelegate(Controller_Connecting);
            Controller.Instance.ControllerInitializeCompleted += new Controller.ControlNotifyDelegate(Controller_ControllerInitializeCompleted);
        }

        private void SplashForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate instance still removes the earlier one, because delegates compare
            // equal by target and method. Removing the handlers stops the Controller singleton
            // from keeping the closed form alive and calling into its disposed label.
            Controller.Instance.LoadLocationsStarted -= new Controller.ControlNotifyDelegate(Controller_LoadLocationsStarted);
            Controller.Instance.LoadLocationsCompleted -= new Controller.ControlNotifyDelegate(Controller_LoadLocationsCompleted);
            Controller.Instance.Connecting -= new Controller.ControlNotifyDelegate(Controller_Connecting);
            Controller.Instance.ControllerInitializeCompleted -= new Controller.ControlNotifyDelegate(Controller_ControllerInitializeCompleted);
        }

        /// <summary>
        /// The start-up runs on this thread before the message loop, so the label is painted at once.
        /// </summary>
        private void SetStatus(string aText)
        {
            lblStatus.Text = aText;
            // Refresh repaints the label at once, without waiting for a queued paint message.
            lblStatus.Refresh();
        }

        private void Controller_LoadLocationsStarted(Controller.ControllerNotifyEventArgs e)
        {
            SetStatus("Loading locations...");
        }

        private void Controller_LoadLocationsCompleted(Controller.ControllerNotifyEventArgs e)
        {
            SetStatus("Locations loaded.");
        }

        private void Controller_Connecting(Controller.ControllerNotifyEventArgs e)
        {
            SetStatus("Connecting to LORRANIA...");
        }

        private void Controller_ControllerInitializeCompleted(Controller.ControllerNotifyEventArgs e)
        {
            // Only the status text changes here; the form does not close itself in response to
            // this event.
            SetStatus("Starting...");
        }
    }
}
