/*
 * Validation exception carrying the code and message given to its constructor; Code can be
 * reassigned later.
 */
using System;

namespace LorraVan.SDLib
{
	public class ESdLibValidationException : Exception
	{
		private Int32 _code = -1; public Int32 Code { get { return _code; } set { _code = value; } }
		public ESdLibValidationException(Int32 aCode, string aMessage) : base(aMessage) { _code = aCode; }
	}
}
