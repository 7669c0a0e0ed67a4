// Stand-in for the remote service: what it keeps and the rules it applies. State lives in <data>/store.xml (started
// from seed.xml), uploads under <data>/uploads, mails the service would send under <data>/outbox.
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using LorraVan.Business;
using LorraVan.Business.MasterData;

namespace LorraVan.StandInService
{
    /// <summary>Detail of every refusal: the code the client turns into its own exception.</summary>
    public class ServiceFault
    {
        public int Code { get; set; }
    }

    public static class FaultCodes
    {
        public const int BadCredentials = -100;
        public const int Disallowed = -101;
        public const int NotAuthorised = -200;
        public const int AlreadyReceived = -300;
        public const int Cancelled = -310;
        public const int Validation = -400;
        public const int NotFound = -404;
        public const int AlreadyUploaded = -510;
        public const int BadUpload = -520;

        public static FaultException<ServiceFault> Fault(int aCode, string aMessage)
        {
            return new FaultException<ServiceFault>(new ServiceFault { Code = aCode }, new FaultReason(aMessage));
        }
    }

    public class Store
    {
        private readonly object _lock = new object();
        private readonly string _dataFolder;
        private readonly string _storeFile;
        private StoreData _data;
        private readonly Dictionary<string, Transfer> _transfers = new Dictionary<string, Transfer>();

        private class Transfer
        {
            public string User;
            public string Kind;
            public int ClientKey;
            public int Key;
            public string FileName;
            public long FileSize;
            public string TempPath;
            public long Received;
        }

        public Store(string aDataFolder, string aSeedFile)
        {
            _dataFolder = aDataFolder;
            Directory.CreateDirectory(_dataFolder);
            Directory.CreateDirectory(Path.Combine(_dataFolder, "uploads"));
            Directory.CreateDirectory(Path.Combine(_dataFolder, "outbox"));
            _storeFile = Path.Combine(_dataFolder, "store.xml");
            string file = File.Exists(_storeFile) ? _storeFile : aSeedFile;
            using (FileStream fs = File.OpenRead(file))
                _data = (StoreData)new XmlSerializer(typeof(StoreData)).Deserialize(fs);
            Save();
        }

        public string DataFolder { get { return _dataFolder; } }

        private void Save()
        {
            string tmp = _storeFile + ".tmp";
            using (FileStream fs = File.Create(tmp))
                new XmlSerializer(typeof(StoreData)).Serialize(fs, _data);
            File.Move(tmp, _storeFile, true);
        }

        private static T Copy<T>(T aObject)
        {
            XmlSerializer s = new XmlSerializer(typeof(T));
            StringWriter w = new StringWriter();
            s.Serialize(w, aObject);
            return (T)s.Deserialize(new StringReader(w.ToString()));
        }

        #region Users

