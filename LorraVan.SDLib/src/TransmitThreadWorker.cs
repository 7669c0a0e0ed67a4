/*
 * Runs a polling send loop on a worker thread: DoWork pops a Transmission from the shared queue
 * and sends it by type through the business-layer method classes. It reports start, progress,
 * per-item completion and batch completion through SdLib.Instance. Each item holds an exclusive
 * lock file beside its source file while it is handled, deleted in a finally block. Counters and
 * the last error live in the instance and are reset at start and whenever the queue drains. A
 * caller constructs the worker, runs DoWork on its own thread and ends it with RequestStop.
 */
using System;
using System.Linq;
using System.IO;
using System.Threading;


using LorraVan.Business;
using LorraVan.Business.Service;
using LorraVan.Support;

namespace LorraVan.SDLib
{  
	// This class is the code executed on the worker thread that transmits inquiries and add info.
	//
	// WARNING: Do NOT access MainWindow from this code.
    
	class TransmitThreadWorker
	{
        #region Internal Definition


        #endregion

        #region Private Definition

        private string BuildSIDFileName()
        {
            return "Guid.sendbusy";
        }

        private bool CanPerformSend()
        {
            return true;
        }

        private static object _messageLock = new object();
        
        /// <summary>
        /// Set by RequestStop and read only at the end of a loop pass, after the sleeps. A pass cut
        /// short by continue skips that check, so the stop takes effect on a later pass.
        /// </summary>
        private bool _requestedStop = false;
        private TransmitThreadWorkerParameters _parameters = null;
        
        private int _currentFile = 0;           // Number sent, but maybe more queued
        private int _numberOfFiles = 0;         // Total number queued and sent.
        /// <summary>
        /// Whole-number share of items handled in the current batch, computed as _currentFile * 100
        /// / _numberOfFiles and passed with every progress report.
        /// </summary>
        private int _percentageComplete = 0;
        private int _percenatgeOfFileComplete = 0; // Not currently used

        private Transmission _currentTransmission = null;

        #endregion

        #region Public Definition

		/// <summary>
		/// Only the parameters object itself is checked; DoWork uses its queue, logon, location
		/// list and delegates as given.
		/// </summary>
		public TransmitThreadWorker(TransmitThreadWorkerParameters aThreadWorkerParameters)
		{
			if (aThreadWorkerParameters == null)
				throw new ArgumentNullException("aThreadWorkerParameters");

		    _parameters = aThreadWorkerParameters;
        }

        /// <summary>
        /// Only raises the flag; DoWork finishes the item in hand and its sleeps before returning.
        /// </summary>
        public void RequestStop()
        {
            _requestedStop = true;
        }

