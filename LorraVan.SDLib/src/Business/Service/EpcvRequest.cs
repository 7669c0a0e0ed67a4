/*
 * Calls the request web service over SOAP: each public method posts its arguments as one
 * document-literal message and casts the first returned element to its C# type. Each instance
 * reads the service address and timeout from ServiceSettings when built, and the UserMethods calls
 * create a fresh one each time, so a changed setting applies to the next call. The methods cover
 * session calls, parameter and master data reads, agent updates, request submit and search, and
 * single-request reports. Failures come back as exceptions from Invoke, which UserMethods passes
 * through ServiceFaults.Call, except CheckOnline, which turns any exception into false.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using LorraVan.Business.MasterData;

namespace LorraVan.Business.Service
{
    /// <summary>
    /// Proxy of the request service (epcvRequest.asmx): session, parameters, master data, submit, search and reports.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "epcvRequestSoap", Namespace = ServiceSettings.Namespace)]
    public class EpcvRequest : SoapHttpClientProtocol
    {
        /// <summary>
        /// Url and Timeout are set before any call; Timeout is in milliseconds, as for every
        /// SoapHttpClientProtocol, and a call that runs longer ends in a WebException.
        /// </summary>
        public EpcvRequest()
        {
            this.Url = ServiceSettings.WebUrl;
            this.Timeout = ServiceSettings.Timeout;
        }

        /// <summary>
        /// The first argument is the SOAPAction header, namespace plus method name; Literal and
        /// Wrapped make the body one element named after the method, holding one child per
        /// parameter, named as the C# parameter. Renaming a parameter or changing Namespace changes
        /// what the service receives, so these attributes must keep matching the service's
        /// description.
        /// </summary>
        [SoapDocumentMethod(ServiceSettings.Namespace + "/Ping", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Ping()
        {
            // Invoke finds this method by the name given, so the string must match the C# method
            // name; an empty array is sent because Ping has no parameters.
            object[] vResults = this.Invoke("Ping", new object[0]);
            // Invoke returns the return value first, followed by any out parameters; Ping has
            // none, so only index 0 is read.
            return (bool)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/Login", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ePcvUser Login(UserLogon aUserLogon, string aApplication)
        {
            // The array order must follow the method's parameter order, since Invoke pairs values
            // with parameters by position.
            object[] vResults = this.Invoke("Login", new object[] { aUserLogon, aApplication });
            // The reply has already been deserialized into an ePcvUser by the SOAP client; the
            // cast only recovers the type.
            return (ePcvUser)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/Authenticate", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Authenticate(UserLogon aUserLogon)
        {
            // Nothing is returned, so Invoke's result is dropped; the only sign of failure is an
            // exception, which UserMethods.Authenticate passes through ServiceFaults.Call.
            this.Invoke("Authenticate", new object[] { aUserLogon });
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/ForgotPassword", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void ForgotPassword(string aUserName, bool aTestMode, string aVersion)
        {
            this.Invoke("ForgotPassword", new object[] { aUserName, aTestMode, aVersion });
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/ChangePassword", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void ChangePassword(string aUserName, string aOldPassword, string aNewPassword)
        {
            this.Invoke("ChangePassword", new object[] { aUserName, aOldPassword, aNewPassword });
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/ResetPassword", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void ResetPassword(UserLogon aUserLogon, string aAgentUserName, string aNewPassword)
        {
            // aUserLogon identifies the administrator making the change, while aAgentUserName
            // names the agent whose password is replaced; the two must not be swapped in the
            // array.
            this.Invoke("ResetPassword", new object[] { aUserLogon, aAgentUserName, aNewPassword });
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetParameter", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ExtParameter GetParameter(UserLogon aUserLogon)
        {
            // UserMethods.GetParameter and, through ServiceAsync.Run, GetParameterAsync both end
            // here; the async form hands this ExtParameter back as aState's Result.
            object[] vResults = this.Invoke("GetParameter", new object[] { aUserLogon });
            return (ExtParameter)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetItemTypes", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<ItemType> GetItemTypes(UserLogon aUserLogon)
        {
            // The master data reads (item types, groups, tables, prerequisites) return the same
            // list types OfflineCache stores, so their results can be written to offline.ksd for
            // work without the service.
            object[] vResults = this.Invoke("GetItemTypes", new object[] { aUserLogon });
            return (List<ItemType>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetItemTypeGroups", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<ItemTypeGroup> GetItemTypeGroups(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetItemTypeGroups", new object[] { aUserLogon });
            return (List<ItemTypeGroup>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/SaveItemTypeGroups", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SaveItemTypeGroups(UserLogon aUserLogon, List<ItemTypeGroup> aGroups)
        {
            // Sends the whole group list back with the logon; the reply carries no data, so
            // success shows only as the absence of an exception.
            this.Invoke("SaveItemTypeGroups", new object[] { aUserLogon, aGroups });
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetTables", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<Table> GetTables(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetTables", new object[] { aUserLogon });
            // Table here is LorraVan.Business.MasterData.Table, from the using directive, the same
            // type as OfflineCache.TableList.
            return (List<Table>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetPrerequisites", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<PrerequisiteGroupEx> GetPrerequisites(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetPrerequisites", new object[] { aUserLogon });
            return (List<PrerequisiteGroupEx>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetCountries", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<Country> GetCountries(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetCountries", new object[] { aUserLogon });
            return (List<Country>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetBranches", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<Client> GetBranches(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetBranches", new object[] { aUserLogon });
            return (List<Client>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetAgents", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<Agent> GetAgents(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetAgents", new object[] { aUserLogon });
            return (List<Agent>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/UpdateAgent", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateAgent(UserLogon aUserLogon, Agent aAgent)
        {
            // Sends one Agent changed on this side with the caller's logon; the service's answer
            // holds no data.
            this.Invoke("UpdateAgent", new object[] { aUserLogon, aAgent });
        }

        /// <summary>
        /// Because Request carries XmlInclude(FileRequest), a FileRequest may be passed here and is
        /// sent with its derived type marked in the XML.
        /// </summary>
        [SoapDocumentMethod(ServiceSettings.Namespace + "/SubmitRequest", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Request SubmitRequest(UserLogon aUserLogon, Request aRequest)
        {
            // The reply is a separate Request deserialized from the response; aRequest is not
            // changed by this call, so anything the service sets is seen only in the returned
            // object.
            object[] vResults = this.Invoke("SubmitRequest", new object[] { aUserLogon, aRequest });
            return (Request)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/FindRequests", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<ExtReportRequest> FindRequests(UserLogon aUserLogon, RequestFilter aFilter)
        {
            // TopCount in aFilter is a plain int, so it is always sent and is 0 when left unset.
            object[] vResults = this.Invoke("FindRequests", new object[] { aUserLogon, aFilter });
            return (List<ExtReportRequest>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetPendingRequests", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<ExtReportRequest> GetPendingRequests(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetPendingRequests", new object[] { aUserLogon });
            return (List<ExtReportRequest>)vResults[0];
        }

        /// <summary>
        /// These fixed reports take only the logon; which requests count as pending, today or
        /// yesterday is decided by the service, since no date is sent from this side.
        /// </summary>
        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetRequestsCapturedToday", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<ExtReportRequest> GetRequestsCapturedToday(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetRequestsCapturedToday", new object[] { aUserLogon });
            return (List<ExtReportRequest>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetRequestsCapturedYesterday", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<ExtReportRequest> GetRequestsCapturedYesterday(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetRequestsCapturedYesterday", new object[] { aUserLogon });
            return (List<ExtReportRequest>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetRequest", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetRequest(UserLogon aUserLogon, int aClientKey, int aRequestKey)
        {
            object[] vResults = this.Invoke("GetRequest", new object[] { aUserLogon, aClientKey, aRequestKey });
            // The request comes back as one string rather than a typed Request, and this method
            // does not parse it.
            return (string)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetRequestProperties", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetRequestProperties(UserLogon aUserLogon, int aClientKey, int aRequestKey)
        {
            object[] vResults = this.Invoke("GetRequestProperties", new object[] { aUserLogon, aClientKey, aRequestKey });
            return (string)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/RequestPdfReport", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void RequestPdfReport(UserLogon aUserLogon, int aClientKey, int aRequestKey)
        {
            // No report data comes back from this call; it returns once the service has answered,
            // or Invoke throws.
            this.Invoke("RequestPdfReport", new object[] { aUserLogon, aClientKey, aRequestKey });
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/CloneRequest", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CloneRequest(UserLogon aUserLogon, int aClientKey, int aRequestKey)
        {
            object[] vResults = this.Invoke("CloneRequest", new object[] { aUserLogon, aClientKey, aRequestKey });
            // The service's int answer is unboxed from the first result element.
            return (int)vResults[0];
        }
    }
}