        private StoredUser FindUser(string aUserName)
        {
            return _data.Users.FirstOrDefault(u => string.Equals(u.Profile.Username, aUserName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Every call carries the credentials; this checks them and returns the user.</summary>
        private StoredUser Check(UserLogon aLogon)
        {
            if (aLogon == null)
                throw FaultCodes.Fault(FaultCodes.BadCredentials, "No credentials given.");
            return Check(aLogon.UserName, aLogon.Password);
        }

        private StoredUser Check(string aUserName, string aPassword)
        {
            StoredUser user = FindUser(aUserName);
            if (user == null || user.Password != aPassword)
                throw FaultCodes.Fault(FaultCodes.BadCredentials, "Invalid user name or password.");
            if (!user.Profile.Active)
                throw FaultCodes.Fault(FaultCodes.Disallowed, "The user " + user.Profile.Username + " is not active.");
            return user;
        }

        public ePcvUser Login(UserLogon aLogon, string aApplication)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                ePcvUser profile = Copy(user.Profile);
                profile.Password = null;
                profile.Pin = null;
                profile.AfisToken = null;
                // The profile tells the last login before this one.
                user.Profile.ELastLogin = DateTime.Now;
                Save();
                return profile;
            }
        }

        public void Authenticate(UserLogon aLogon)
        {
            lock (_lock)
                Check(aLogon);
        }

        public void ForgotPassword(string aUserName)
        {
            lock (_lock)
            {
                StoredUser user = FindUser(aUserName);
                if (user == null)
                    throw FaultCodes.Fault(FaultCodes.NotFound, "Unknown user " + aUserName + ".");
                if (string.IsNullOrEmpty(user.Profile.EmailAddress))
                    throw FaultCodes.Fault(FaultCodes.Validation, "The user has no e-mail address.");
                Mail(user.Profile.EmailAddress, "Your password", "Dear " + user.Profile.AgentName + ",\r\n\r\nYour password is: " + user.Password + "\r\n");
            }
        }

        public void ChangePassword(string aUserName, string aOldPassword, string aNewPassword)
        {
            lock (_lock)
            {
                StoredUser user = Check(aUserName, aOldPassword);
                if (string.IsNullOrEmpty(aNewPassword))
                    throw FaultCodes.Fault(FaultCodes.Validation, "The new password is empty.");
                user.Password = aNewPassword;
                Save();
            }
        }

        public void ResetPassword(UserLogon aLogon, string aAgentUserName, string aNewPassword)
        {
            lock (_lock)
            {
                StoredUser admin = Check(aLogon);
                if (!admin.Profile.Administrator)
                    throw FaultCodes.Fault(FaultCodes.NotAuthorised, "Only administrators may reset passwords.");
                StoredUser user = FindUser(aAgentUserName);
                if (user == null || !VisibleClients(admin).Contains(user.Profile.ClientKey))
                    throw FaultCodes.Fault(FaultCodes.NotFound, "Unknown user " + aAgentUserName + ".");
                if (string.IsNullOrEmpty(aNewPassword))
                    throw FaultCodes.Fault(FaultCodes.Validation, "The new password is empty.");
                user.Password = aNewPassword;
                Save();
            }
        }

        public byte[] GetAfisUserToken(UserLogon aLogon)
        {
            lock (_lock)
                return Check(aLogon).Profile.AfisToken;
        }

        /// <summary>The user's client and every branch below it.</summary>
        private HashSet<int> VisibleClients(StoredUser aUser)
        {
            HashSet<int> keys = new HashSet<int> { aUser.Profile.ClientKey };
            bool added = true;
            while (added)
            {
                added = false;
                foreach (Client c in _data.Branches)
                    if (keys.Contains(c.AgentParentKey) && keys.Add(c.Key))
                        added = true;
            }
            return keys;
        }

        #endregion

        #region Parameters and master data

        public ExtParameter GetParameter(UserLogon aLogon, string aBaseUrl)
        {
            lock (_lock)
            {
                Check(aLogon);
                ExtParameter p = Copy(_data.Parameter);
                p.UpdateUrl = aBaseUrl + "/ksoUpdates/update.xml";
                return p;
            }
        }

        public List<ItemType> GetItemTypes(UserLogon aLogon)
        {
            lock (_lock)
            {
                Check(aLogon);
                return _data.ItemTypes;
            }
        }

        public List<ItemTypeGroup> GetItemTypeGroups(UserLogon aLogon)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                List<ItemTypeGroup> list = new List<ItemTypeGroup>(_data.ItemTypeGroups);
                UserItemTypeGroups own = _data.UserItemTypeGroups.FirstOrDefault(g => g.Username == user.Profile.Username);
                if (own != null)
                    list.AddRange(own.Groups);
                return list;
            }
        }

