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
                {
                    if (vContext != null)
                        vContext.Post(delegate(object aUnused) { aState.Delegate(vArgs); }, null);
                    else
                        aState.Delegate(vArgs);
                }
            });
        }

        internal static void Run(AsyncUserState aState, Func<object> aCall)
        {
            Run(aState, aCall, null);
        }
    }
}
