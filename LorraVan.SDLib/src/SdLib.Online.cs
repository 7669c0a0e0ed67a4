using System;
using System.Collections.Generic;
using System.Threading;
using LorraVan.Business;
using LorraVan.Business.Service;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Online search
      public event FindRequestsAsyncCompletedDelegate FindRequestsAsyncCompleted;
      public event FindRequestsAsyncCompletedDelegate GetPendingRequestsCompleted;
      public event FindRequestsAsyncCompletedDelegate GetRequestsCapturedTodayAsyncCompleted;
      public event FindRequestsAsyncCompletedDelegate GetRequestsCapturedYesterdayAsyncCompleted;
      public event GetRequestAsyncCompletedDelegate GetRequestAsyncCompleted;

      /// <summary>
      /// Searches the service's requests. FindRequestsAsyncCompleted carries the result; when
      /// offline or not logged in it is raised at once with Error set.
      /// </summary>
      public void FindRequestsAsync(RequestFilter aRequestFilter, object aUserState)
      {
         if (aRequestFilter == null)
            throw new ArgumentNullException("aRequestFilter");

         AsyncUserState vState = OnlineState(aUserState, OnFindRequestsAsyncComplete);
         if (vState == null)
            return;
         new RequestMethods().FindRequestsAsync(_user, aRequestFilter._requestFilter, vState);
      }

      public void GetPendingRequestsAsync(object aUserState)
      {
         AsyncUserState vState = OnlineState(aUserState, OnGetPendingRequestsAsyncComplete);
         if (vState == null)
            return;
         new RequestMethods().GetPendingRequestsAsync(_user, vState);
      }

      public void GetRequestsCapturedTodayAsync(object aUserState)
      {
         AsyncUserState vState = OnlineState(aUserState, OnGetRequestsCapturedTodayAsyncComplete);
         if (vState == null)
            return;
         new RequestMethods().GetRequestsCapturedTodayAsync(_user, vState);
      }

      public void GetRequestsCapturedYesterdayAsync(object aUserState)
      {
         AsyncUserState vState = OnlineState(aUserState, OnGetRequestsCapturedYesterdayAsyncComplete);
         if (vState == null)
            return;
         new RequestMethods().GetRequestsCapturedYesterdayAsync(_user, vState);
      }

      private void OnFindRequestsAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         FindRequestsAsyncCompletedDelegate vHandler = FindRequestsAsyncCompleted;
         if (vHandler != null)
            vHandler(ToFindRequestsArgs(e));
      }

      private void OnGetPendingRequestsAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         FindRequestsAsyncCompletedDelegate vHandler = GetPendingRequestsCompleted;
         if (vHandler != null)
            vHandler(ToFindRequestsArgs(e));
      }

      private void OnGetRequestsCapturedTodayAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         FindRequestsAsyncCompletedDelegate vHandler = GetRequestsCapturedTodayAsyncCompleted;
         if (vHandler != null)
            vHandler(ToFindRequestsArgs(e));
      }

      private void OnGetRequestsCapturedYesterdayAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         FindRequestsAsyncCompletedDelegate vHandler = GetRequestsCapturedYesterdayAsyncCompleted;
         if (vHandler != null)
            vHandler(ToFindRequestsArgs(e));
      }

      /// <summary>
      /// Wraps the business result (List of ExtReportRequest) as a ReportRequestList; the user
      /// state is the caller's object. On error the result is an empty list.
      /// </summary>
      private FindRequestsAsyncEventArgs ToFindRequestsArgs(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         FindRequestsAsyncEventArgs vArgs = new FindRequestsAsyncEventArgs();
         vArgs.Cancelled = e.Cancelled;
         vArgs.Error = e.Error;
         vArgs.UserState = CallerState(e);

         ReportRequestList vList = new ReportRequestList();
         List<ExtReportRequest> vResult = e.Result as List<ExtReportRequest>;
         if (e.Error == null && vResult != null)
         {
            foreach (ExtReportRequest vReportRequest in vResult)
               vList.Add(new ReportRequest(vReportRequest));
         }
         vArgs.Result = vList;
         return vArgs;
      }
      #endregion

      #region Reports
      /// <summary>
      /// Fetches the report XML of a server request; GetRequestAsyncCompleted carries it with the
      /// stylesheet location in Userdata.
      /// </summary>
      public void GetRequestAsync(int aClientKey, int aRequestKey, string aHost, object aUserState)
      {
         AsyncUserState vState = OnlineState(aUserState, OnGetRequestAsyncComplete);
         if (vState == null)
            return;
         new RequestMethods().GetRequestAsync(_user, aClientKey, aRequestKey, aHost, vState);
      }

      private void OnGetRequestAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         GetRequestAsyncCompletedDelegate vHandler = GetRequestAsyncCompleted;
         if (vHandler == null)
            return;

         GetRequestAsyncEventArgs vArgs = new GetRequestAsyncEventArgs();
         vArgs.Cancelled = e.Cancelled;
         vArgs.Error = e.Error;
         vArgs.UserState = CallerState(e);
         vArgs.Result = e.Result as string;
         vArgs.Userdata = e.UserData;
         vHandler(vArgs);
      }

      /// <summary>
      /// Fetches the properties XML of a server request; aCompleted receives it (Result) with the
      /// stylesheet location in UserData and aUserState as UserState.
      /// </summary>
      public void GetRequestPropertiesAsync(int aClientKey, int aRequestKey, string aHost, object aUserState, AsyncCompletedDelegate aCompleted)
      {
         AsyncCompletedDelegate vRelay = delegate(LorraVan.Business.AsyncCompletedEventArgs e)
         {
            e.UserState = CallerState(e);
            if (aCompleted != null)
               aCompleted(e);
         };

         AsyncUserState vState = OnlineState(aUserState, vRelay);
         if (vState == null)
            return;
         new RequestMethods().GetRequestPropertiesAsync(_user, aClientKey, aRequestKey, aHost, vState);
      }

      /// <summary>
      /// Asks the service to e-mail the PDF report of a request to the user; a refusal comes as
      /// ESdLibValidationException.
      /// </summary>
      public void RequestPdfReport(int aClientKey, int aRequestKey)
      {
         CheckOnlineSession();
         new RequestMethods().RequestPdfReport(_user, aClientKey, aRequestKey);
      }

      /// <summary>
      /// Web address of the results of a server request.
      /// </summary>
      public string GetRequestUrl(int aRequestKey, string aRemoteReference)
      {
         return ServiceSettings.BaseUrl + "/ksoReports/request?requestKey=" + aRequestKey;
      }

      /// <summary>
      /// Makes the service copy a request for a re-check; returns the new request key.
      /// </summary>
      public int CloneRequest(int aClientKey, int aRequestKey)
      {
         CheckOnlineSession();
         return new RequestMethods().CloneRequest(_user, aClientKey, aRequestKey);
      }
      #endregion

      #region Helpers
      private void CheckOnlineSession()
      {
         if (!LoggedIn)
            throw new Exception("Not Logged In");
         if (!OnlineSession)
            throw new Exception("Not connected");
      }

      /// <summary>
      /// The state for a server call, or null after aDelegate was given the reason the call cannot
      /// be made (not logged in online): posted to the caller's synchronization context when it has
      /// one, as every other completion, so a caller never gets it inside its own call.
      /// </summary>
      private AsyncUserState OnlineState(object aUserState, AsyncCompletedDelegate aDelegate)
      {
         AsyncUserState vState = new AsyncUserState();
         vState.Object = aUserState;
         vState.Delegate = aDelegate;

         Exception vError = null;
         if (!LoggedIn)
            vError = new Exception("Not Logged In");
         else if (!OnlineSession)
            vError = new Exception("Not connected");

         if (vError == null)
            return vState;

         LorraVan.Business.AsyncCompletedEventArgs vArgs = new LorraVan.Business.AsyncCompletedEventArgs();
         vArgs.Error = vError;
         vArgs.Offline = true;
         vArgs.UserState = vState;
         ServiceAsync.PostOrCall(SynchronizationContext.Current, delegate(object aUnused) { aDelegate(vArgs); });
         return null;
      }

      /// <summary>
      /// The caller's own state object of a completed call.
      /// </summary>
      private static object CallerState(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         AsyncUserState vState = e.UserState as AsyncUserState;
         return vState == null ? e.UserState : vState.Object;
      }
      #endregion
   }
}