        /// <summary>
        /// Its only return is the stop check at the end of a pass. An exception from an item is
        /// caught, recorded and reported, and the loop moves on.
        /// </summary>
        public void DoWork()
        {                       
            // Loop and send the queued transmissions.

            bool lFirstTransmission = true;
            // Holds the error to report when the batch ends. A later failure overwrites an earlier
            // one, so OnSendComplete receives only the last.
            Exception lException = null;

            _currentFile = 0;           
            _numberOfFiles = 0;
            _percentageComplete = 0;
            _percenatgeOfFileComplete = 0;
           
            while (true)
            {
                #region 1. Process requests on queue and send them
                
                // A null result means there is nothing to send in this pass, and the code goes
                // straight to the drain check and the sleeps.
                Transmission transmission = _parameters.TransmitQueue.Pop();
                if (transmission != null)
                {                    
                    try
                    {
                        // _numberOfFiles only grows within a batch, to the items still queued plus
                        // this one. For example, with three queued, the first pop leaves 2, so the
                        // total is 3, current is 1 and the share is 33 percent. If two more arrive
                        // before the next pop, Count is 3, the total becomes 4, current is 2 and
                        // the share is 50 percent. The total is at least 1 here, so the division
                        // is never by zero.
                        _currentFile++;
                        if (_numberOfFiles < _parameters.TransmitQueue.Count() + 1)
                            _numberOfFiles = _parameters.TransmitQueue.Count() + 1;
                        _percentageComplete = (_currentFile * 100) / _numberOfFiles;

                        // OnSendStart fires once per batch, on its first item, with the total
                        // known at that moment. The flag goes back to true only when the batch
                        // completes.
                        if (lFirstTransmission == true)
                        {
							SdLib.Instance.OnSendStart(_numberOfFiles, null);
						}
                        lFirstTransmission = false;
                        
						// Reported before the item is sent, so the percentage already counts the
						// item in hand.
						SdLib.Instance.OnSendProgress(_currentFile, _numberOfFiles, _percenatgeOfFileComplete, _percentageComplete, null);
	                    
                        switch (transmission.Type)
                        {
                            # region Send Request
                                case TransmissionType.Request:
                                    {
                                        Request request = transmission.Object as Request;
                                        // A lock file is made beside the request file with the
                                        // extension changed and opened with FileShare.None, so no
                                        // other open of it succeeds while this item is handled.
                                        // FileMode.Create replaces any leftover one.
                                        string requestFileName = Path.ChangeExtension(((FileRequest)request.InternalRequest).Filename, ".ksox");
                                        FileStream lockRequestSend = new FileStream(requestFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                                        try
                                        {                                           
                                            // The lock exists before this check. continue goes to
                                            // the next loop pass after the finally block deletes
                                            // the lock, bypassing the drain check, the message
                                            // delay and the stop check.
                                            if (!File.Exists(((FileRequest)request.InternalRequest).Filename))
                                                continue;

                                            // Reloads the request from its file, so the status
                                            // tests below use the stored status rather than the
                                            // queued object's.
                                            request.InternalRequest = new RequestMethods().GetRequestFromFile(((FileRequest)request.InternalRequest).Filename);                                            
                                            
                                            // Ready, Submitted and Sending all get
                                            // resubmitted. On success the status moves to Sent, so
                                            // the block below runs in the same pass.
                                            if (request.InternalRequest.TransmitStatus == RequestTransmitStatus.Ready || request.InternalRequest.TransmitStatus == RequestTransmitStatus.Submitted || request.InternalRequest.TransmitStatus == RequestTransmitStatus.Sending)
                                            {
                                                // Marks the request Sending before the submit. On
                                                // success the key returned by the service is copied
                                                // onto the local request and the status becomes
                                                // Sent.
                                                new RequestMethods().SetSending(request.InternalRequest);
                                                
                                                try
                                                {
                                                    LorraVan.Business.Request lConnectRequest = new RequestMethods().SubmitRequest(_parameters.UserLogon, request.InternalRequest);
                                                    request.InternalRequest.RequestKey = lConnectRequest.RequestKey;                                                    
                                                        
                                                    new RequestMethods().SetSent(request.InternalRequest);
                                                }
                                                catch (Exception ex)
                                                {
                                                    // On submit failure the status is put back to
                                                    // Submitted, retrying up to 10 times 500 ms apart,
                                                    // about 5 seconds at most. If all 10 fail, the last
                                                    // SetSubmitted error is thrown and the log call is
                                                    // skipped; otherwise the submit error is logged and
                                                    // rethrown to the outer catch.
                                                    int attempts = 0;
                                                    while (attempts < 10)
                                                    {
                                                        try
                                                        {
                                                            new RequestMethods().SetSubmitted(request.InternalRequest);
                                                            break;
                                                        }
                                                        catch
                                                        {
                                                            attempts++;
                                                            System.Threading.Thread.Sleep(500);

                                                            if (attempts == 10) 
                                                                throw;
                                                        }
                                                    }
                                                    SdLib.Instance.LogToFile("SubmitRequest", request, ex);
                                                    throw;
                                                }
                                            }                                            

                                            // Transmitting is accepted too, so a request left in
                                            // that state is taken up again here.
                                            if (request.InternalRequest.TransmitStatus == RequestTransmitStatus.Sent || request.InternalRequest.TransmitStatus == RequestTransmitStatus.Transmitting)
                                            {   
                                                RequestMethods lReqMethod = new RequestMethods();
                                                lReqMethod.SetTransmitting(request.InternalRequest);

                                                try
												{
													// Files are uploaded only when the request has
													// documents, or has fingerprints that are not
													// hosted. Otherwise the request moves straight to
													// Transmitted with nothing uploaded.
													if ( ( !SdLib.Instance.IsHostedFingerPrint(request) && request.HasFingerPrints ) || request.HasDocuments )
													{
														lReqMethod.TransmitRequest(transmission.UserLogon, request.InternalRequest, _parameters.ProgressChangedDelegate, _parameters.ProgressCompletedDelegate);
													}

													FileUtilities.LogDebug("before setTransmitted");
                                                    lReqMethod.SetTransmitted(request.InternalRequest);

													FileUtilities.LogDebug("before LocationByReference");
													// The request is moved to the Sent Items folder of
													// the location named by the transmission. A failure
													// in the upload, the status change, this lookup or
													// the move lands in the catch below.
													Location l = _parameters.LocationList.LocationByReference(transmission.LocationReference);

													FileUtilities.LogDebug("before MoveRequest");
													lReqMethod.MoveRequest(request.InternalRequest, l.RootFolder.Folders.SentItems._folder);
													FileUtilities.LogDebug("after MoveRequest");
												}
                                                catch
                                                {
                                                    // Rolls the status back to Sent with the same ten
                                                    // tries 500 ms apart, then rethrows the original
                                                    // failure to the outer catch. If all ten fail, the
                                                    // last SetSent error is thrown instead.
                                                    int attempts = 0;
                                                    while (attempts < 10)
                                                    {
                                                        try
                                                        {
                                                            FileUtilities.LogDebug("before exception setsend");
                                                            lReqMethod.SetSent(request.InternalRequest);
                                                            FileUtilities.LogDebug("after exception setsend");
                                                            break;
                                                        }
                                                        catch
                                                        {
                                                            attempts++;
                                                            System.Threading.Thread.Sleep(500);

                                                            if (attempts == 10) 
                                                                throw;
                                                        }
                                                    }
                                                    throw;
                                                }
                                            }
                                        }                                        
                                        finally
                                        {
                                            // Runs alike on break, continue or exception. The lock
                                            // is closed before deletion because its handle was
                                            // opened sharing nothing, delete included.
                                            lockRequestSend.Close();
                                            File.Delete(requestFileName);
                                        }
                                        break;
                                    }
                            # endregion Send Request
                            
                            #region Send Add Info
                                case TransmissionType.AddInfo:
                                {
                                    // Unlike requests, add info is not reloaded from its file, so
                                    // the status checked below is the in-memory one read through
                                    // the wrapper.
                                    AddInfo addInfo = transmission.Object as AddInfo;
                                    string requestFileName = Path.ChangeExtension(((AddInfoFile)addInfo.InternalAddInfo).FileName, ".ksax");
                                    
                                    FileStream lockRequestSend = new FileStream(requestFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                                    try
                                    {                                        
                                        if (!File.Exists(((AddInfoFile)addInfo.InternalAddInfo).FileName))
                                            continue;

                                        // Only Submitted or Sending items are sent. There is no
                                        // rollback here, so a failed upload leaves the status at
                                        // Sending, which this check still accepts on a later
                                        // attempt, unless the handler below changes it.
                                        if (addInfo.Status == AddInfoStatus.Submitted || addInfo.Status == AddInfoStatus.Sending)
                                        {
                                            new AddInfoMethods().SetSending(addInfo.InternalAddInfo);
                                            new AddInfoMethods().TransmitAddInfo(transmission.UserLogon, addInfo.InternalAddInfo, _parameters.ProgressChangedDelegate, _parameters.ProgressCompletedDelegate);
                                            new AddInfoMethods().SetTransmitted(addInfo.InternalAddInfo);
                                            SdLib.Instance.OnAddInfoComplete(addInfo);
                                        }
                                    }
                                    finally
                                    {
                                        lockRequestSend.Close();
                                        File.Delete(requestFileName);
                                    }
                                    break;
                                }   
                                #endregion
                                                         
							#region Send Fingerprint
							case TransmissionType.Fingerprint:
								{
									FingerRequest fingerRequest = transmission.Object as FingerRequest;
									// Same lock-file pattern as for requests, with its own
									// extension and keyed on the fingerprint request's file.
									string requestFileName = Path.ChangeExtension(((AfisFileRequest)fingerRequest._afisRequest).Filename, ".ksfx");

									FileStream lockRequestSend = new FileStream(requestFileName, FileMode.Create, FileAccess.Write, FileShare.None);
									try
									{
										if (!File.Exists(((AfisFileRequest)fingerRequest._afisRequest).Filename))
											continue;

										// Follows the add-info sequence of Sending, upload,
										// Transmitted and then the completion event, and only for
										// Submitted or Sending items.
										if (fingerRequest.Status == AfisRequestStatus.Submitted || fingerRequest.Status == AfisRequestStatus.Sending)
										{
											new AfisRequestMethods().SetSending(fingerRequest._afisRequest);
											new AfisRequestMethods().TransmitFingerprint(transmission.UserLogon, fingerRequest._afisRequest, _parameters.ProgressChangedDelegate, _parameters.ProgressCompletedDelegate);
											new AfisRequestMethods().SetTransmitted(fingerRequest._afisRequest);
											SdLib.Instance.OnFingerPrintComplete(fingerRequest);
										}
									}
									finally
									{
										lockRequestSend.Close();
										File.Delete(requestFileName);
									}
									break;
								}
							#endregion

                            #region Send Attachment
                            case TransmissionType.Document:
                                {
                                    Request request = transmission.Object as Request;
                                    // Documents reuse the request's file path with a separate lock
                                    // extension, so a request and its documents each get their own
                                    // lock file.
                                    string requestFileName = Path.ChangeExtension(((FileRequest)request.InternalRequest).Filename, ".ksdx");

                                    FileStream lockRequestSend = new FileStream(requestFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                                    try
                                    {                                        
                                        if (!File.Exists(((FileRequest)request.InternalRequest).Filename))
                                            continue;                                        
                                        
                                        // The status is read through the wrapper without reloading
                                        // the file, using TransmitStatus values rather than
                                        // RequestTransmitStatus; Ready, Submitted and Sending are
                                        // sent.
                                        if (request.TransmitStatus == TransmitStatus.Ready || request.TransmitStatus == TransmitStatus.Submitted || request.TransmitStatus == TransmitStatus.Sending)
                                        {
											new RequestMethods().SetSending(request.InternalRequest);
											new RequestMethods().TransmitDocuments(transmission.UserLogon,
                                                                            request.ClientKey,
                                                                            request.RequestKey, -1,
                                                                            ((FileRequest)request.InternalRequest).Filename,
                                                                            _parameters.ProgressChangedDelegate, _parameters.ProgressCompletedDelegate);
                                            new RequestMethods().SetTransmitted(request.InternalRequest);
                                            SdLib.Instance.OnAttachmentComplete(request);
                                        }
                                    }
                                    finally
                                    {
                                        lockRequestSend.Close();
                                        File.Delete(requestFileName);
                                    }
                                    break;
                                }  
                                #endregion

                        }                                                
                    }
                    catch (FileUploadException ex)
                    {
						SdLib.Instance.OnSendProgress(_currentFile, _numberOfFiles, _percenatgeOfFileComplete, _percentageComplete, ex);
						// These codes are handled only for AddInfo, which is marked received,
						// uploaded or cancelled and completed. Other types keep the error for the
						// completion report, since the general catch below does not cover this
						// handler; any other code is swallowed after the progress report.
						if (ex.Code == ServiceFaults.AlreadyUploaded || ex.Code == ServiceFaults.AlreadyReceived || ex.Code == ServiceFaults.Cancelled)
                        {
                            // If the file was already sent or cancelled, then do not try send again.
                            if (transmission.Type == TransmissionType.AddInfo)
                            {
                                // lException is left untouched for these add-info codes, so a
                                // batch whose only failures are these finishes with no error
                                // passed to OnSendComplete.
                                AddInfo addInfo = transmission.Object as AddInfo;
                                if (ex.Code == ServiceFaults.AlreadyReceived)
                                    new AddInfoMethods().SetAlreadyReceived(addInfo.InternalAddInfo);
                                if (ex.Code == ServiceFaults.AlreadyUploaded)
                                    new AddInfoMethods().SetAlreadyUploaded(addInfo.InternalAddInfo);
                                if (ex.Code == ServiceFaults.Cancelled)
                                    new AddInfoMethods().SetCancelled(addInfo.InternalAddInfo);
                                SdLib.Instance.OnAddInfoComplete(addInfo);
                            }
                            else
                                lException = ex;
                        }
                    }
                    catch (Exception ex)
                    {
						FileUtilities.LogDebug("before exception OnSendProgress");
						// Any other failure, including those rethrown by the request retries
						// above, is recorded and reported. The item is not queued again here, and
						// the loop carries on.
						lException = ex;
						
						SdLib.Instance.OnSendProgress(_currentFile, _numberOfFiles, _percenatgeOfFileComplete, _percentageComplete, ex);
						FileUtilities.LogDebug("after exception OnSendProgress");
					}
                }

                // Complete
               if (_parameters.TransmitQueue.Count() == 0)
                {
                    // Runs once per batch when the queue has drained, which can be right after its
                    // last item was sent. The batch's last error goes to OnSendComplete, and the
                    // flag and counters are reset so the next pop starts a new batch with
                    // OnSendStart.
                    if (lFirstTransmission == false)
                    {
                        lFirstTransmission = true;
						SdLib.Instance.OnSendComplete(0, lException);
						lException = null;
						_currentFile = 0;
                        _numberOfFiles = 0;
                        _percentageComplete = 0;
                        _percenatgeOfFileComplete = 0;
                    }

					// Idle wait while the queue is empty. With the default 500 ms for both delays,
					// an empty pass waits about 1000 ms in all, since the message delay below
					// follows.
					Thread.Sleep(_parameters.ProcessLoopDelay);
                }

				// Runs after every pass not cut short by continue, so it also spaces out items
				// sent back to back.
				Thread.Sleep(_parameters.ProcessMessageDelay);

				#endregion

				// Finish
                if (_requestedStop == true)
                    return;
            }
        }

        #endregion

    }
}
