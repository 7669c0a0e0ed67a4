namespace LorraVan.SDLib
{
    /// <summary>
    /// Specifies the AFIS request status.
    /// </summary>
    public enum AfisRequestStatus
    {
        /// <summary>
        /// The object is on the local drive and ready to be sent.
        /// </summary>
        Ready = 0,

        /// <summary>
        /// The object has been submitted to the queue.
        /// </summary>
        Submitted = 1,

        /// <summary>
        /// The object is in transit, sending in progress.
        /// </summary>
        Sending = 2,

        /// <summary>
        /// The object has been sent.
        /// </summary>
        Transmitted = 3,

        /// <summary>
        /// Values are sent and stored as numbers; new statuses go after the existing ones.
        /// </summary>
        AlreadyUploaded = 4,

        Error = 5,

        /// <summary>
        /// The capture is complete; the print can be submitted for hosting.
        /// </summary>
        Completed = 6
    }
}
