/*
 * Client proxy for a three-step chunked upload over SOAP. BeginUpload sends the file's kind, keys,
 * name and size and gets back a transfer id string. UploadChunk then sends bytes at a given offset
 * under that id, and EndUpload closes the transfer, so calls must come in that order. The service
 * URL and the call timeout are set once, at construction, from ServiceSettings. Every operation
 * also carries the session's UserLogon, and a service fault reaches the caller as a SoapException.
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
    /// Proxy of the file transfer service (filetransfer.asmx): uploads in chunks.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "FileTransferSoap", Namespace = ServiceSettings.Namespace)]
    public class FileTransfer : SoapHttpClientProtocol
    {
        public FileTransfer()
        {
            // FileTransferUrl builds on BaseUrl, so constructing the proxy before SetWebUrl has
            // been given a non-empty URL throws InvalidOperationException.
            this.Url = ServiceSettings.FileTransferUrl;
            // Limits each call to 100000 milliseconds.
            this.Timeout = ServiceSettings.Timeout;
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/BeginUpload", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string BeginUpload(UserLogon aUserLogon, string aKind, int aClientKey, int aKey, string aFileName, long aFileSize)
        {
            // Invoke serializes the array by position against this method's parameters, so the
            // order here must match the signature.
            object[] vResults = this.Invoke("BeginUpload", new object[] { aUserLogon, aKind, aClientKey, aKey, aFileName, aFileSize });
            // This id is the aTransferId that UploadChunk and EndUpload expect.
            return (string)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/UploadChunk", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long UploadChunk(UserLogon aUserLogon, string aTransferId, byte[] aBuffer, long aOffset)
        {
            // aOffset is the position of aBuffer's first byte within the whole file.
            object[] vResults = this.Invoke("UploadChunk", new object[] { aUserLogon, aTransferId, aBuffer, aOffset });
            return (long)vResults[0];
        }

        [SoapDocumentMethod(ServiceSettings.Namespace + "/EndUpload", RequestNamespace = ServiceSettings.Namespace, ResponseNamespace = ServiceSettings.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void EndUpload(UserLogon aUserLogon, string aTransferId)
        {
            this.Invoke("EndUpload", new object[] { aUserLogon, aTransferId });
        }
    }
}
