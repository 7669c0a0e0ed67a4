/*
 * Each query builds a fresh EpcvService and runs the call inside ServiceFaults.Call; the
 * asynchronous variant reuses the synchronous method.
 */
using System.Collections.Generic;
using LorraVan.Business.Service;

namespace LorraVan.Business
{
    /// <summary>
    /// Fingerprints hosted by the service.
    /// </summary>
    public class FingerprintHostMethods
    {
        public List<FingerPrintHost> GetHostedFingers(UserLogon aUserLogon, FingerPrintFilter aFilter)
        {
            EpcvService vService = new EpcvService();
            return ServiceFaults.Call(() => vService.GetHostedFingers(aUserLogon, aFilter));
        }

        /// <summary>
        /// Completes through aState.Delegate with Result = List&lt;FingerPrintHost&gt;.
        /// </summary>
        public void GetHostedFingersAsync(UserLogon aUserLogon, FingerPrintFilter aFilter, AsyncUserState aState)
        {
            // The lambda captures the arguments and calls GetHostedFingers, so both paths share
            // the same ServiceFaults.Call wrapping.
            ServiceAsync.Run(aState, () => GetHostedFingers(aUserLogon, aFilter));
        }
    }
}
