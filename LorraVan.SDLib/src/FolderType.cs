namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the type of a folder
    /// </summary>
    public enum FolderType
    {
        /// <summary>
        /// Specifies that the folder type has not been determined
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Specifies that the folder is the root folder.
        /// </summary>
        Root = 1,
        /// <summary>
        /// Specifies that the folder is the draft folder.
        /// </summary>
        Draft = 2,
        /// <summary>
        /// Specifies that the folder is the outbox folder.
        /// </summary>
        Outbox = 3,
        /// <summary>
        /// Specifies that the folder is the folder that contains the requests that have 
        /// been transmitted to secondary agents.
        /// </summary>
        Sent = 4,        
        /// <summary>
        /// Specifies that the folder is a user defined folder.
        /// </summary>
        User = 5,
        /// <summary>
        /// Specifies that the folder is the deleted items folder.
        /// </summary>
        DeletedItems = 6,
        /// <summary>
        /// Specifies that the folder is the fingerprints folder.
        /// </summary>
        FingerPrints = 7,
        /// <summary>
        /// Specifies that the folder is the attachments folder.
        /// </summary>
        Attachments = 8,
        /// <summary>
        /// Other names the program (LorraVan.Enterprise) gives these folder types.
        /// </summary>
        Location = Root,
        FileDraft = Draft,
        Regular = Draft,
        Inbox = Draft,
        FileSubmittedNotSent = Outbox,
        FileSubmittedSent = Sent,
        Completed = Sent,
        UserDefined = User,
        Local = User,
        FileGroup = User,
        Deleted = DeletedItems,
        DeletedRequests = DeletedItems,
        Trash = DeletedItems,
        FileDeleted = DeletedItems,
        Fingerprint = FingerPrints,
        NoTypeAFIS = FingerPrints,
        Attachment = Attachments,
        Captured = Attachments
    }    
}
