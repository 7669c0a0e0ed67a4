/*
 * Exception carrying a numeric code, taken from the constructor and settable afterwards, alongside
 * its message.
 */
using System;

namespace LorraVan.SDLib
{
	public class EOfflineFileError : Exception
	{
		private Int32 _code = -1; public Int32 Code { get { return _code; } set { _code = value; } }
		public EOfflineFileError(Int32 aCode, string aMessage) : base(aMessage) { _code = aCode; }
	}
}
