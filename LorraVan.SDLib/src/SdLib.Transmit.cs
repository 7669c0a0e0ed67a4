using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using LorraVan.Business;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Transmit thread
      private Thread _transmitThread = null;
      private TransmitThreadWorker _transmitThreadWorker = null;
      private readonly object _transmitLock = new object();

      /// <summary>
      /// Raised on the transmit thread while a file is uploaded.
      /// </summary>
      public event TransmitProgressDelegate TransmitProgress;
      /// <summary>
      /// Raised on the transmit thread when an upload has finished.
      /// </summary>
      public event TransmitCompleteDelegate TransmitCompleted;

      public event SendStartDelegate SendStarted;
      public event SendProgressDelegate SendProgress;
      public event SendCompleteDelegate SendCompleted;
      public event AddInfoCompleteDelegate AddInfoCompleted;
      public event FingerPrintCompleteDelegate FingerPrintCompleted;
      public event AttachmentCompleteDelegate AttachmentCompleted;

      /// <summary>
      /// Starts the background thread that works off the transmit queue. A running thread is left
      /// as it is. Each queued item carries the logon it was queued with.
      /// </summary>
      public void StartTransmitThread()
      {
         lock (_transmitLock)
         {
            if (_transmitThread != null && _transmitThread.IsAlive)
               return;

            TransmitThreadWorkerParameters vParameters = new TransmitThreadWorkerParameters(TransmitQueue.Instance());
            vParameters.UserLogon = _user;
            vParameters.LocationList = LocationList;
            vParameters.ProgressChangedDelegate = OnTransmitProgress;
            vParameters.ProgressCompletedDelegate = OnTransmitComplete;
            vParameters.ProcessLoopDelay = 250;
            vParameters.ProcessMessageDelay = 50;

            _transmitThread = new Thread(new ParameterizedThreadStart(this.RunTransmitThread));
            _transmitThread.Name = "LorraVanTransmitThread";
            _transmitThread.Priority = ThreadPriority.BelowNormal;
            // A background thread does not keep the program alive when it closes mid-upload.
            _transmitThread.IsBackground = true;
            vParameters.ProcessThread = _transmitThread;

            _transmitThreadWorker = new TransmitThreadWorker(vParameters);
            _transmitThread.Start(_transmitThreadWorker);
         }
      }

      /// <summary>
      /// Asks the worker to stop after the item in hand and waits a while for it. The queue keeps
      /// what was not sent, for the next StartTransmitThread.
      /// </summary>
      public void StopTransmitThread()
      {
         Thread vThread = null;
         lock (_transmitLock)
         {
            if (_transmitThreadWorker == null)
               return;
            _transmitThreadWorker.RequestStop();
            vThread = _transmitThread;
            _transmitThreadWorker = null;
            _transmitThread = null;
         }
         if (vThread != Thread.CurrentThread)
            vThread.Join(new TimeSpan(0, 0, 10));
      }

      /// <summary>
      /// True while the transmit thread runs.
      /// </summary>
      public bool TransmitThreadRunning
      {
         get
         {
            lock (_transmitLock)
            {
               return _transmitThread != null && _transmitThread.IsAlive;
            }
         }
      }

      /// <summary>
      /// Runs the worker. DoWork lets some upload failures escape; the batch is then closed with
      /// that error and the worker carries on with the next item.
      /// </summary>
      private void RunTransmitThread(object aWorker)
      {
         TransmitThreadWorker vWorker = (TransmitThreadWorker)aWorker;
         while (true)
         {
            try
            {
               vWorker.DoWork();
               return;
            }
            catch (Exception ex)
            {
               try
               {
                  LogToFile("TransmitThread", null, ex);
                  OnSendComplete(0, ex);
               }
               catch
               {
               }
               lock (_transmitLock)
               {
                  if (_transmitThreadWorker != vWorker)
                     return;
               }
            }
         }
      }

      private void OnTransmitProgress(int aPercent, TransmitProgressEventArgs e)
      {
         TransmitProgressDelegate vHandler = TransmitProgress;
         if (vHandler != null)
            vHandler(aPercent, e);
      }

      private void OnTransmitComplete(RunWorkerCompletedEventArgs e)
      {
         TransmitCompleteDelegate vHandler = TransmitCompleted;
         if (vHandler != null)
            vHandler(e);
      }
      #endregion

      #region Send events (raised by the transmit worker)
      public void OnSendStart(int aNumberOfFiles, Exception aError)
      {
         SendStartDelegate vHandler = SendStarted;
         if (vHandler != null)
         {
            SendStartEventArgs e = new SendStartEventArgs();
            e.NumberOfFiles = aNumberOfFiles;
            e.Error = aError;
            vHandler(e);
         }
      }

      public void OnSendProgress(int aCurrentFile, int aNumberOfFiles, int aPercentageOfFileComplete, int aPercentageComplete, Exception aError)
      {
         if (aError != null)
            LogToFile("SendProgress", null, aError);

         SendProgressDelegate vHandler = SendProgress;
         if (vHandler != null)
         {
            SendProgressEventArgs e = new SendProgressEventArgs();
            e.CurrentFile = aCurrentFile;
            e.NumberOfFiles = aNumberOfFiles;
            e.PercentageOfFileComplete = aPercentageOfFileComplete;
            e.PercentageComplete = aPercentageComplete;
            e.Error = aError;
            vHandler(e);
         }
      }

      public void OnSendComplete(int aNumberOfFiles, Exception aError)
      {
         SendCompleteDelegate vHandler = SendCompleted;
         if (vHandler != null)
         {
            SendCompleteEventArgs e = new SendCompleteEventArgs();
            e.NumberOfFiles = aNumberOfFiles;
            e.Error = aError;
            vHandler(e);
         }
      }

      public void OnAddInfoComplete(AddInfo aAddInfo)
      {
         AddInfoCompleteDelegate vHandler = AddInfoCompleted;
         if (vHandler != null)
            vHandler(aAddInfo);
      }

      public void OnFingerPrintComplete(FingerRequest aFingerRequest)
      {
         if (_unsentFingerPrintCount > 0)
            _unsentFingerPrintCount--;

         FingerPrintCompleteDelegate vHandler = FingerPrintCompleted;
         if (vHandler != null)
            vHandler(aFingerRequest);
      }

      public void OnAttachmentComplete(Request aRequest)
      {
         AttachmentCompleteDelegate vHandler = AttachmentCompleted;
         if (vHandler != null)
            vHandler(aRequest);
      }
      #endregion

      #region Submit
      /// <summary>
      /// Submits a saved request: a Ready one is marked Submitted and moved into the Outbox of its
      /// location. With aSendNow (and an online logon) it is queued for the transmit thread (an
      /// already submitted one is queued again); otherwise it waits in the Outbox.
      /// </summary>
      public void SubmitRequest(Request aRequest, bool aSendNow)
      {
         if (!HasFile(aRequest))
            SaveRequest(aRequest, null);

         if (aRequest.TransmitStatus == TransmitStatus.Incomplete)
            throw new Exception("The request is incomplete and cannot be submitted.");

         Location vLocation = FindLocation(GetFileName(aRequest));
         RequestMethods vMethods = new RequestMethods();
         if (aRequest.TransmitStatus == TransmitStatus.Ready)
         {
            vMethods.SetSubmitted(aRequest.InternalRequest);
            Folder vOutbox = FindFolder(vLocation, FolderType.Outbox);
            if (vOutbox != null)
               vMethods.MoveRequest(aRequest.InternalRequest, vOutbox._folder);
         }

         // Without an online logon it waits in the Outbox until it is sent from an online session.
         if (aSendNow && _user != null)
            QueueTransmission(TransmissionType.Request, aRequest, vLocation);
      }

      /// <summary>
      /// Takes a submitted request that has not been sent back to Ready in the Drafts folder.
      /// </summary>
      public void UndoSubmit(Request aRequest)
      {
         if (aRequest.TransmitStatus != TransmitStatus.Submitted)
            throw new Exception("Only a submitted request that has not been sent can be undone.");
         ResetFromSend(aRequest);
      }

      /// <summary>
      /// Puts a request whose sending went wrong back into Drafts as Ready, so it can be changed
      /// and submitted again. A server key it already has is kept, so the service updates that
      /// request when it comes again.
      /// </summary>
      public void ResetFromSend(Request aRequest)
      {
         RequestMethods vMethods = new RequestMethods();
         vMethods.SetReady(aRequest.InternalRequest);
         Folder vDrafts = FindFolder(FindLocation(GetFileName(aRequest)), FolderType.Draft);
         if (vDrafts != null)
            vMethods.MoveRequest(aRequest.InternalRequest, vDrafts._folder);
      }

      /// <summary>
      /// Queues the documents of a saved document-upload request for the server request it names
      /// (ClientKey, RequestKey).
      /// </summary>
      public void TransmitAttachment(Request aRequest)
      {
         ValidateAttachment(aRequest);
         if (aRequest.TransmitStatus == TransmitStatus.Invalid)
            throw new Exception("The attachment has no documents or is too large to be sent.");
         if (!HasFile(aRequest))
            throw new Exception("The attachment must be saved before it is sent.");

         if (aRequest.TransmitStatus == TransmitStatus.Incomplete)
            new RequestMethods().SetSubmitted(aRequest.InternalRequest);
         QueueTransmission(TransmissionType.Document, aRequest, FindLocation(GetFileName(aRequest)));
      }

      /// <summary>
      /// Queues a fingerprint file for hosting; one not yet submitted is marked Submitted first.
      /// </summary>
      public void TransmitFingerPrint(FingerRequest aFingerRequest)
      {
         SubmitFingerPrint(aFingerRequest, true);
      }

      /// <summary>
      /// Marks a fingerprint file Submitted (when it was Ready, captured or failed); with aSendNow it is
      /// queued for the transmit thread.
      /// </summary>
      public void SubmitFingerPrint(FingerRequest aFingerRequest, bool aSendNow)
      {
         if (aFingerRequest.Status == AfisRequestStatus.Ready || aFingerRequest.Status == AfisRequestStatus.Completed || aFingerRequest.Status == AfisRequestStatus.Error)
            new AfisRequestMethods().SetSubmitted(aFingerRequest._afisRequest);

         if (aSendNow)
         {
            AfisFileRequest vFileRequest = aFingerRequest._afisRequest as AfisFileRequest;
            QueueTransmission(TransmissionType.Fingerprint, aFingerRequest, FindLocation(vFileRequest == null ? null : vFileRequest.Filename));
         }
      }

      /// <summary>
      /// Queues an item for the transmit thread with the logon of the online session.
      /// </summary>
      private void QueueTransmission(TransmissionType aType, object aObject, Location aLocation)
      {
         if (_user == null)
            throw new Exception("You must be logged in online to send.");
         if (aLocation == null)
            throw new Exception("No location found for the item to send.");
         TransmitQueue.Instance().Push(aType, aObject, _user, aLocation);
      }
      #endregion
   }
}
