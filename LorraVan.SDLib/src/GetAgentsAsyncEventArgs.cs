/*
 * Retypes the inherited Result as an AgentList, casting the stored object on each read.
 */
namespace LorraVan.SDLib
{
	public class GetAgentsAsyncEventArgs : AsyncEventArgs
	{
		public new AgentList Result
		{
			get { return (AgentList)base.Result; }
			set { base.Result = value; }
		}
	}
}
