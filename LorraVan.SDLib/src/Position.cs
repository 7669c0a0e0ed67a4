using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A position of an agent: the branch (client) it works for and the rule that applies there.
    /// </summary>
    public class Position
    {
        private Int32 _agentKey = 0;
        private Int32 _branchKey = 0;
        private Int32 _clientKey = 0;
        private PositionRule _rule;

        public Int32 AgentKey
        {
            get { return _agentKey; }
            set { _agentKey = value; }
        }

        public Int32 BranchKey
        {
            get { return _branchKey; }
            set { _branchKey = value; }
        }

        public Int32 ClientKey
        {
            get { return _clientKey; }
            set { _clientKey = value; }
        }

        public PositionRule Rule
        {
            get { return _rule; }
            set { _rule = value; }
        }
    }
}
