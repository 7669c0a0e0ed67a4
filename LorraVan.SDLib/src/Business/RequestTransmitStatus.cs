using LorraVan.SDLib;

namespace LorraVan.Business
{
    /// <summary>
    /// Names of the transmit states a request passes through; the values are those of
    /// LorraVan.SDLib.TransmitStatus, so they compare directly with Request.TransmitStatus.
    /// </summary>
    public static class RequestTransmitStatus
    {
        public const TransmitStatus Incomplete = TransmitStatus.Incomplete;
        public const TransmitStatus Ready = TransmitStatus.Ready;
        public const TransmitStatus Submitted = TransmitStatus.Submitted;
        public const TransmitStatus Sending = TransmitStatus.Sending;
        public const TransmitStatus Sent = TransmitStatus.Sent;
        public const TransmitStatus Transmitting = TransmitStatus.Transmitting;
        public const TransmitStatus Transmitted = TransmitStatus.Transmitted;
    }
}
