/*
 * Calls the second SOAP service, which handles add-info reports, notifications, hosted
 * fingerprints, the AFIS user token and the environment. It works like EpcvRequest: each method
 * posts its arguments in one document-literal message and casts the first element of Invoke's
 * result to its return type. Unlike EpcvRequest it takes its address from
 * ServiceSettings.EpcvServiceUrl, while the namespace and timeout are shared.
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
    /// Proxy of the general service (epcvService.asmx): add-infos, notifications, hosted fingerprints, AFIS token, environment.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "epcvServiceSoap", Namespace = ServiceSettings.Namespace)]
    public class EpcvService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The address is read once per instance, so an instance built before
        /// ServiceSettings.EpcvServiceUrl changes keeps calling the old address.
        /// </summary>
        public EpcvService()
        {
            this.Url = ServiceSettings.EpcvServiceUrl;
            this.Timeout = ServiceSettings.Timeout;
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetAddInfos", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<AddInfoReport> GetAddInfos(UserLogon aUserLogon)
        {
            // Add-infos are read as a list of AddInfoReport and sent back one report at a time
            // through SubmitAddInfo, which returns nothing.
            object[] vResults = this.Invoke("GetAddInfos", new object[] { aUserLogon });
            return (List<AddInfoReport>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/SubmitAddInfo", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SubmitAddInfo(UserLogon aUserLogon, AddInfoReport aAddInfo)
        {
            this.Invoke("SubmitAddInfo", new object[] { aUserLogon, aAddInfo });
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetNotifications", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<Notification> GetNotifications(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetNotifications", new object[] { aUserLogon });
            return (List<Notification>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/SetNotificationStatus", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SetNotificationStatus(UserLogon aUserLogon, int aNotificationKey, LorraVan.SDLib.NotificationStatus aStatus)
        {
            // The XML serializer writes the NotificationStatus value as its member name, so
            // renaming an enum member changes the text the service receives.
            this.Invoke("SetNotificationStatus", new object[] { aUserLogon, aNotificationKey, aStatus });
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetHostedFingers", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public List<FingerPrintHost> GetHostedFingers(UserLogon aUserLogon, FingerPrintFilter aFilter)
        {
            // aFilter is sent whole with the logon, and the matching hosts come back as
            // FingerPrintHost objects.
            object[] vResults = this.Invoke("GetHostedFingers", new object[] { aUserLogon, aFilter });
            return (List<FingerPrintHost>)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetAfisUserToken", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetAfisUserToken(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetAfisUserToken", new object[] { aUserLogon });
            // The token travels as base64 text, the XML form of a byte array, and is decoded back
            // to bytes before this cast; its contents are not read here.
            return (byte[])vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/GetEnvironment", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public SmartEnvironment GetEnvironment(UserLogon aUserLogon)
        {
            object[] vResults = this.Invoke("GetEnvironment", new object[] { aUserLogon });
            // The environment arrives as one SmartEnvironment object deserialized from the reply.
            return (SmartEnvironment)vResults[0];
        }
    }
}
