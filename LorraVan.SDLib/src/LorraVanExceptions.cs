/*
 * Three exception types, ESdLibAuthenticateException, ESdLibOnlineValidationException and
 * ESdLibDisallowLogonException, that differ only in type: each pairs its message with a numeric
 * code from the constructor, which can be changed later through Code.
 */
using System;

namespace LorraVan.SDLib
{
    public class ESdLibAuthenticateException : Exception
    {
        /// <summary>
        /// Starts at -1, but the only constructor replaces it with its argument.
        /// </summary>
        private Int32 _code = -1; public Int32 Code { get { return _code; } set { _code = value; } }
        public ESdLibAuthenticateException(Int32 aCode, string aMessage) : base(aMessage) { _code = aCode; }
    }

    public class ESdLibOnlineValidationException : Exception
    {
        private Int32 _code = -1; public Int32 Code { get { return _code; } set { _code = value; } }
        public ESdLibOnlineValidationException(Int32 aCode, string aMessage) : base(aMessage) { _code = aCode; }
    }

    public class ESdLibDisallowLogonException : Exception
    {
        private Int32 _code = -1; public Int32 Code { get { return _code; } set { _code = value; } }
        public ESdLibDisallowLogonException(Int32 aCode, string aMessage) : base(aMessage) { _code = aCode; }
    }
}
