/*
 * Exception whose code is 201 unless changed through the Code setter; the constructor takes only a
 * message.
 */
using System;

namespace LorraVan.SDLib
{
	public class ESdLibOfflineValidation : Exception
	{
		private Int32 _code = 201; public Int32 Code { get { return _code; } set { _code = value; } }
		public ESdLibOfflineValidation(string aMessage) : base(aMessage) { _code = 201; }
	}
}
