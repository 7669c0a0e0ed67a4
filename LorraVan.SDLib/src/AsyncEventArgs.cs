/*
 * Carries the outcome of an asynchronous operation: whether it was cancelled, any error, the
 * caller's state object and an untyped result that subclasses can retype.
 */
using System;

namespace LorraVan.SDLib
{
	public class AsyncEventArgs
	{
		private bool _cancelled = false;
		private Exception _error = null;
		private object _userState = null;
		private object _result = null;

		public bool Cancelled
		{
			get { return _cancelled; }
			set { _cancelled = value; }
		}

		public Exception Error
		{
			get { return _error; }
			set { _error = value; }
		}

		public object UserState
		{
			get { return _userState; }
			set { _userState = value; }
		}

		public object Result
		{
			get { return _result; }
			set { _result = value; }
		}
	}
}
