using System.Collections.Generic;
using LorraVan.Business.MasterData;
using LorraVan.Business.Service;

namespace LorraVan.Business
{
    /// <summary>
    /// Master data and agent-level data held by the service: item types, item-type groups, tables, prerequisites,
    /// countries, branches, agents, notifications, the AFIS user token and the environment. Each *Async method
    /// completes through aState.Delegate with the list in Result.
    /// </summary>
    public class MasterDataMethods
    {
        #region Item types, groups, tables, prerequisites

        /// <summary>
        /// Item types with their input groups and attributes.
        /// </summary>
        public List<ItemType> GetItemTypes(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetItemTypes(aUserLogon));
        }

        public void GetItemTypesAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetItemTypes(aUserLogon));
        }

        /// <summary>
        /// The service's groups (Locked) and the user's own groups (UserGroup).
        /// </summary>
        public List<ItemTypeGroup> GetItemTypeGroups(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetItemTypeGroups(aUserLogon));
        }

        public void GetItemTypeGroupsAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetItemTypeGroups(aUserLogon));
        }

        /// <summary>
        /// Replaces the user's own groups by the groups of aGroups that are not Locked.
        /// </summary>
        public void SaveItemTypeGroups(UserLogon aUserLogon, List<ItemTypeGroup> aGroups)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceFaults.Call(() => vService.SaveItemTypeGroups(aUserLogon, aGroups));
        }

        public List<Table> GetTables(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetTables(aUserLogon));
        }

        public void GetTablesAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetTables(aUserLogon));
        }

        public List<PrerequisiteGroupEx> GetPrerequisites(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetPrerequisites(aUserLogon));
        }

        public void GetPrerequisitesAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetPrerequisites(aUserLogon));
        }

        #endregion

        #region Countries, branches, agents

        public List<Country> GetCountries(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetCountries(aUserLogon));
        }

        public void GetCountriesAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetCountries(aUserLogon));
        }

        /// <summary>
        /// The user's client and every branch below it (Client.AgentParentKey names the parent).
        /// </summary>
        public List<Client> GetBranches(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetBranches(aUserLogon));
        }

        public void GetBranchesAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetBranches(aUserLogon));
        }

        /// <summary>
        /// Agents of the user's client and its branches.
        /// </summary>
        public List<Agent> GetAgents(UserLogon aUserLogon)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetAgents(aUserLogon));
        }

        public void GetAgentsAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetAgents(aUserLogon));
        }

        /// <summary>
        /// Changes an agent (Key 0 adds one): administrators, or a user his own agent.
        /// </summary>
        public void UpdateAgent(UserLogon aUserLogon, Agent aAgent)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceFaults.Call(() => vService.UpdateAgent(aUserLogon, aAgent));
        }

        #endregion

        #region Notifications, AFIS token, environment

        /// <summary>
        /// The user's notifications that are not deleted, newest first, with the user's status.
        /// </summary>
        public List<Notification> GetNotifications(UserLogon aUserLogon)
        {
            EpcvService vService = new EpcvService();
            return ServiceFaults.Call(() => vService.GetNotifications(aUserLogon));
        }

        public void GetNotificationsAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetNotifications(aUserLogon));
        }

        public void SetNotificationStatus(UserLogon aUserLogon, int aNotificationKey, LorraVan.SDLib.NotificationStatus aStatus)
        {
            EpcvService vService = new EpcvService();
            ServiceFaults.Call(() => vService.SetNotificationStatus(aUserLogon, aNotificationKey, aStatus));
        }

        /// <summary>
        /// The user's AFIS token, or null when the user has none.
        /// </summary>
        public byte[] GetAfisUserToken(UserLogon aUserLogon)
        {
            EpcvService vService = new EpcvService();
            return ServiceFaults.Call(() => vService.GetAfisUserToken(aUserLogon));
        }

        public SmartEnvironment GetEnvironment(UserLogon aUserLogon)
        {
            EpcvService vService = new EpcvService();
            return ServiceFaults.Call(() => vService.GetEnvironment(aUserLogon));
        }

        #endregion
    }
}
