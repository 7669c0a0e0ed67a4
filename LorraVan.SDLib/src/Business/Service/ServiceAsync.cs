using System;
using System.Threading;

namespace LorraVan.Business.Service
{
    /// <summary>
    /// Runs a service call on a pool thread and completes through AsyncUserState.Delegate, with the error in
    /// Error instead of a throw. The completion is posted to the caller's synchronization context (the UI
    /// thread when a form starts the call), as the proxies' generated async methods did.
    /// </summary>
    internal static class ServiceAsync
    {
        internal static void Run(AsyncUserState aState, Func<object> aCall, object aUserData)
        {
            SynchronizationContext vContext = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(delegate(object aIgnored)
            {
                AsyncCompletedEventArgs vArgs = new AsyncCompletedEventArgs();
                vArgs.UserState = aState;
                vArgs.UserData = aUserData;
                try
                {
                    vArgs.Result = aCall();
                }
                catch (Exception ex)
                {
                    vArgs.Result = null;
                    vArgs.Error = ex;
                }
                if (aState != null && aState.Delegate != null)
                    PostOrCall(vContext, delegate(object aUnused) { aState.Delegate(vArgs); });
            });
        }

        /// <summary>
        /// Runs aCall on aContext (the caller's UI thread) when there is one, else at once. An error of a
        /// posted aCall goes to Application.ThreadException, as the .NET Framework does with the error of a
        /// callback it marshals; Mono keeps it in the unread asynchronous result instead.
        /// </summary>
        internal static void PostOrCall(SynchronizationContext aContext, SendOrPostCallback aCall)
        {
            if (aContext == null)
            {
                aCall(null);
                return;
            }
            aContext.Post(delegate(object aState)
            {
                try
                {
                    aCall(aState);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.Application.OnThreadException(ex);
                }
            }, null);
        }

        internal static void Run(AsyncUserState aState, Func<object> aCall)
        {
            Run(aState, aCall, null);
        }
    }
}
