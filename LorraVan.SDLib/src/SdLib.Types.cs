using System.Collections.Generic;
using System.ComponentModel;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      /// <summary>
      /// Completion notification of the online request searches (find, pending, captured today
      /// and yesterday).
      /// </summary>
      public delegate void FindRequestsAsyncCompletedDelegate(FindRequestsAsyncEventArgs e);

      /// <summary>
      /// Progress of the background transmission; aPercent covers the files of the current call.
      /// </summary>
      public delegate void TransmitProgressDelegate(int aPercent, TransmitProgressEventArgs e);

      /// <summary>
      /// End of an upload of the background transmission; e.Error is set when it failed.
      /// </summary>
      public delegate void TransmitCompleteDelegate(RunWorkerCompletedEventArgs e);

      public delegate void GetNotificationsAsyncCompletedDelegate(GetNotificationsAsyncEventArgs e);

      public delegate void PutNotificationCompleteDelegate(SetNotificationStatusEventArgs e);

      /// <summary>
      /// Result of a request for the additional information requests of the user.
      /// </summary>
      public class GetAddInfosAsyncEventArgs : AsyncEventArgs
      {
         public new AddInfoList Result
         {
            get { return (AddInfoList)base.Result; }
            set { base.Result = value; }
         }
      }

      /// <summary>
      /// Result of a request for the notifications of the user.
      /// </summary>
      public class GetNotificationsAsyncEventArgs : AsyncEventArgs
      {
         public new List<Notification> Result
         {
            get { return (List<Notification>)base.Result; }
            set { base.Result = value; }
         }
      }

      /// <summary>
      /// Outcome of a change of a notification's status; Result is the notification changed.
      /// </summary>
      public class SetNotificationStatusEventArgs : AsyncEventArgs
      {
         public new Notification Result
         {
            get { return (Notification)base.Result; }
            set { base.Result = value; }
         }
      }
   }
}
