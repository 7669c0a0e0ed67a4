using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Agent access roles
    /// </summary>
    public enum AgentAccess
    {
        /// <summary>
        /// User can create new fingerprint requests.
        /// </summary>
        CaptureRequest = 0,
        /// <summary>
        /// User can set origin agent and branch.
        /// </summary>
        RequestOnBehalf = 1,
        /// <summary>
        /// User can transmit requests.
        /// </summary>
        SendRequest = 2,
        /// <summary>
        /// User can change the transmission Uri
        /// </summary>
        ChangeURI = 3,
        /// <summary>
        /// Not implemented.
        /// </summary>
        ViewXML = 4,
        /// <summary>
        /// Not implemented
        /// </summary>
        CaptureFP = 5,
        /// <summary>
        /// Not implemented
        /// </summary>
        ViewFingerPrint = 6,
        /// <summary>
        /// Not implemented
        /// </summary>
        UndoSubmit = 7,
        /// <summary>
        /// User can edit AFIS fields.
        /// </summary>
        EditAfis = 8,
        /// <summary>
        /// Not implemented
        /// </summary>
        AdministerAgents = 9, 
        /// <summary>
        /// User can unlock request after it has been transmitted
        /// </summary>
        UnlockRequest = 10,
        /// <summary>
        /// Not implemented
        /// </summary>
        SetMultipleOrderNumbers = 11,
        /// <summary>
        /// New roles take the next number; existing numbers must stay fixed, because a role is
        /// identified by its number.
        /// </summary>
        BlockOfflineLogin = 12,
        /// <summary>
        /// Other names the program (LorraVan.Enterprise) gives these rights (same bit).
        /// </summary>
        SubClient = RequestOnBehalf,
        Agent = RequestOnBehalf,
        SendRequests = SendRequest,
        Submit = SendRequest,
        Proceed = SendRequest,
        CanAttach = SendRequest,
        Regular = SendRequest,
        SendAttachment = SendRequest,
        Upload = SendRequest,
        SetupScreening = ChangeURI,
        ViewXml = ViewXML,
        CanViewXml = ViewXML,
        Administrator = ViewXML,
        ViewResults = ViewXML,
        CaptureFingerprints = CaptureFP,
        ComposeFingerprints = CaptureFP,
        ViewFingers = ViewFingerPrint,
        ViewFingerprintImages = ViewFingerPrint,
        ItemType = EditAfis,
        PerformVerification = EditAfis,
        Editor = EditAfis,
        MaintainAgents = AdministerAgents,
        SetOrderNumbers = SetMultipleOrderNumbers
    }
}
