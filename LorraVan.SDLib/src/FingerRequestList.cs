/*
 * A list of FingerRequest objects that exposes the collection's SyncRoot object for callers that
 * lock around shared use.
 */
using System.Collections;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
	public class FingerRequestList : List<FingerRequest>
	{
		public object SyncRoot
		{
			get { return ((System.Collections.ICollection)this).SyncRoot; }
		}

		public bool _lock = false;

		public FingerRequestList() : base() { }

	}
}
