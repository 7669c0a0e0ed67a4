using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Security.Cryptography;
using LorraVan.Support;
using LorraVan.Business;
using LorraVan.Business.Service;
using LorraVan.Business.MasterData;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Fields
      private static SdLib _instance = null;
      private static readonly object _instanceLock = new object();

      /// <summary>
      /// The logged-on user, online or offline. While nobody is logged in, a user without any
      /// rights, so that the program may ask it what it may do at any time.
      /// </summary>
      private ePcvUser _currentUser = new ePcvUser(new LorraVan.Business.ePcvUser());
      private bool _loggedIn = false;
      /// <summary>
      /// The logon of an online session, handed to every server call. Null after an offline login.
      /// </summary>
      private UserLogon _user = null;
      /// <summary>
      /// The user's profile as kept in the offline cache. Its AfisToken is the locally held token.
      /// </summary>
      private ePcvUser _offlineUser = null;
      private OfflineCache _offlineCache = null;
      private bool _synchronizing = false;
      private int _unsentFingerPrintCount = 0;

      private FileSystemWatcher _fileSystemWatcher = new FileSystemWatcher();
      private FileSystemWatcher _tempFileWatcher = new FileSystemWatcher();

      private Thread _fileMessageQueueThread = null;
      private Thread _tempFileMessageQueueThread = null;
      private MessageThreadWorker _fileMessageThreadWorker = null;
      private MessageThreadWorker _tempFileMessageQueueWorker = null;

      private string _dataFolder = "";
      private bool _bufferOffline = false;
      private OnlineMode _mode = OnlineMode.Online;
      private OnlineTarget _target = OnlineTarget.Primary;
      #endregion

      #region Construction
      /// <summary>
      /// Public so that a caller can use the storage helpers on a private instance; the library
      /// itself always works through Instance.
      /// </summary>
      public SdLib()
      {
      }

      public static SdLib Instance
      {
         get
         {
            lock (_instanceLock)
            {
               if (_instance == null)
                  _instance = new SdLib();
               return _instance;
            }
         }
      }
      #endregion

      #region Environment
      /// <summary>
      /// Folder holding offline.ksd, the location list and the offline persons. Changing it
      /// stops the message threads and drops the location list and current location, so the
      /// list is read again from the new folder.
      /// </summary>
      public string DataFolder
      {
         get { return _dataFolder; }
         set
         {
            if (_dataFolder != value)
            {
               StopMessageThread();
               StopTempMessageThread();
               _locationList = null;
               _currentLocation = null;
            }
            _dataFolder = value;
         }
      }

      /// <summary>
      /// When true, an online login keeps the user's profile in the offline cache so that the
      /// user can later log in offline.
      /// </summary>
      public bool BufferOffline
      {
         get { return _bufferOffline; }
         set { _bufferOffline = value; }
      }

      public OnlineMode Mode
      {
         get { return _mode; }
         set { _mode = value; }
      }

      /// <summary>
      /// The web service the caller pointed the library at through SetWebURL.
      /// </summary>
      public OnlineTarget Target
      {
         get { return _target; }
         set { _target = value; }
      }

      public void SetWebURL(string aUrl)
      {
         ServiceSettings.SetWebUrl(aUrl);
      }

      /// <summary>
      /// Pings the service. The answer does not change Mode; the caller sets it from the result.
      /// </summary>
      public bool CheckOnline(bool aBackground)
      {
         return new UserMethods().CheckOnline();
      }

      /// <summary>
      /// The service's update address; from the cached parameters when no online session exists.
      /// </summary>
      public string UpdateUrl
      {
         get
         {
            ExtParameter vParameter = CurrentExtParameter();
            return vParameter == null ? null : vParameter.UpdateUrl;
         }
      }

      public string GetMinLorraVanVersion()
      {
         ExtParameter vParameter = CurrentExtParameter();
         return vParameter == null ? null : vParameter.MinLorraVanVersion;
      }

      public string GetMaxLorraVanVersion()
      {
         ExtParameter vParameter = CurrentExtParameter();
         return vParameter == null ? null : vParameter.MaxLorraVanVersion;
      }

      /// <summary>
      /// The service's parameters with an online session, else the cached ones (null when none).
      /// </summary>
      private ExtParameter CurrentExtParameter()
      {
         if (OnlineSession)
            return new UserMethods().GetParameter(_user);
         return _offlineCache == null ? null : _offlineCache.ExtParameter;
      }

      /// <summary>
      /// Turns a dotted version into a number that orders like the version: major, minor, build
      /// and revision take 2, 2, 3 and 3 digits, e.g. "5.1.20.3" gives 501020003. Missing parts
      /// count as 0, so "5.1" equals "5.1.0.0". An empty version gives 0.
      /// </summary>
      public int VersionToInt(string aVersion)
      {
         if (string.IsNullOrEmpty(aVersion))
            return 0;

         int[] vFactors = new int[] { 100000000, 1000000, 1000, 1 };
         string[] vParts = aVersion.Trim().Split('.');
         int vResult = 0;
         for (int i = 0; i < vParts.Length && i < vFactors.Length; i++)
         {
            int vPart;
            if (!int.TryParse(vParts[i].Trim(), out vPart))
               throw new FormatException(string.Format("\"{0}\" is not a valid version.", aVersion));
            vResult += vPart * vFactors[i];
         }
         return vResult;
      }

      /// <summary>
      /// The service's environment settings; null without an online session.
      /// </summary>
      public SmartEnvironment GetSmartEnvironment()
      {
         if (!OnlineSession)
            return null;
         return new SmartEnvironment(new MasterDataMethods().GetEnvironment(_user));
      }

      /// <summary>
      /// True when server calls can be made: online mode and an online login.
      /// </summary>
      private bool OnlineSession
      {
         get { return Mode == OnlineMode.Online && _user != null; }
      }
      #endregion

      #region Session
      /// <summary>
      /// Online: the service checks the credentials and returns the profile, which is kept in the
      /// offline cache (when BufferOffline is set) for later offline logins. Offline: the profile
      /// comes from the offline cache; an unknown user or a wrong password raises EOfflineUserError,
      /// a user whose offline logon is blocked raises ESdLibDisallowLogonException.
      /// </summary>
      public ePcvUser Login(string aUsername, string aPin, string aPassword, bool aTestMode, string aVersion, string aApplication)
      {
         if (Mode == OnlineMode.Online)
         {
            UserLogon vLogon = new UserLogon();
            vLogon.UserName = aUsername;
            vLogon.Password = aPassword;
            vLogon.Pin = aPin;
            vLogon.TestMode = aTestMode;
            vLogon.Version = aVersion;

            LorraVan.Business.ePcvUser vUser = new UserMethods().Login(vLogon, aApplication);

            LorraVan.Business.ePcvUser vCached = StoreOfflineUser(vUser, aUsername, aPassword);

            _user = vLogon;
            _currentUser = new ePcvUser(vUser);
            _loggedIn = true;
            _offlineUser = new ePcvUser(vCached);
         }
         else
         {
            LorraVan.Business.ePcvUser vCached = CheckOfflineUser(aUsername, aPassword);

            _user = null;
            _currentUser = new ePcvUser(vCached);
            _loggedIn = true;
            _offlineUser = _currentUser;
         }
         _unsentFingerPrintCount = 0;
         return _currentUser;
      }

      public void Logout()
      {
         _currentUser = new ePcvUser(new LorraVan.Business.ePcvUser());
         _loggedIn = false;
         _offlineUser = null;
         _user = null;
      }

      /// <summary>
      /// Checks the credentials without logging in: against the service when online, against
      /// the offline cache when offline (same refusals as an offline Login).
      /// </summary>
      public void Authenticate(string aUsername, string aPassword, bool aTestMode, string aVersion)
      {
         if (Mode == OnlineMode.Online)
         {
            UserLogon vLogon = new UserLogon();
            vLogon.UserName = aUsername;
            vLogon.Password = aPassword;
            vLogon.Pin = "1111";
            vLogon.TestMode = aTestMode;
            vLogon.Version = aVersion;
            new UserMethods().Authenticate(vLogon);
         }
         else
            CheckOfflineUser(aUsername, aPassword);
      }

      /// <summary>
      /// The service e-mails the password to the user.
      /// </summary>
      public void ForgotPassword(string aUsername, bool aTestMode, string aVersion)
      {
         new UserMethods().ForgotPassword(aUsername, aTestMode, aVersion);
      }

      public bool LoggedIn
      {
         get { return _loggedIn; }
      }

      /// <summary>
      /// The logon of the online session; null when not logged in or logged in offline.
      /// </summary>
      public UserLogon UserLogon
      {
         get { return _user; }
      }

      /// <summary>
      /// Keeps a copy of the server profile in the offline cache with a hash in place of the
      /// password. The locally held AFIS token of an earlier entry is carried over. Returns the
      /// cached copy.
      /// </summary>
      private LorraVan.Business.ePcvUser StoreOfflineUser(LorraVan.Business.ePcvUser aUser, string aUsername, string aPassword)
      {
         LorraVan.Business.ePcvUser vCached = XmlUtilities.DeserializeFromXml(XmlUtilities.SerializeToXml(aUser), typeof(LorraVan.Business.ePcvUser)) as LorraVan.Business.ePcvUser;
         vCached.Username = aUsername;
         vCached.Password = HashPassword(aUsername, aPassword);
         vCached.AfisToken = null;

         if (_offlineCache == null)
         {
            _offlineCache = new OfflineCache();
            _offlineCache.ParameterRefresh = true;
         }

         lock (_offlineCache)
         {
            LorraVan.Business.ePcvUser vOld = FindOfflineUser(aUsername);
            if (vOld != null)
            {
               vCached.AfisToken = vOld.AfisToken;
               _offlineCache.UserList.Remove(vOld);
            }
            _offlineCache.UserList.Add(vCached);
         }

         if (BufferOffline)
            SaveOfflineCache();
         return vCached;
      }

      /// <summary>
      /// Writes the offline cache to offline.ksd in the data folder.
      /// </summary>
      private void SaveOfflineCache()
      {
         new UserMethods().SaveOfflineUsers(Path.Combine(DataFolder, "offline.ksd"), _offlineCache);
      }

      private LorraVan.Business.ePcvUser CheckOfflineUser(string aUsername, string aPassword)
      {
         LorraVan.Business.ePcvUser vCached = null;
         if (_offlineCache != null)
            vCached = FindOfflineUser(aUsername);

         if (vCached == null)
            throw new EOfflineUserError(1, string.Format("User \"{0}\" is not known offline." + Environment.NewLine + "Please login online first.", aUsername));
         if (vCached.Password != HashPassword(aUsername, aPassword))
            throw new EOfflineUserError(2, "Invalid username or password.");
         if (new ePcvUser(vCached).CanDo(AgentAccess.BlockOfflineLogin))
            throw new ESdLibDisallowLogonException(3, string.Format("User \"{0}\" may not login offline.", aUsername));
         return vCached;
      }

      /// <summary>
      /// User names match ignoring case.
      /// </summary>
      private LorraVan.Business.ePcvUser FindOfflineUser(string aUsername)
      {
         foreach (LorraVan.Business.ePcvUser vUser in _offlineCache.UserList)
         {
            if (string.Equals(vUser.Username, aUsername, StringComparison.OrdinalIgnoreCase))
               return vUser;
         }
         return null;
      }

      /// <summary>
      /// SHA-256 of the lower-cased user name and the password, so the cache never holds the
      /// password itself.
      /// </summary>
      private static string HashPassword(string aUsername, string aPassword)
      {
         using (SHA256 vSha = SHA256.Create())
         {
            byte[] vHash = vSha.ComputeHash(Encoding.UTF8.GetBytes((aUsername ?? "").ToLowerInvariant() + "\n" + (aPassword ?? "")));
            return Convert.ToBase64String(vHash);
         }
      }
      #endregion
   }
}
