using System;
using System.Threading;

namespace LorraVan.Business.Service
{
    /// <summary>
    /// Runs a service call on a pool thread and completes through AsyncUserState.Delegate, with the error in
    /// Error instead of a throw.
    /// </summary>
    internal static class ServiceAsync
    {
        internal static void Run(AsyncUserState aState, Func<object> aCall, object aUserData)
        {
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
                    aState.Delegate(vArgs);
            });
        }

        internal static void Run(AsyncUserState aState, Func<object> aCall)
        {
            Run(aState, aCall, null);
        }
    }
}
