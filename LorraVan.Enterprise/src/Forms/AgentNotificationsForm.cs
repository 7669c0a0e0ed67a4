using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Lists the agent's notifications (shown inside the main window), shows the message of the
    /// selected one and marks it read.
    /// </summary>
    public partial class AgentNotificationsForm : BaseForm
    {
        // Image indexes in ilNotifications, in the order AgentNotificationsForm_Load adds them.
        private const int ImageUnread = 0;
        private const int ImageRead = 1;
        private const int ImageSystem = 2;

        public AgentNotificationsForm()
        {
            InitializeComponent();

            // Hooked here rather than in Load: the Controller asks for the notifications right
            // after it shows this form, so the answer must find the handler in place.
            HookEvents();
        }

        #region Event Hooks
        private void HookEvents()
        {
            Controller.Instance.GetNotificationsStarted += new Controller.GetNotificationsStartedDelegate(Instance_GetNotificationsStarted);
            SdLib.Instance.GetNotificationsAsyncCompleted += new SdLib.GetNotificationsAsyncCompletedDelegate(Instance_GetNotificationsAsyncCompleted);
            SdLib.Instance.PutNotificationCompleted += new SdLib.PutNotificationCompleteDelegate(Instance_PutNotificationCompleted);
        }

        private void UnhookEvents()
        {
            Controller.Instance.GetNotificationsStarted -= new Controller.GetNotificationsStartedDelegate(Instance_GetNotificationsStarted);
            SdLib.Instance.GetNotificationsAsyncCompleted -= new SdLib.GetNotificationsAsyncCompletedDelegate(Instance_GetNotificationsAsyncCompleted);
            SdLib.Instance.PutNotificationCompleted -= new SdLib.PutNotificationCompleteDelegate(Instance_PutNotificationCompleted);
        }
        #endregion

        #region Event Handlers
        private void Instance_GetNotificationsStarted(SdLib.GetNotificationsAsyncEventArgs e)
        {
            imgIndicator.Visible = true;
            lblHeader.Text = "Loading Notifications...";
            lvNotifications.Items.Clear();
            lvNotifications.EmptyListMsg = "Loading...";
            edtMessage.Text = string.Empty;
        }

        /// <summary>
        /// SdLib raises this on a worker thread; the list is filled on the form's thread.
        /// </summary>
        private void Instance_GetNotificationsAsyncCompleted(SdLib.GetNotificationsAsyncEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(delegate { Instance_GetNotificationsAsyncCompleted(e); }));
                return;
            }

            imgIndicator.Visible = false;
            edtMessage.Text = string.Empty;
            if (e.Error != null)
            {
                lvNotifications.Items.Clear();
                lvNotifications.EmptyListMsg = e.Error.Message;
                lblHeader.Text = "Notifications";
                return;
            }

            lvNotifications.EmptyListMsg = "No notifications found";
            lvNotifications.SetObjects(e.Result);
            UpdateHeader();
        }

        /// <summary>
        /// A status change reached the service (or failed): the row and the unread count follow.
        /// </summary>
        private void Instance_PutNotificationCompleted(SdLib.SetNotificationStatusEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(delegate { Instance_PutNotificationCompleted(e); }));
                return;
            }

            if (e.Result != null)
                lvNotifications.RefreshObject(e.Result);
            UpdateHeader();
            if (e.Error != null)
                lblHeader.Text = string.Format("The notification could not be marked read: {0}", e.Error.Message);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The header shows the number listed and how many of them are unread.
        /// </summary>
        private void UpdateHeader()
        {
            lblHeader.Text = string.Format("{0} Notification(s) listed, {1} unread.", lvNotifications.Items.Count, SdLib.Instance.GetNotReadCount());
        }

        private object GetNotificationImage(object aRow)
        {
            Notification vNotification = aRow as Notification;
            if (vNotification.Type == MessageType.SystemGenerated)
                return ImageSystem;
            else if (vNotification.Status == NotificationStatus.Unread)
                return ImageUnread;
            else
                return ImageRead;
        }

        private void RowFormatter(OLVListItem aItem)
        {
            // Unread notifications are shown in bold, as the main window's node is.
            if ((aItem.RowObject as Notification).Status == NotificationStatus.Unread)
                aItem.Font = new System.Drawing.Font(lvNotifications.Font, System.Drawing.FontStyle.Bold);
            else
                aItem.Font = lvNotifications.Font;
        }

        /// <summary>
        /// Shows the message of the selected notification and marks it read at the service.
        /// </summary>
        private void ShowNotification(Notification aNotification)
        {
            if (aNotification == null)
            {
                edtMessage.Text = string.Empty;
                return;
            }

            edtMessage.Text = aNotification.Message;
            if (aNotification.Status == NotificationStatus.Unread)
                SdLib.Instance.SetNotificationStatus(aNotification, NotificationStatus.Read);
        }
        #endregion

        #region Form Events
        private void AgentNotificationsForm_Load(object sender, EventArgs e)
        {
            // The order of these images fixes ImageUnread, ImageRead and ImageSystem.
            ilNotifications.Images.Add(LorraVan.Enterprise.Properties.Resources.Notifications_16pix);
            ilNotifications.Images.Add(LorraVan.Enterprise.Properties.Resources.NotificationDetails_16pix);
            ilNotifications.Images.Add(LorraVan.Enterprise.Properties.Resources.SystemNotification_16pix);

            colSubject.ImageGetter = this.GetNotificationImage;
            lvNotifications.RowFormatter = this.RowFormatter;
        }

        private void AgentNotificationsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnhookEvents();
        }

        private void lvNotifications_SelectedIndexChanged(object sender, EventArgs e)
        {
            OLVListItem vItem = lvNotifications.SelectedItem as OLVListItem;
            ShowNotification(vItem == null ? null : vItem.RowObject as Notification);
        }
        #endregion
    }
}