        /// <summary>Keeps the user's own groups: every group of the list that the service did not lock.</summary>
        public void SaveItemTypeGroups(UserLogon aLogon, List<ItemTypeGroup> aGroups)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                UserItemTypeGroups own = _data.UserItemTypeGroups.FirstOrDefault(g => g.Username == user.Profile.Username);
                if (own == null)
                {
                    own = new UserItemTypeGroups { Username = user.Profile.Username };
                    _data.UserItemTypeGroups.Add(own);
                }
                own.Groups.Clear();
                foreach (ItemTypeGroup g in aGroups ?? new List<ItemTypeGroup>())
                {
                    if (g.Locked)
                        continue;
                    foreach (ItemTypeProxy p in g.ItemTypeProxyList)
                        if (!_data.ItemTypes.Any(t => t.Code == p.Code))
                            throw FaultCodes.Fault(FaultCodes.Validation, "Unknown item type " + p.Code + " in group " + g.Name + ".");
                    g.UserGroup = true;
                    if (string.IsNullOrEmpty(g.Identifier))
                        g.Identifier = Guid.NewGuid().ToString();
                    own.Groups.Add(g);
                }
                Save();
            }
        }

        public List<Table> GetTables(UserLogon aLogon)
        {
            lock (_lock)
            {
                Check(aLogon);
                return _data.Tables;
            }
        }

        public List<PrerequisiteGroupEx> GetPrerequisites(UserLogon aLogon)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                HashSet<int> clients = VisibleClients(user);
                return _data.Prerequisites.Where(p => p.ClientKey == 0 || clients.Contains(p.ClientKey)).ToList();
            }
        }

        public List<Country> GetCountries(UserLogon aLogon)
        {
            lock (_lock)
            {
                Check(aLogon);
                return _data.Countries;
            }
        }

        public List<Client> GetBranches(UserLogon aLogon)
        {
            lock (_lock)
            {
                HashSet<int> clients = VisibleClients(Check(aLogon));
                return _data.Branches.Where(c => clients.Contains(c.Key)).ToList();
            }
        }

        public List<Agent> GetAgents(UserLogon aLogon)
        {
            lock (_lock)
            {
                HashSet<int> clients = VisibleClients(Check(aLogon));
                return _data.Agents.Where(a => clients.Contains(a.ClientKey)).ToList();
            }
        }

        /// <summary>An administrator changes (or with Key 0 adds) an agent of his clients; its user follows.
        /// Any user changes his own agent (Agent Details).</summary>
        public void UpdateAgent(UserLogon aLogon, Agent aAgent)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                bool own = aAgent != null && aAgent.Key == user.Profile.AgentKey;
                if (!user.Profile.Administrator && !own)
                    throw FaultCodes.Fault(FaultCodes.NotAuthorised, "Only administrators may maintain agents.");
                HashSet<int> clients = VisibleClients(user);
                if (aAgent == null || !clients.Contains(aAgent.ClientKey))
                    throw FaultCodes.Fault(FaultCodes.NotAuthorised, "The agent's branch is not one of yours.");
                foreach (Position p in aAgent.PositionList)
                    if (!clients.Contains(p.BranchKey) && !clients.Contains(p.ClientKey))
                        throw FaultCodes.Fault(FaultCodes.NotAuthorised, "A position names a branch that is not one of yours.");
                if (aAgent.Key == 0)
                {
                    aAgent.Key = ++_data.NextAgentKey;
                    _data.Agents.Add(aAgent);
                }
                else
                {
                    int i = _data.Agents.FindIndex(a => a.Key == aAgent.Key);
                    if (i < 0 || !clients.Contains(_data.Agents[i].ClientKey))
                        throw FaultCodes.Fault(FaultCodes.NotFound, "Unknown agent " + aAgent.Key + ".");
                    // The client sends the key, the branch and the fields it edits; the rest stays.
                    Agent stored = _data.Agents[i];
                    stored.IsActive = aAgent.IsActive;
                    stored.IsAdministrator = aAgent.IsAdministrator;
                    stored.BlockLoginOffline = aAgent.BlockLoginOffline;
                    stored.MobileNumber = aAgent.MobileNumber;
                    stored.CanSMS = aAgent.CanSMS;
                    aAgent = stored;
                }
                foreach (StoredUser u in _data.Users.Where(u => u.Profile.AgentKey == aAgent.Key))
                {
                    u.Profile.Active = aAgent.IsActive;
                    u.Profile.Administrator = aAgent.IsAdministrator;
                    u.Profile.AgentName = aAgent.Name;
                    int blockBit = 1 << (int)LorraVan.SDLib.AgentAccess.BlockOfflineLogin;
                    u.Profile.AccessLevel = aAgent.BlockLoginOffline ? (u.Profile.AccessLevel | blockBit) : (u.Profile.AccessLevel & ~blockBit);
                }
                Save();
            }
        }

        public SmartEnvironment GetEnvironment(UserLogon aLogon)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                SmartEnvironment env = new SmartEnvironment();
                env.Name = _data.EnvironmentName + (aLogon.TestMode ? " (test)" : " (live)");
                env.SmartValueList.Add(new SmartValue { SmvName = "User", Value = user.Profile.Username });
                env.SmartValueList.Add(new SmartValue { SmvName = "Client", Value = user.Profile.ClientName });
                env.SmartValueList.Add(new SmartValue { SmvName = "Client version", Value = aLogon.Version });
                env.SmartValueList.Add(new SmartValue { SmvName = "Allowed versions", Value = _data.Parameter.MinLorraVanVersion + " - " + _data.Parameter.MaxLorraVanVersion });
                env.SmartValueList.Add(new SmartValue { SmvName = "Requests held", Value = _data.Requests.Count.ToString() });
                env.SmartValueList.Add(new SmartValue { SmvName = "Server time", Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                return env;
            }
        }

        #endregion

        #region Notifications

        public List<Notification> GetNotifications(UserLogon aLogon)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                List<Notification> list = new List<Notification>();
                foreach (StoredNotification n in _data.Notifications)
                {
                    if (n.AgentKey != 0 && n.AgentKey != user.Profile.AgentKey)
                        continue;
                    if (n.Notification.Type == LorraVan.SDLib.MessageType.SystemGenerated && !user.Profile.ShowSystemNotificatons)
                        continue;
                    NotificationState state = n.States.FirstOrDefault(s => s.Username == user.Profile.Username);
                    LorraVan.SDLib.NotificationStatus status = state == null ? LorraVan.SDLib.NotificationStatus.Unread : state.Status;
                    if (status == LorraVan.SDLib.NotificationStatus.Deleted)
                        continue;
                    Notification copy = Copy(n.Notification);
                    copy.Status = status;
                    list.Add(copy);
                }
                return list.OrderByDescending(n => n.Date).ToList();
            }
        }

        public void SetNotificationStatus(UserLogon aLogon, int aNotificationKey, LorraVan.SDLib.NotificationStatus aStatus)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                StoredNotification n = _data.Notifications.FirstOrDefault(x => x.Notification.Key == aNotificationKey && (x.AgentKey == 0 || x.AgentKey == user.Profile.AgentKey));
                if (n == null)
                    throw FaultCodes.Fault(FaultCodes.NotFound, "Unknown notification " + aNotificationKey + ".");
                NotificationState state = n.States.FirstOrDefault(s => s.Username == user.Profile.Username);
                if (state == null)
                {
                    state = new NotificationState { Username = user.Profile.Username };
                    n.States.Add(state);
                }
                state.Status = aStatus;
                Save();
            }
        }

        #endregion

        #region Requests

        private StoredRequest FindRequest(StoredUser aUser, int aClientKey, int aRequestKey)
        {
            StoredRequest r = _data.Requests.FirstOrDefault(x => x.Request.RequestKey == aRequestKey);
            // A client key of 0 leaves the request's own client to decide.
            if (r == null || (aClientKey != 0 && r.Request.ClientKey != aClientKey) || !VisibleClients(aUser).Contains(r.Request.ClientKey))
                throw FaultCodes.Fault(FaultCodes.NotFound, "Request " + aRequestKey + " not found.");
            return r;
        }

        /// <summary>Stores a request and gives it its key; a request this user sent before keeps its key.</summary>
        public Request SubmitRequest(UserLogon aLogon, Request aRequest)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                if (aRequest == null)
                    throw FaultCodes.Fault(FaultCodes.Validation, "No request given.");
                if (aRequest.ClientKey == 0)
                    aRequest.ClientKey = user.Profile.ClientKey;
                if (!VisibleClients(user).Contains(aRequest.ClientKey))
                    throw FaultCodes.Fault(FaultCodes.NotAuthorised, "You may not submit requests for client " + aRequest.ClientKey + ".");
                if (aRequest.AgentKey == 0)
                {
                    aRequest.AgentKey = user.Profile.AgentKey;
                    aRequest.AgentName = user.Profile.AgentName;
                }
                Client client = _data.Branches.FirstOrDefault(c => c.Key == aRequest.ClientKey);
                if (client != null && !client.CanCapture)
                    throw FaultCodes.Fault(FaultCodes.NotAuthorised, "The branch " + client.Name + " may not submit requests.");
                if (client != null)
                    aRequest.ClientName = client.Name;

                StoredRequest stored = null;
                if (aRequest.RequestKey > 0)
                    stored = _data.Requests.FirstOrDefault(x => x.Request.RequestKey == aRequest.RequestKey && x.Username == user.Profile.Username);
                if (stored == null)
                {
                    aRequest.RequestKey = ++_data.NextRequestKey;
                    stored = new StoredRequest { CaptureDate = DateTime.Now, Status = RequestStatus.Pending, Username = user.Profile.Username };
                    _data.Requests.Add(stored);
                }
                aRequest.RemoteSendDate = DateTime.Now;
                if (aRequest.RemoteCaptureDate == null)
                    aRequest.RemoteCaptureDate = stored.CaptureDate;
                stored.Request = aRequest;
                Save();
                return aRequest;
            }
        }

        private ExtReportRequest ToReport(StoredRequest r)
        {
            Request q = r.Request;
            Country country = _data.Countries.FirstOrDefault(c => c.Key == q.CountryKey);
            return new ExtReportRequest
            {
                ClientKey = q.ClientKey,
                ClientName = q.ClientName,
                AgentName = q.AgentName,
                RequestKey = q.RequestKey,
                RequestRemoteKey = q.RemoteRequest,
                CaptureDate = r.CaptureDate,
                RequestStatus = r.Status,
                Entity = q.Entity,
                FirstName = q.FirstNames,
                Surname = q.Surname,
                IdNumber = q.IdNumber,
                RemoteGroup = q.RemoteGroup,
                CompanyName = q.CompanyName,
                RegistrationNo = q.RegistrationNo,
                Nationality = country != null ? country.Nationality : q.Country,
                Passport = q.Passport,
                PersonOtherId = q.OtherId
            };
        }

        private static bool StartsWith(string aValue, string aPrefix)
        {
            if (string.IsNullOrWhiteSpace(aPrefix))
                return true;
            return (aValue ?? "").StartsWith(aPrefix.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        public List<ExtReportRequest> FindRequests(UserLogon aLogon, RequestFilter aFilter)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                HashSet<int> clients = VisibleClients(user);
                RequestFilter f = aFilter ?? new RequestFilter { RequestStatus = LorraVan.SDLib.SearchRequestStatus.Both };
                IEnumerable<StoredRequest> q = _data.Requests.Where(r => clients.Contains(r.Request.ClientKey));
                if (f.ClientKey.HasValue)
                    q = q.Where(r => r.Request.ClientKey == f.ClientKey.Value);
                if (f.RequestKey.HasValue)
                    q = q.Where(r => r.Request.RequestKey == f.RequestKey.Value);
                q = q.Where(r => StartsWith(r.Request.Surname, f.Surname) && StartsWith(r.Request.FirstNames, f.Firstname)
                                 && StartsWith(r.Request.IdNumber, f.IdNumber) && StartsWith(r.Request.CompanyName, f.CompanyName)
                                 && StartsWith(r.Request.RegistrationNo, f.RegistrationNo));
                if (f.DateCapturedStart.HasValue)
                    q = q.Where(r => r.CaptureDate.Date >= f.DateCapturedStart.Value.Date);
                if (f.DateCapturedEnd.HasValue)
                    q = q.Where(r => r.CaptureDate.Date <= f.DateCapturedEnd.Value.Date);
                if (f.RequestStatus == LorraVan.SDLib.SearchRequestStatus.Pending)
                    q = q.Where(r => r.Status == RequestStatus.Pending);
                else if (f.RequestStatus == LorraVan.SDLib.SearchRequestStatus.Complete)
                    q = q.Where(r => r.Status == RequestStatus.Complete);
                q = q.OrderByDescending(r => r.CaptureDate);
                if (f.TopCount > 0)
                    q = q.Take(f.TopCount);
                return q.Select(ToReport).ToList();
            }
        }

        public List<ExtReportRequest> GetPendingRequests(UserLogon aLogon)
        {
            return FindRequests(aLogon, new RequestFilter { RequestStatus = LorraVan.SDLib.SearchRequestStatus.Pending });
        }

        public List<ExtReportRequest> GetRequestsCaptured(UserLogon aLogon, DateTime aDay)
        {
            return FindRequests(aLogon, new RequestFilter { RequestStatus = LorraVan.SDLib.SearchRequestStatus.Both, DateCapturedStart = aDay, DateCapturedEnd = aDay });
        }

        private static XElement ToXml<T>(T aObject)
        {
            XmlSerializer s = new XmlSerializer(typeof(T));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            StringWriter w = new StringWriter();
            s.Serialize(w, aObject, ns);
            return XElement.Parse(w.ToString());
        }

        private XElement ReportHead(StoredRequest r)
        {
            return new XElement("Head",
                new XElement("RequestKey", r.Request.RequestKey),
                new XElement("ClientKey", r.Request.ClientKey),
                new XElement("ClientName", r.Request.ClientName),
                new XElement("AgentName", r.Request.AgentName),
                new XElement("CapturedBy", r.Username),
                new XElement("CaptureDate", r.CaptureDate.ToString("yyyy-MM-dd HH:mm:ss")),
                new XElement("Status", r.Status.ToString()),
                new XElement("ClonedFrom", r.ClonedFrom == 0 ? "" : r.ClonedFrom.ToString()));
        }

        private XElement ReportDocuments(StoredRequest r)
        {
            return new XElement("Documents", r.Documents.Select(d => new XElement("Document",
                new XAttribute("Kind", d.Kind), new XAttribute("Name", d.Name), new XAttribute("Size", d.Size),
                new XAttribute("Received", d.Received.ToString("yyyy-MM-dd HH:mm:ss")))));
        }

        /// <summary>The report: the service's own data on the request, the request as it was sent, its documents.</summary>
        public string GetRequest(UserLogon aLogon, int aClientKey, int aRequestKey)
        {
            lock (_lock)
            {
                StoredRequest r = FindRequest(Check(aLogon), aClientKey, aRequestKey);
                return BuildReport(r);
            }
        }

        private string BuildReport(StoredRequest r)
        {
            XElement report = new XElement("Report", ReportHead(r), ToXml(r.Request), ReportDocuments(r));
            return new XDocument(report).ToString();
        }

        public string GetReportXmlForWeb(int aRequestKey)
        {
            lock (_lock)
            {
                StoredRequest r = _data.Requests.FirstOrDefault(x => x.Request.RequestKey == aRequestKey);
                if (r == null)
                    return null;
                return "<?xml-stylesheet type=\"text/xsl\" href=\"/ksoUpdates/report.xslt\"?>\n" + BuildReport(r);
            }
        }

        public string GetRequestProperties(UserLogon aLogon, int aClientKey, int aRequestKey)
        {
            lock (_lock)
            {
                if (aRequestKey == 0)
                    return GetClientProperties(Check(aLogon), aClientKey);
                StoredRequest r = FindRequest(Check(aLogon), aClientKey, aRequestKey);
                Request q = r.Request;
                XElement props = new XElement("Report", ReportHead(r),
                    new XElement("Properties",
                        new XElement("RequestType", q.RequestType.ToString()),
                        new XElement("Entity", q.Entity.ToString()),
                        new XElement("Name", q.Entity == RequestEntity.Company ? q.CompanyName : ((q.FirstNames + " " + q.Surname).Trim())),
                        new XElement("IdNumber", q.IdNumber),
                        new XElement("OrderNumber", q.OrderNumber),
                        new XElement("RemoteReference", q.RemoteRequest),
                        new XElement("ItemCount", q.Items.Count),
                        new XElement("DocumentCount", r.Documents.Count),
                        new XElement("SentDate", q.RemoteSendDate.HasValue ? q.RemoteSendDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "")),
                    ReportDocuments(r));
                return new XDocument(props).ToString();
            }
        }

        /// <summary>Request key 0 asks for the properties of the client (branch) itself.</summary>
        private string GetClientProperties(StoredUser aUser, int aClientKey)
        {
            Client c = _data.Branches.FirstOrDefault(x => x.Key == aClientKey);
            if (c == null || !VisibleClients(aUser).Contains(c.Key))
                throw FaultCodes.Fault(FaultCodes.NotFound, "Client " + aClientKey + " not found.");
            Client parent = _data.Branches.FirstOrDefault(x => x.Key == c.AgentParentKey);
            XElement props = new XElement("Report",
                new XElement("Head", new XElement("ClientKey", c.Key), new XElement("ClientName", c.Name)),
                new XElement("Properties",
                    new XElement("Parent", parent == null ? "" : parent.Name),
                    new XElement("CanCapture", c.CanCapture),
                    new XElement("RequireOrderNumber", c.RequireOrderNumber),
                    new XElement("RequireReason", c.RequireReason),
                    new XElement("PrepaidPoolClientKey", c.PrepaidPoolClientKey),
                    new XElement("Requests", _data.Requests.Count(x => x.Request.ClientKey == c.Key))));
            return new XDocument(props).ToString();
        }

        /// <summary>The PDF is produced and mailed later by the service; here the mail is written to the outbox.</summary>
        public void RequestPdfReport(UserLogon aLogon, int aClientKey, int aRequestKey)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                if (!user.Profile.CanRequestReport)
                    throw FaultCodes.Fault(FaultCodes.Validation, "You may not request PDF reports.");
                if (string.IsNullOrWhiteSpace(user.Profile.EmailAddress))
                    throw FaultCodes.Fault(FaultCodes.Validation, "No e-mail address is recorded for you.");
                StoredRequest r = FindRequest(user, aClientKey, aRequestKey);
                Mail(user.Profile.EmailAddress, "PDF report of request " + aRequestKey,
                    "The PDF report of request " + aRequestKey + " (" + ((r.Request.FirstNames + " " + r.Request.Surname).Trim()) + ", status " + r.Status + ") is attached.\r\n",
                    "report-" + aRequestKey + ".xml", BuildReport(r));
            }
        }

        /// <summary>A copy of the request, pending again, with a new key.</summary>
        public int CloneRequest(UserLogon aLogon, int aClientKey, int aRequestKey)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                StoredRequest r = FindRequest(user, aClientKey, aRequestKey);
                StoredRequest clone = Copy(r);
                clone.Request.RequestKey = ++_data.NextRequestKey;
                clone.CaptureDate = DateTime.Now;
                clone.Request.RemoteCaptureDate = clone.CaptureDate;
                clone.Status = RequestStatus.Pending;
                clone.Username = user.Profile.Username;
                clone.ClonedFrom = aRequestKey;
                _data.Requests.Add(clone);
                Save();
                return clone.Request.RequestKey;
            }
        }

        #endregion

        #region Add-infos and hosted fingerprints

        public List<AddInfoReport> GetAddInfos(UserLogon aLogon)
        {
            lock (_lock)
            {
                HashSet<int> clients = VisibleClients(Check(aLogon));
                return _data.AddInfos.Where(a => clients.Contains(a.ClientKey)).ToList();
            }
        }

        private AddInfoReport FindAddInfo(StoredUser aUser, int aAddInfoKey)
        {
            AddInfoReport a = _data.AddInfos.FirstOrDefault(x => x.AddInfoKey == aAddInfoKey);
            if (a == null || !VisibleClients(aUser).Contains(a.ClientKey))
                throw FaultCodes.Fault(FaultCodes.NotFound, "Additional information request " + aAddInfoKey + " not found.");
            if (a.Status == LorraVan.SDLib.AddInfoStatus.Cancelled)
                throw FaultCodes.Fault(FaultCodes.Cancelled, "Additional information request " + aAddInfoKey + " was cancelled.");
            if (a.Status == LorraVan.SDLib.AddInfoStatus.Received)
                throw FaultCodes.Fault(FaultCodes.AlreadyReceived, "Additional information request " + aAddInfoKey + " was already received.");
            return a;
        }

        /// <summary>The answer to an add-info request; after it the request counts as received.</summary>
        public void SubmitAddInfo(UserLogon aLogon, AddInfoReport aAnswer)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                AddInfoReport a = FindAddInfo(user, aAnswer.AddInfoKey);
                a.Feedback = aAnswer.Feedback;
                a.Entity = aAnswer.Entity;
                a.CompanyName = aAnswer.CompanyName;
                a.CompanyRegistration = aAnswer.CompanyRegistration;
                a.Nationality = aAnswer.Nationality;
                a.Passport = aAnswer.Passport;
                a.UserCapturedName = user.Profile.AgentName;
                a.UserCapturedEmail = user.Profile.EmailAddress;
                a.DateCaptured = DateTime.Now;
                a.HasDocuments = _data.AddInfoUploads.Any(u => u.AddInfoKey == a.AddInfoKey);
                a.Status = LorraVan.SDLib.AddInfoStatus.Received;
                Save();
            }
        }

        public List<FingerPrintHost> GetHostedFingers(UserLogon aLogon, FingerPrintFilter aFilter)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                FingerPrintFilter f = aFilter ?? new FingerPrintFilter();
                int client = f.ReportClientKey != 0 ? f.ReportClientKey : user.Profile.ClientKey;
                if (!VisibleClients(user).Contains(client))
                    throw FaultCodes.Fault(FaultCodes.NotAuthorised, "Client " + client + " is not one of yours.");
                return _data.HostedFingers.Where(h => h.FingerPrintHostActive
                        && (h.FingerPrintHostClientKey == client || h.LocalCommunityFP)
                        && StartsWith(h.FingerPrintHostSurname, f.Surname) && StartsWith(h.FingerPrintHostName, f.Firstname)
                        && StartsWith(h.FingerPrintHostMaiden, f.MaidenName) && StartsWith(h.FingerPrintHostIdNumber, f.IdNumber))
                    .ToList();
            }
        }

        #endregion

        #region Uploads

        /// <summary>
        /// Starts an upload: kinds RequestDocument and PrerequisiteDocument (aKey = request key), AddInfoDocument
        /// (aKey = add-info key), Fingerprint (a .ksf file to host). Refusals: -510 already uploaded, -300 already
        /// received, -310 cancelled.
        /// </summary>
        public string BeginUpload(UserLogon aLogon, string aKind, int aClientKey, int aKey, string aFileName, long aFileSize)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                string name = Path.GetFileName(aFileName ?? "");
                if (name.Length == 0)
                    throw FaultCodes.Fault(FaultCodes.BadUpload, "No file name given.");
                if (aFileSize > _data.Parameter.MaxFileSize && _data.Parameter.MaxFileSize > 0)
                    throw FaultCodes.Fault(FaultCodes.BadUpload, "The file " + name + " is larger than " + _data.Parameter.MaxFileSize + " bytes.");
                switch (aKind)
                {
                    case "RequestDocument":
                    case "PrerequisiteDocument":
                        {
                            StoredRequest r = FindRequest(user, aClientKey, aKey);
                            if (r.Documents.Any(d => d.Kind == aKind && string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)))
                                throw FaultCodes.Fault(FaultCodes.AlreadyUploaded, "The document " + name + " of request " + aKey + " was already uploaded.");
                            break;
                        }
                    case "AddInfoDocument":
                        {
                            FindAddInfo(user, aKey);
                            if (_data.AddInfoUploads.Any(u => u.AddInfoKey == aKey && string.Equals(u.Document.Name, name, StringComparison.OrdinalIgnoreCase)))
                                throw FaultCodes.Fault(FaultCodes.AlreadyUploaded, "The document " + name + " was already uploaded.");
                            break;
                        }
                    case "Fingerprint":
                        if (!user.Profile.AllowFingerprintHosting)
                            throw FaultCodes.Fault(FaultCodes.NotAuthorised, "You may not host fingerprints.");
                        break;
                    default:
                        throw FaultCodes.Fault(FaultCodes.BadUpload, "Unknown upload kind " + aKind + ".");
                }
                string id = Guid.NewGuid().ToString("N");
                string tmp = Path.Combine(_dataFolder, "uploads", id + ".part");
                File.WriteAllBytes(tmp, new byte[0]);
                _transfers[id] = new Transfer { User = user.Profile.Username, Kind = aKind, ClientKey = aClientKey, Key = aKey, FileName = name, FileSize = aFileSize, TempPath = tmp };
                return id;
            }
        }

        private Transfer FindTransfer(StoredUser aUser, string aTransferId)
        {
            Transfer t;
            if (aTransferId == null || !_transfers.TryGetValue(aTransferId, out t) || t.User != aUser.Profile.Username)
                throw FaultCodes.Fault(FaultCodes.BadUpload, "Unknown transfer.");
            return t;
        }

        public long UploadChunk(UserLogon aLogon, string aTransferId, byte[] aBuffer, long aOffset)
        {
            lock (_lock)
            {
                Transfer t = FindTransfer(Check(aLogon), aTransferId);
                if (aOffset != t.Received)
                    throw FaultCodes.Fault(FaultCodes.BadUpload, "Chunk at " + aOffset + " but " + t.Received + " bytes received.");
                byte[] buffer = aBuffer ?? new byte[0];
                if (t.Received + buffer.Length > t.FileSize)
                    throw FaultCodes.Fault(FaultCodes.BadUpload, "More data than announced.");
                using (FileStream fs = new FileStream(t.TempPath, FileMode.Append))
                    fs.Write(buffer, 0, buffer.Length);
                t.Received += buffer.Length;
                return t.Received;
            }
        }

        public void EndUpload(UserLogon aLogon, string aTransferId)
        {
            lock (_lock)
            {
                StoredUser user = Check(aLogon);
                Transfer t = FindTransfer(user, aTransferId);
                _transfers.Remove(aTransferId);
                if (t.Received != t.FileSize)
                {
                    File.Delete(t.TempPath);
                    throw FaultCodes.Fault(FaultCodes.BadUpload, "Received " + t.Received + " of " + t.FileSize + " bytes.");
                }
                string folder = Path.Combine(_dataFolder, "uploads", t.Kind, t.Key.ToString());
                Directory.CreateDirectory(folder);
                string target = Path.Combine(folder, t.FileName);
                File.Move(t.TempPath, target, true);
                StoredDocument doc = new StoredDocument { Kind = t.Kind, Name = t.FileName, Size = t.FileSize, Path = target, Received = DateTime.Now };
                switch (t.Kind)
                {
                    case "RequestDocument":
                    case "PrerequisiteDocument":
                        {
                            StoredRequest r = FindRequest(user, t.ClientKey, t.Key);
                            r.Documents.Add(doc);
                            r.Request.HasDocuments = true;
                            break;
                        }
                    case "AddInfoDocument":
                        _data.AddInfoUploads.Add(new AddInfoUpload { AddInfoKey = t.Key, Document = doc });
                        break;
                    case "Fingerprint":
                        HostFingerprint(user, target);
                        break;
                }
                Save();
            }
        }

        /// <summary>Hosts an uploaded fingerprint file (.ksf, AFISRequest XML); the same capture is hosted once.</summary>
        private void HostFingerprint(StoredUser aUser, string aFile)
        {
            string xml = File.ReadAllText(aFile);
            XElement root;
            try
            {
                root = XElement.Parse(xml);
            }
            catch (XmlException ex)
            {
                throw FaultCodes.Fault(FaultCodes.BadUpload, "The fingerprint file is not valid: " + ex.Message);
            }
            Func<string, string> v = n => (string)root.Elements().FirstOrDefault(e => e.Name.LocalName == n);
            string fileIdentifier = v("FileIdentifier");
            if (!string.IsNullOrEmpty(fileIdentifier) && _data.HostedFingers.Any(h => h.FingerprintHostFile != null && h.FingerprintHostFile.Contains("<FileIdentifier>" + fileIdentifier + "</FileIdentifier>")))
                throw FaultCodes.Fault(FaultCodes.AlreadyUploaded, "This fingerprint is already hosted.");
            _data.HostedFingers.Add(new FingerPrintHost
            {
                FingerPrintHostKey = ++_data.NextHostKey,
                FingerPrintHostClientKey = aUser.Profile.ClientKey,
                HostClientName = aUser.Profile.ClientName,
                AgentClientKey = aUser.Profile.ClientKey,
                AgentKey = aUser.Profile.AgentKey,
                AgentName = aUser.Profile.AgentName,
                FingerPrintHostActive = true,
                FingerPrintHostCreateDate = DateTime.Now,
                FingerPrintHostIdNumber = v("Identifier"),
                FingerPrintHostName = v("FirstNames"),
                FingerPrintHostSurname = v("Surname"),
                FingerPrintHostStaticInfo = xml,
                Indemnity = v("Indemnity"),
                FingerprintHostFile = xml
            });
        }

        #endregion

        private void Mail(string aTo, string aSubject, string aBody, string aAttachmentName = null, string aAttachment = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("To: ").Append(aTo).Append("\r\n");
            sb.Append("Subject: ").Append(aSubject).Append("\r\n");
            sb.Append("Date: ").Append(DateTime.Now.ToString("R")).Append("\r\n\r\n");
            sb.Append(aBody);
            if (aAttachmentName != null)
                sb.Append("\r\n--- attachment: ").Append(aAttachmentName).Append(" ---\r\n").Append(aAttachment).Append("\r\n");
            string file = Path.Combine(_dataFolder, "outbox", DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".eml");
            File.WriteAllText(file, sb.ToString());
        }
    }
}
