using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LorraVan.Business;
using LorraVan.Business.Service;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Add-infos
      public delegate void GetAddInfosAsyncCompletedDelegate(GetAddInfosAsyncEventArgs e);

      /// <summary>
      /// Raised on a thread-pool thread with the add-infos GetAddInfosAsync collected.
      /// </summary>
      public event GetAddInfosAsyncCompletedDelegate GetAddInfosAsyncCompleted;

      /// <summary>
      /// Folder under DataFolder that keeps the add-info files (one "&lt;AddInfoKey&gt;.ksa" each).
      /// </summary>
      public string AddInfoFolder
      {
         get { return Path.Combine(DataFolder, "AddInfo"); }
      }

      /// <summary>
      /// Collects the add-infos: online, the service's list is fetched first and every add-info
      /// that has no file yet is kept as a new one; the result is all add-info files. Offline only
      /// the files are read. A failing service call leaves Error set next to the files read.
      /// </summary>
      public void GetAddInfosAsync(object aUserState)
      {
         bool vOnline = LoggedIn && OnlineSession;
         UserLogon vLogon = _user;
         SynchronizationContext vContext = SynchronizationContext.Current;
         ThreadPool.QueueUserWorkItem(delegate(object aUnused)
         {
            GetAddInfosAsyncEventArgs vArgs = new GetAddInfosAsyncEventArgs();
            vArgs.UserState = aUserState;
            try
            {
               if (vOnline)
               {
                  try
                  {
                     StoreServerAddInfos(new AddInfoMethods().GetAddInfos(vLogon));
                  }
                  catch (Exception ex)
                  {
                     vArgs.Error = ex;
                  }
               }
               vArgs.Result = GetAddInfos();
            }
            catch (Exception ex)
            {
               vArgs.Error = ex;
               vArgs.Result = new AddInfoList();
            }

            GetAddInfosAsyncCompletedDelegate vHandler = GetAddInfosAsyncCompleted;
            if (vHandler != null)
               ServiceAsync.PostOrCall(vContext, delegate(object aIgnored) { vHandler(vArgs); });
         });
      }

      /// <summary>
      /// The add-infos kept in the add-info folder.
      /// </summary>
      public AddInfoList GetAddInfos()
      {
         AddInfoList vList = new AddInfoList();
         if (!Directory.Exists(AddInfoFolder))
            return vList;

         string[] vFiles = Directory.GetFiles(AddInfoFolder, "*.ksa");
         Array.Sort(vFiles, StringComparer.OrdinalIgnoreCase);
         AddInfoMethods vMethods = new AddInfoMethods();
         foreach (string vFile in vFiles)
         {
            try
            {
               vList.Add(new AddInfo(vMethods.GetAddInfoFromFile(vFile)));
            }
            catch
            {
               // A damaged file is left out of the list.
            }
         }
         return vList;
      }

      /// <summary>
      /// Keeps the service's add-infos that have no file yet; a file already there holds the
      /// answer being worked on and is left as it is.
      /// </summary>
      private void StoreServerAddInfos(List<AddInfoReport> aAddInfos)
      {
         Directory.CreateDirectory(AddInfoFolder);
         AddInfoMethods vMethods = new AddInfoMethods();
         lock (_addInfoLock)
         {
            foreach (AddInfoReport vReport in aAddInfos)
            {
               if (File.Exists(Path.Combine(AddInfoFolder, vReport.AddInfoKey.ToString() + ".ksa")))
                  continue;
               vMethods.SaveAddInfo(vReport, AddInfoFolder);
            }
         }
      }

      private readonly object _addInfoLock = new object();

      /// <summary>
      /// Locks the add-info for editing.
      /// </summary>
      public void OpenAddInfo(AddInfo aAddInfo)
      {
         if (!AddInfoHasFile(aAddInfo))
            SaveAddInfo(aAddInfo);
         new AddInfoMethods().Open(aAddInfo.InternalAddInfo);
      }

      public void CloseAddInfo(AddInfo aAddInfo)
      {
         if (AddInfoHasFile(aAddInfo))
            new AddInfoMethods().Close(aAddInfo.InternalAddInfo);
      }

      /// <summary>
      /// Writes the add-info to its file. A complete answer (marked Submitted while edited) is
      /// kept as Ready, waiting to be submitted.
      /// </summary>
      public void SaveAddInfo(AddInfo aAddInfo)
      {
         if (aAddInfo.Status == AddInfoStatus.Submitted)
            aAddInfo.Status = AddInfoStatus.Ready;
         Directory.CreateDirectory(AddInfoFolder);
         new AddInfoMethods().SaveAddInfo(aAddInfo.InternalAddInfo, AddInfoFolder);
      }

      public void DeleteAddInfo(AddInfo aAddInfo)
      {
         if (AddInfoHasFile(aAddInfo))
            new AddInfoMethods().Delete(aAddInfo.InternalAddInfo);
      }

      /// <summary>
      /// Submits a completed answer: it is marked Submitted and, with aSendNow, queued for the
      /// transmit thread.
      /// </summary>
      public void SubmitAddInfo(AddInfo aAddInfo, bool aSendNow)
      {
         if (aAddInfo.Status != AddInfoStatus.Ready && aAddInfo.Status != AddInfoStatus.Submitted && aAddInfo.Status != AddInfoStatus.Sending)
            throw new Exception("Only a completed answer can be submitted.");
         if (!AddInfoHasFile(aAddInfo))
            SaveAddInfo(aAddInfo);

         if (aAddInfo.Status == AddInfoStatus.Ready)
            new AddInfoMethods().SetSubmitted(aAddInfo.InternalAddInfo);
         if (aSendNow)
            QueueTransmission(TransmissionType.AddInfo, aAddInfo, CurrentLocation ?? new Location());
      }

      /// <summary>
      /// Stores a document (under its file name) with the answer.
      /// </summary>
      public void AddDocument(AddInfo aAddInfo, string aFileName)
      {
         new AddInfoMethods().AddDocument(aAddInfo.InternalAddInfo, aFileName);
      }

      public void DeleteDocument(AddInfo aAddInfo, string aDocumentName)
      {
         new AddInfoMethods().DeleteDocument(aAddInfo.InternalAddInfo, aDocumentName);
      }

      public void ExportDocument(AddInfo aAddInfo, string aDocumentName, string aFileName)
      {
         new AddInfoMethods().ExportDocument(aAddInfo.InternalAddInfo, aDocumentName, aFileName);
      }

      public string[] GetDocuments(AddInfo aAddInfo)
      {
         return new AddInfoMethods().GetDocuments(aAddInfo.InternalAddInfo);
      }

      private static bool AddInfoHasFile(AddInfo aAddInfo)
      {
         AddInfoFile vFile = aAddInfo.InternalAddInfo as AddInfoFile;
         return vFile != null && !string.IsNullOrEmpty(vFile.FileName) && File.Exists(vFile.FileName);
      }
      #endregion

      #region Notifications
      /// <summary>
      /// The notifications of the last successful GetNotificationsAsync.
      /// </summary>
      private List<Notification> _notifications = new List<Notification>();

      public event GetNotificationsAsyncCompletedDelegate GetNotificationsAsyncCompleted;
      public event PutNotificationCompleteDelegate PutNotificationCompleted;

      /// <summary>
      /// Fetches the user's notifications (deleted ones left out). GetNotificationsAsyncCompleted
      /// carries them; on error or offline its Result is an empty list and Error is set.
      /// </summary>
      public void GetNotificationsAsync(object aUserState)
      {
         AsyncUserState vState = OnlineState(aUserState, OnGetNotificationsAsyncComplete);
         if (vState == null)
            return;
         new MasterDataMethods().GetNotificationsAsync(_user, vState);
      }

      private void OnGetNotificationsAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         List<Notification> vList = new List<Notification>();
         List<LorraVan.Business.MasterData.Notification> vResult = e.Result as List<LorraVan.Business.MasterData.Notification>;
         if (e.Error == null && vResult != null)
         {
            foreach (LorraVan.Business.MasterData.Notification vNotification in vResult)
            {
               if (vNotification.Status != NotificationStatus.Deleted)
                  vList.Add(new Notification(vNotification));
            }
            lock (_notifications)
            {
               _notifications.Clear();
               _notifications.AddRange(vList);
            }
         }

         GetNotificationsAsyncCompletedDelegate vHandler = GetNotificationsAsyncCompleted;
         if (vHandler != null)
         {
            GetNotificationsAsyncEventArgs vArgs = new GetNotificationsAsyncEventArgs();
            vArgs.Cancelled = e.Cancelled;
            vArgs.Error = e.Error;
            vArgs.UserState = CallerState(e);
            vArgs.Result = vList;
            vHandler(vArgs);
         }
      }

      /// <summary>
      /// Sets the status of a notification (read, deleted) at the service on a thread-pool
      /// thread; PutNotificationCompleted follows with the notification as Result.
      /// </summary>
      public void SetNotificationStatus(Notification aNotification, NotificationStatus aStatus)
      {
         bool vOnline = LoggedIn && OnlineSession;
         UserLogon vLogon = _user;
         SynchronizationContext vContext = SynchronizationContext.Current;
         ThreadPool.QueueUserWorkItem(delegate(object aUnused)
         {
            SetNotificationStatusEventArgs vArgs = new SetNotificationStatusEventArgs();
            vArgs.Result = aNotification;
            try
            {
               if (!vOnline)
                  throw new Exception("Not connected");
               new MasterDataMethods().SetNotificationStatus(vLogon, aNotification.Key, aStatus);
               aNotification.Status = aStatus;
               if (aStatus == NotificationStatus.Deleted)
               {
                  lock (_notifications)
                     _notifications.RemoveAll(c => c.Key == aNotification.Key);
               }
            }
            catch (Exception ex)
            {
               vArgs.Error = ex;
            }

            PutNotificationCompleteDelegate vHandler = PutNotificationCompleted;
            if (vHandler != null)
               ServiceAsync.PostOrCall(vContext, delegate(object aIgnored) { vHandler(vArgs); });
         });
      }

      /// <summary>
      /// Number of unread notifications among those last fetched.
      /// </summary>
      public int GetNotReadCount()
      {
         lock (_notifications)
            return _notifications.FindAll(c => c.Status == NotificationStatus.Unread).Count;
      }
      #endregion
   }
}
