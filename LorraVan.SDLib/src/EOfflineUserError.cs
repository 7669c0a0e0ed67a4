/*
 * Exception pairing its message with a numeric code; the constructor's code replaces the field's
 * initial value.
 */
using System;

namespace LorraVan.SDLib
{
	public class EOfflineUserError : Exception
	{
		private Int32 _code = 5; public Int32 Code { get { return _code; } set { _code = value; } }
		public EOfflineUserError(Int32 aCode, string aMessage) : base(aMessage) { _code = aCode; }
	}
}
