using System.ComponentModel;
using LorraVan.SDLib;

namespace LorraVan.Business
{
    /// <summary>
    /// Uploads files to the service. The delegates report progress and completion of an upload in
    /// the shapes SdLib.TransmitProgressDelegate and SdLib.TransmitCompleteDelegate pass on.
    /// </summary>
    public partial class TransferFileWrapper
    {
        public delegate void ProgressChangedDelegate(int aPercent, TransmitProgressEventArgs aTransmitProgressEventArgs);
        public delegate void WorkerCompletedDelegate(RunWorkerCompletedEventArgs aRunWorkerCompletedEventArgs);
    }
}
