namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the TransmissionQueue status.
    /// </summary>
    public enum TransmitStatus
    {
        /// <summary>
        /// The object neither completed nor ready.
        /// </summary>
        Incomplete = 0,
        /// <summary>
        /// The object has been on the drive and ready to be sent.
        /// </summary>
        Ready = 1,
        /// <summary>
        /// The object has been sent to the queue.
        /// </summary>
        Submitted = 2,
        /// <summary>
        /// The object is in transit.
        /// </summary>
        Sending = 3,

        /// <summary>
        /// The object has been received.
        /// </summary>
        Sent = 4,
        /// <summary>
        /// The object is in the process of being transmitted.
        /// </summary>
        Transmitting = 5,
        /// <summary>
        /// The object has been transmitted.
        /// </summary>
        Transmitted = 6,
        /// <summary>
        /// An unsent attachment that fails validation (no document, or too large): it is not ready to be sent.
        /// </summary>
        Invalid = 7,
        /// <summary>
        /// Other names the program (LorraVan.Enterprise) gives these states.
        /// </summary>
        tsIncomplete = Incomplete,
        tsReady = Ready,
        tsSubmitted = Submitted,
        tsSending = Sending,
        tsSent = Sent,
        tsTransmitting = Transmitting,
        tsTransmitted = Transmitted,
        Draft = Incomplete,
        Unsent = Incomplete,
        Failed = Ready,
        Completed = Transmitted,
        Outbox = Transmitted
    }
}
