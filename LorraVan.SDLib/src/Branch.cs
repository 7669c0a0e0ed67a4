/*
 * Read-only view of a business client record, built only inside this library through the internal
 * constructor; every property except Branches reads the wrapped client on each access.
 */
using System;
using LorraVan.Business;
using LorraVan.Business.MasterData;

namespace LorraVan.SDLib
{
	public class Branch
	{
		private LorraVan.Business.Client _client = null;

		internal LorraVan.Business.Client InternalClient
		{
			get { return _client; }
			set { _client = value; }
		}
		
		/// <summary>
		/// Created with each instance and kept apart from the wrapped client; Branches returns this
		/// same list object, so anything added to it stays with this Branch.
		/// </summary>
		private BranchList _branches = new BranchList();


		internal Branch(LorraVan.Business.Client aClient)
		{
			_client = aClient;
		}

		public Int32 Key
		{
			get { return InternalClient.Key; }
		}

		public Int32 AgentParent
		{
			get { return InternalClient.AgentParentKey; }
		}

		public string Name
		{
			get { return InternalClient.Name; }
		}

		public bool CanCapture
		{
			get { return InternalClient.CanCapture; }
		}

		public bool RequireOrderNumber
		{
			get { return InternalClient.RequireOrderNumber; }
		}

		public bool RequireReason
		{
			get { return InternalClient.RequireReason; }
		}

		public Int32 PrepaidPoolClientKey
		{
            get { return InternalClient.PrepaidPoolClientKey; }
        }

		public BranchList Branches
		{
			get
			{
				return _branches;
			}
		}
    }
}
