/*
 * Raises the controller's notification events, builds a text summary of the signed-in agent and
 * checks the installed version against an allowed range. Each On... method wraps one event: most
 * create a fresh, empty ControllerNotifyEventArgs, while the branch, agent and request methods
 * pass on the args they are given. The connection and login raisers also update the _isOnline or
 * _isLoggedin flag before the event fires. The user details and version bounds are read from
 * SdLib.Instance, and ShowEnvironmentForm does nothing unless IsLoggedIn is true.
 */
using System;
using System.Windows.Forms;
using System.Text;
using LorraVan.SDLib;
using LorraVan.Enterprise.Forms;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// Controller Class
    /// </summary>
    public partial class Controller
    {
        #region Event Management

        #region Event and Delegate

        /// <summary>
        /// Every ControlNotifyDelegate event takes a single ControllerNotifyEventArgs, so one
        /// handler signature fits all of the start, complete, connection and login notifications.
        /// </summary>
        public event ControlNotifyDelegate ControllerInitializeStarted;
        public event ControlNotifyDelegate ControllerInitializeCompleted;

        public event ControlNotifyDelegate LoadLocationsStarted;
        public event ControlNotifyDelegate LoadLocationsCompleted;

        public event ControlNotifyDelegate Connecting;
        public event ControlNotifyDelegate Connected;
        public event ControlNotifyDelegate Disconnected;

        public event ControlNotifyDelegate LoggedIn;
        public event ControlNotifyDelegate LoggedOut;
        public event ControlNotifyDelegate GoOnlineCompleted;

        public event ControlNotifyDelegate SoftwareUpdateStarted;
        public event ControlNotifyDelegate SoftwareUpdateCompleted;
        public event ControlNotifyDelegate SoftwareUpdateError;

        /// <summary>
        /// These events use their own delegate types, and their raisers pass on the args object
        /// supplied by the code that ran the operation.
        /// </summary>
        public event GetBranchListCompletedDelegate GetBranchListCompleted;
        public event GetAgentsAsyncCompletedDelegate GetAgentsAsyncCompleted;
        public event GetPendingRequestsStartedDelegate GetPendingRequestsAsyncStarted;
        public event GetPendingRequestsCompletedDelegate GetPendingRequestsAsyncCompleted;
        public event GetRequestCapturedTodayAsyncStartedDelegate GetRequestCapturedTodayAsyncStarted;
        public event GetRequestCapturedTodayAsyncCompletedDelegate GetRequestCapturedTodayAsyncCompleted;
        public event GetRequestCapturedYesterdayAsyncStartedDelegate GetRequestCapturedYesterdayAsyncStarted;

        #endregion

        /// <summary>
        /// Each raiser checks for null first, because invoking an event that has no subscribers
        /// would throw NullReferenceException.
        /// </summary>
        public void OnControllerInitializeStart()
        {
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (ControllerInitializeStarted != null) ControllerInitializeStarted(args);
        }

        public void OnControllerInitializeComplete()
        {
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (ControllerInitializeCompleted != null) ControllerInitializeCompleted(args);
        }

        public void OnLoadLocationsStart()
        {
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (LoadLocationsStarted != null) LoadLocationsStarted(args);
        }

        public void OnLoadLocationsComplete()
        {
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (LoadLocationsCompleted != null) LoadLocationsCompleted(args);
        }

        public void OnConnecting()
        {
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (Connecting != null) Connecting(args);
        }

        public void OnConnect()
        {
            // The flag is set before the event is raised, so a handler that reads the online state
            // during Connected already sees true.
            this._isOnline = true;
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (Connected != null) Connected(args);
        }

        public void OnDisconnect()
        {
            this._isOnline = false;
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (Disconnected != null) Disconnected(args);
        }

        public void OnLoggedIn()
        {
            // As with the connection flags, the login flag changes before handlers run, so a
            // LoggedIn handler sees the agent as logged in.
            _isLoggedin = true;
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (this.LoggedIn != null) this.LoggedIn(args);
        }

        public void OnLoggedOut()
        {
            _isLoggedin = false;
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (this.LoggedOut != null) this.LoggedOut(args);
        }

        /// <summary>
        /// Unlike the other controller notifications, this one passes the caller's args through
        /// unchanged, so the caller decides the payload.
        /// </summary>
        public void OnGoOnlineComplete(ControllerNotifyEventArgs aArgument)
        {
            if (GoOnlineCompleted != null) GoOnlineCompleted(aArgument);
        }

        public void OnSoftwareUpdateStart()
        {
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            if (SoftwareUpdateStarted != null) SoftwareUpdateStarted(args);
        }

        public void OnSoftwareUpdateComplete()
        {
            // Here the args object is created only when there is at least one subscriber.
            if (SoftwareUpdateCompleted != null)
            {
                ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
                SoftwareUpdateCompleted(args);
            }
        }

        public void OnSoftwareUpdateError(Exception ex)
        {
            ControllerNotifyEventArgs args = new ControllerNotifyEventArgs();
            // The exception travels in args.Object, so a SoftwareUpdateError handler must read
            // that property to see what failed.
            args.Object = ex;
            if (SoftwareUpdateError != null) SoftwareUpdateError(args);
        }

        public void OnGetBranchListComplete(GetBranchesAsyncEventArgs e)
        {
            if (GetBranchListCompleted != null) GetBranchListCompleted(e);
        }

        public void OnGetAgentListComplete(GetAgentsAsyncEventArgs e)
        {
            if (GetAgentsAsyncCompleted != null) GetAgentsAsyncCompleted(e);
        }

        public void OnGetPendingRequestsAsyncStart(FindRequestsAsyncEventArgs e)
        {
            if (GetPendingRequestsAsyncStarted != null) GetPendingRequestsAsyncStarted(e);
        }

        public void OnGetPendingRequestsAsyncComplete(FindRequestsAsyncEventArgs e)
        {
            if (GetPendingRequestsAsyncCompleted != null) GetPendingRequestsAsyncCompleted(e);
        }

        public void OnGetRequestCapturedTodayAsyncStart(FindRequestsAsyncEventArgs e)
        {
            if (GetRequestCapturedTodayAsyncStarted != null) GetRequestCapturedTodayAsyncStarted(e);
        }

        public void OnGetRequestCapturedTodayAsyncComplete(FindRequestsAsyncEventArgs e)
        {
            if (GetRequestCapturedTodayAsyncCompleted != null) GetRequestCapturedTodayAsyncCompleted(e);
        }

        public void OnGetRequestCapturedYesterdayAsyncStart(FindRequestsAsyncEventArgs e)
        {
            if (GetRequestCapturedYesterdayAsyncStarted != null) GetRequestCapturedYesterdayAsyncStarted(e);
        }
        #endregion

        /// <summary>
        /// Builds one "Label : value" line per user property, writing Yes or No for flags, and
        /// returns the text without showing it anywhere.
        /// </summary>
        public string CreateUserToolTipMessage()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("Name : {0}", SdLib.Instance.CurrentUser.AgentName);
            sb.AppendLine();
            sb.AppendFormat("Client : {0}", SdLib.Instance.CurrentUser.ClientName);
            sb.AppendLine();
            // The address field can hold several entries separated by semicolons. For "one;two"
            // this writes "Email  : one", then "two" on its own line behind twelve spaces of
            // padding. An empty field still gives one "Email  : " line.
            string[] split = SdLib.Instance.CurrentUser.EmailAddress.Split(new char[] { ';' });
            Boolean first = true;
            foreach (string s in split)
            {
                if (first) sb.AppendFormat("Email  : {0}", s);
                else sb.AppendFormat("            {0}", s);
                sb.AppendLine();
                first = false;
            }
            if (SdLib.Instance.CurrentUser.Administrator) sb.AppendFormat("Administrator : {0}", "Yes");
            else sb.AppendFormat("Administrator : {0}", "No");
            sb.AppendLine();
            if (SdLib.Instance.CurrentUser.ForceGroupUser) sb.AppendFormat("Force Group Use : {0}", "Yes");
            else sb.AppendFormat("Force Group Use : {0}", "No");
            sb.AppendLine();
            if (SdLib.Instance.CurrentUser.CaptureOnly) sb.AppendFormat("Capture Only : {0}", "Yes");
            else sb.AppendFormat("Capture Only : {0}", "No");
            sb.AppendLine();
            if (SdLib.Instance.CurrentUser.Active) sb.AppendFormat("Active : {0}", "Yes");
            else sb.AppendFormat("Active : {0}", "No");
            sb.AppendLine();
            if (SdLib.Instance.HasAfisToken()) sb.AppendFormat("AFIS User Profile : {0}", "Yes");
            else sb.AppendFormat("AFIS User Profile : {0}", "No");
            sb.AppendLine();
            // No line break follows the AFIS id here. For editors the break at the start of the
            // editor block ends this line, and otherwise the break after that block does.
            if (!String.IsNullOrEmpty(SdLib.Instance.CurrentUser.AfisUserId)) sb.AppendFormat("AFIS User Id : {0}", SdLib.Instance.CurrentUser.AfisUserId);
            else sb.AppendFormat("AFIS User Id : {0}", "None");
            // Only agents that pass the Editor access check see the online AFIS login line, whose
            // setting comes from Controller.Instance.Options.
            if (SdLib.Instance.CurrentUser.CanDo(AgentAccess.Editor))
            {
                sb.AppendLine();
                if (Controller.Instance.Options.EditorSettings.OnlineAfisLogin) sb.AppendFormat("AFIS Online Login : {0}", "Yes");
                else sb.AppendFormat("AFIS Online Login : {0}", "No");
            }
            sb.AppendLine();
            // The previous logon is written only when a value exists, in 24-hour form such as
            // 2000-01-31 14:05:09, and it has no trailing break. Without a value the text ends
            // with a line break.
            if (SdLib.Instance.CurrentUser.ELastLogin.HasValue) sb.AppendFormat("Previous Logon : {0}", SdLib.Instance.CurrentUser.ELastLogin.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            return sb.ToString();
        }

        /// <summary>
        /// When no one is logged in this returns without showing anything. Otherwise the form is
        /// owned by aParentForm and ShowDialog blocks the caller until the user closes it.
        /// </summary>
        public void ShowEnvironmentForm(Form aParentForm)
        {
            if (!IsLoggedIn) return;
            EnvironmentForm form = new EnvironmentForm();
            form.Owner = aParentForm;
            form.ShowDialog();
        }

        /// <summary>
        /// Returns true only when the installed version falls within the minimum and maximum, both
        /// ends inclusive. The check shows an error box and returns false on the first bound that
        /// fails, and the minimum is checked first.
        /// </summary>
        public bool CheckLorraVanVersion()
        {
            // Minimum and maximum allowed versions
            string tmpMinVersion = SdLib.Instance.GetMinLorraVanVersion();
            string tmpMaxVersion = SdLib.Instance.GetMaxLorraVanVersion();
            // Convert to Int
            int tmpMinVersionNumber = SdLib.Instance.VersionToInt(tmpMinVersion);
            int tmpMaxVersionNumber = SdLib.Instance.VersionToInt(tmpMaxVersion);
            // Installed Version
            string tmpInstalledVersion = GetProductVersion();
            int tmpInsVersionNumber = SdLib.Instance.VersionToInt(tmpInstalledVersion);
            // An installed version equal to the minimum passes, because only strictly smaller
            // values are rejected here.
            if (tmpInsVersionNumber < tmpMinVersionNumber)
            {
                MessageBox.Show("The installed version of LorraVan " + tmpInstalledVersion + " is older than the minimum allowed version of " + tmpMinVersion + ".",
                                "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Likewise, a version equal to the maximum passes, and only strictly larger values are
            // rejected.
            if (tmpInsVersionNumber > tmpMaxVersionNumber)
            {
                MessageBox.Show("The installed version of LorraVan " + tmpInstalledVersion + " is newer than the maximum allowed version of " + tmpMaxVersion + ".",
                                "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
}
