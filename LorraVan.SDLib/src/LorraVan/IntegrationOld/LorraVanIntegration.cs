using System.Collections.Generic;
using System.Linq;

namespace LorraVan.IntegrationOld
{
    /// <summary>
    /// GetPersonsAsyncCompleteDelegate & GetPersonAsyncCompleteDelegate
    /// Defines the delegates that the async method should call once completed so
    /// that the results may be used
    /// </summary>
    public delegate void GetPersonsAsyncCompleteDelegate(GetPersonsEventArgs e);
    /// <summary>
    /// The async methods report completion through these delegates; a failure is carried in the
    /// Error of the event args rather than thrown.
    /// </summary>
    public delegate void GetPersonAsyncCompleteDelegate(GetPersonEventArgs e);

    /// <summary>
    /// ILorraVanIntegration
    /// Defines the integration methods for LorraVan
    /// </summary>
    public interface ILorravanIntegration
    {
        /// <summary>
        /// Integration caption - to give the system administrator an idea
        /// of what foreign call has been hooked up to
        /// </summary>
        string Caption { get; set; }

        /// <summary>
        /// The GetPersonsCompleted delegate used by the async method
        /// when complete
        /// </summary>
        GetPersonsAsyncCompleteDelegate GetPersonsCompleted { get; set; }

        /// <summary>
        /// The GetPersonCompleted delegate used by the async method
        /// when complete
        /// </summary>
        GetPersonAsyncCompleteDelegate GetPersonCompleted { get; set; }

        /// <summary>
        /// GetPersons method, pass in a PersonFilter object and we respond with a PersonList
        /// </summary>
        /// <param name="aPersonFilter"></param>
        /// <param name="aToken"></param>
        /// <returns></returns>
        List<Person> GetPersons(PersonFilter aPersonFilter, Token aToken);

        /// <summary>
        /// GetPerson method, passin in a Person object and we respond with a person object with additional attribute
        /// information filled in for the autofilling of screening data, we don't need to provide all, CNIC seems to be a lot of log information
        /// </summary>
        /// <param name="aPerson"></param>
        /// <param name="aToken"></param>
        /// <returns></returns>
        GetPersonResult GetPerson(Person aPerson, Token aToken);

        /// <summary>
        /// GetPersonsAsync method, pass in a PersonFilter object and we respond with a PersonList
        /// </summary>
        /// <param name="aPersonFilter"></param>
        /// <param name="aToken"></param>
        /// <param name="aUserState"></param>
        void GetPersonsAsync(PersonFilter aPersonFilter, Token aToken, object aUserState);

        /// <summary>
        /// GetPerson method, passin in a Person object and we respond with a person object with additional attribute
        /// information filled in for the autofilling of screening data, we don't need to provide all, CNIC seems to be a lot of log information
        /// </summary>
        /// <param name="aPerson"></param>
        /// <param name="aToken"></param>
        /// <param name="aUserState"></param>
        void GetPersonAsync(Person aPerson, Token aToken, object aUserState);

        /// <summary>
        /// Setup allows the integration developer to give additional information and get 
        /// information from the user to setup the token for username/password lookups which
        /// will be these details stored in our smartsetup.  This setup will always be triggered from
        /// an applicant enrolment menu item
        /// </summary>
        void Setup ();
    }
}
