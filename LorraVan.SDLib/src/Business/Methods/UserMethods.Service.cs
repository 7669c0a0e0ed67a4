using System;
using LorraVan.Business.Service;

namespace LorraVan.Business
{
    /// <summary>
    /// Server half of UserMethods: the session calls of the request service.
    /// </summary>
    public partial class UserMethods
    {
        /// <summary>
        /// Logs on to the service. Throws ESdLibAuthenticateException for a wrong user name or password and
        /// ESdLibDisallowLogonException for a user that may not log on.
        /// </summary>
        public ePcvUser Login(UserLogon aUserLogon, string aApplication)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.Login(aUserLogon, aApplication));
        }

        /// <summary>
        /// Checks the credentials only; throws as Login does.
        /// </summary>
        public void Authenticate(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceFaults.Call(() => vService.Authenticate(aUserLogon));
        }

        /// <summary>
        /// Asks the service to e-mail the user's password to the user.
        /// </summary>
        public void ForgotPassword(string aUserName, bool aTestMode, string aVersion)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceFaults.Call(() => vService.ForgotPassword(aUserName, aTestMode, aVersion));
        }

        public void ChangePassword(string aUsername, string aOldPassword, string aNewPassword)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceFaults.Call(() => vService.ChangePassword(aUsername, aOldPassword, aNewPassword));
        }

        /// <summary>
        /// An administrator (aUserLogon) sets a new password for one of his agents.
        /// </summary>
        public void ResetPassword(UserLogon aUserLogon, string aAgentUsername, string aNewPassword)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceFaults.Call(() => vService.ResetPassword(aUserLogon, aAgentUsername, aNewPassword));
        }

        /// <summary>
        /// True when the service answers; never throws.
        /// </summary>
        public bool CheckOnline()
        {
            try
            {
                EpcvRequest vService = new EpcvRequest();
                return vService.Ping();
            }
            catch (Exception)
            {
                return false;
            }
        }

        public ExtParameter GetParameter(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetParameter(aUserLogon));
        }

        /// <summary>
        /// Completes through aState.Delegate with Result = ExtParameter.
        /// </summary>
        public void GetParameterAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetParameter(aUserLogon));
        }
    }
}
