/*
 * Wraps a business-layer agent, set through WeltadexAgent, and passes each property read and write
 * straight to it, so the wrapper holds no agent data of its own. PositionList is the exception: it
 * copies the agent's positions into new objects on every read.
 */
using System;
using System.Collections.Generic;
using LorraVan.Business;
using LorraVan.Business.MasterData;

namespace LorraVan.SDLib
{
	public class Agent
	{
		/// <summary>
		/// Stays null until WeltadexAgent is set; every other member reads through it.
		/// </summary>
		LorraVan.Business.Agent _agent = null;

		/// <summary>
		/// Builds a new list on every call, copying AgentKey, BranchKey, ClientKey and Rule from
		/// each business position; edits to the returned objects or list never reach the wrapped
		/// agent.
		/// </summary>
		private List<Position> UnderLyingPositions()
		{
			List<Position> l_positionList = new List<Position>();
			foreach (LorraVan.Business.Position p in _agent.PositionList)
			{
				Position l_pos = new Position()
				{
					AgentKey = p.AgentKey,
					BranchKey = p.BranchKey,
					ClientKey = p.ClientKey,
					Rule = p.Rule
				}; 

				l_positionList.Add(l_pos);
			}
			return l_positionList;
		}

		public LorraVan.Business.Agent WeltadexAgent
		{
			get { return _agent; }
			set { _agent = value; }
		}
		
		public Int32 Key
		{
			get { return _agent.Key; }
			set { _agent.Key = value; }
		}

		public string Name
		{
			get { return _agent.Name; }
			set { _agent.Name = value; }
		}

		/// <summary>
		/// Reads and writes the wrapped agent's ClientKey.
		/// </summary>
		public Int32 BranchKey
		{
			get { return _agent.ClientKey; }
			set { _agent.ClientKey = value; }
		}

		public bool CanCapture
		{
			get { return _agent.CanCapture; }
			set { _agent.CanCapture = value; }
		}

		public List<Position> PositionList
		{
			get { return UnderLyingPositions(); }
		}

		public bool BlockLogonOffline
		{
			get { return _agent.BlockLoginOffline; }
			set { _agent.BlockLoginOffline = value; }
		}

		public bool IsAdministrator
		{
			get { return _agent.IsAdministrator; }
			set { _agent.IsAdministrator = value; }
		}

		public bool IsActive
		{
			get { return _agent.IsActive; }
			set { _agent.IsActive = value; }
		}

		public bool CanSMS
		{
			get { return _agent.CanSMS; }
			set { _agent.CanSMS = value; }
		}

		public string MobileNumber
		{
			get { return _agent.MobileNumber; }
			set { _agent.MobileNumber = value; }
		}
	}
}
