// Stand-in for the remote service: the shape of what it keeps (seed.xml and <data>/store.xml have this shape).
using System.Xml.Serialization;
using LorraVan.Business;
using LorraVan.Business.MasterData;

namespace LorraVan.StandInService
{
    [XmlRoot("ServiceData")]
    public class StoreData
    {
        public string EnvironmentName { get; set; }
        public int NextRequestKey { get; set; } = 1000;
        public int NextHostKey { get; set; } = 500;
        public int NextAgentKey { get; set; } = 100;
        public List<StoredUser> Users { get; set; } = new List<StoredUser>();
        public ExtParameter Parameter { get; set; } = new ExtParameter();
        public List<ItemType> ItemTypes { get; set; } = new List<ItemType>();
        public List<ItemTypeGroup> ItemTypeGroups { get; set; } = new List<ItemTypeGroup>();
        public List<UserItemTypeGroups> UserItemTypeGroups { get; set; } = new List<UserItemTypeGroups>();
        public List<Table> Tables { get; set; } = new List<Table>();
        public List<PrerequisiteGroupEx> Prerequisites { get; set; } = new List<PrerequisiteGroupEx>();
        public List<Country> Countries { get; set; } = new List<Country>();
        public List<Client> Branches { get; set; } = new List<Client>();
        public List<Agent> Agents { get; set; } = new List<Agent>();
        public List<FingerPrintHost> HostedFingers { get; set; } = new List<FingerPrintHost>();
        public List<StoredNotification> Notifications { get; set; } = new List<StoredNotification>();
        public List<AddInfoReport> AddInfos { get; set; } = new List<AddInfoReport>();
        public List<StoredRequest> Requests { get; set; } = new List<StoredRequest>();
        public List<AddInfoUpload> AddInfoUploads { get; set; } = new List<AddInfoUpload>();
    }

    /// <summary>A document sent with the answer to an add-info request.</summary>
    public class AddInfoUpload
    {
        public int AddInfoKey { get; set; }
        public StoredDocument Document { get; set; }
    }

    /// <summary>A user that may log in: the password and the profile the service hands out.</summary>
    public class StoredUser
    {
        public string Password { get; set; }
        public ePcvUser Profile { get; set; }
    }

    /// <summary>The item-type groups a user made (UserGroup).</summary>
    public class UserItemTypeGroups
    {
        public string Username { get; set; }
        public List<ItemTypeGroup> Groups { get; set; } = new List<ItemTypeGroup>();
    }

    /// <summary>A notification, for one agent (AgentKey) or for everyone (0), with each reader's status.</summary>
    public class StoredNotification
    {
        public int AgentKey { get; set; }
        public Notification Notification { get; set; }
        public List<NotificationState> States { get; set; } = new List<NotificationState>();
    }

    public class NotificationState
    {
        public string Username { get; set; }
        public LorraVan.SDLib.NotificationStatus Status { get; set; }
    }

    /// <summary>A submitted request with the server's own data.</summary>
    public class StoredRequest
    {
        public Request Request { get; set; }
        public DateTime CaptureDate { get; set; }
        public RequestStatus Status { get; set; }
        public string Username { get; set; }
        public int ClonedFrom { get; set; }
        public List<StoredDocument> Documents { get; set; } = new List<StoredDocument>();
    }

    /// <summary>A document stored by an upload (file under the data folder).</summary>
    public class StoredDocument
    {
        public string Kind { get; set; }
        public string Name { get; set; }
        public long Size { get; set; }
        public string Path { get; set; }
        public DateTime Received { get; set; }
    }
}
