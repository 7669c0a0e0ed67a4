using System.Linq;

namespace LorraVan.Integration
{
    /// <summary>
    /// ILorraVanIntegrationSetup interface to contain methods
    /// that will setup a provider integration
    /// </summary>
    public interface ILorraVanIntegrationSetup
    {
          /// <summary>
        /// Setup allows the integration developer to give additional information and get 
        /// information from the user to setup the token for username/password lookups which
        /// will be these details stored in our smartsetup.  This setup will always be triggered from
        /// an applicant enrolment menu item
        /// </summary>
        void Setup();
    }
}
