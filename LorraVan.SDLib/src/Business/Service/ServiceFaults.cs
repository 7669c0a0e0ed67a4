/*
 * Maps the service's refusals to the exceptions callers catch. GetCode reads a numeric Code from a
 * SOAP fault's detail, and Translate chooses the exception type by that code. Call runs a proxy
 * call and rethrows any SoapException in its translated form, while every other exception passes
 * through unchanged.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml;
using LorraVan.SDLib;

namespace LorraVan.Business.Service
{
    /// <summary>
    /// Turns the service's refusals (SOAP faults whose detail carries a numeric Code) into the exceptions the
    /// callers catch.
    /// </summary>
    internal static class ServiceFaults
    {
        /// <summary>
        /// Fault codes the service returns; the three upload codes -300, -310 and -510 all become
        /// FileUploadException.
        /// </summary>
        internal const int BadCredentials = -100;
        internal const int Disallowed = -101;
        internal const int Validation = -400;
        internal const int AlreadyReceived = -300;
        internal const int Cancelled = -310;
        internal const int AlreadyUploaded = -510;

        internal static int GetCode(SoapException aException)
        {
            if (aException.Detail != null)
            {
                // The leading // searches the whole document of the detail node. Nodes whose text
                // is not an integer are skipped, and the first one that parses wins.
                foreach (XmlNode vNode in aException.Detail.SelectNodes("//*[local-name()='Code']"))
                {
                    int vCode;
                    if (Int32.TryParse(vNode.InnerText, out vCode))
                        return vCode;
                }
            }
            // Zero, returned when there is no detail or no numeric Code, matches no case, so
            // Translate falls to its default.
            return 0;
        }

        internal static Exception Translate(SoapException aException)
        {
            int vCode = GetCode(aException);
            switch (vCode)
            {
                case BadCredentials:
                    return new ESdLibAuthenticateException(vCode, aException.Message);
                case Disallowed:
                    return new ESdLibDisallowLogonException(vCode, aException.Message);
                case Validation:
                    return new ESdLibValidationException(vCode, aException.Message);
                case AlreadyReceived:
                case Cancelled:
                case AlreadyUploaded:
                    // For example, code -510 gives FileUploadException(-510, message).
                    return new FileUploadException(vCode, aException.Message);
                default:
                    // Unknown codes keep the SoapException as the inner exception; the typed cases
                    // above receive only the code and the message.
                    return new Exception(aException.Message, aException);
            }
        }

        internal static T Call<T>(Func<T> aCall)
        {
            try
            {
                return aCall();
            }
            catch (SoapException ex)
            {
                // The translated exception is thrown here, so its stack trace starts at this line
                // rather than inside the proxy.
                throw Translate(ex);
            }
        }

        internal static void Call(Action aCall)
        {
            try
            {
                aCall();
            }
            catch (SoapException ex)
            {
                throw Translate(ex);
            }
        }
    }
}
