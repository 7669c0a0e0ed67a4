using System;

namespace LorraVan.Business
{
    /// <summary>
    /// Raised when the service refuses an upload. Code is the service's answer: -510 already
    /// uploaded, -300 already received, -310 cancelled.
    /// </summary>
    public class FileUploadException : Exception
    {
        public FileUploadException(int aCode, string aMessage)
            : base(aMessage)
        {
            Code = aCode;
        }

        public int Code { get; private set; }
    }
}
