using System;
using System.IO;
using System.Collections.Generic;
using LorraVan.Support;
using LorraVan.Business;
using LorraVan.Business.MasterData;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Synchronize
      public event SynchronizeStartDelegate SynchronizeStarted;
      public event SynchronizeCompleteDelegate SynchronizeCompleted;
      public event GetParameterAsyncCompletedDelegate GetParameterAsyncCompleted;

      private readonly object _synchronizeLock = new object();
      /// <summary>
      /// Master-data calls of the running Synchronize that have not returned yet. The parameters
      /// are tracked by OfflineCache.ParameterRefresh instead.
      /// </summary>
      private int _synchronizePending = 0;

      /// <summary>
      /// Fetches parameters, item types, item-type groups, tables and prerequisites into the
      /// offline cache. SynchronizeStarted is raised at once; SynchronizeCompleted when every
      /// call has returned, failed calls included (their part of the cache stays as it was).
      /// A Synchronize while one is running does nothing.
      /// </summary>
      public void Synchronize()
      {
         lock (_synchronizeLock)
         {
            if (_synchronizing)
               return;
            _synchronizing = true;
            if (_offlineCache == null)
               _offlineCache = new OfflineCache();
            _offlineCache.ParameterRefresh = true;
            _synchronizePending = OnlineSession ? 4 : 0;
         }
         OnSynchronizeStart();

         if (OnlineSession)
         {
            MasterDataMethods vMethods = new MasterDataMethods();
            vMethods.GetItemTypesAsync(_user, SynchronizeState(OnSynchronizeItemTypesComplete));
            vMethods.GetItemTypeGroupsAsync(_user, SynchronizeState(OnSynchronizeItemTypeGroupsComplete));
            vMethods.GetTablesAsync(_user, SynchronizeState(OnSynchronizeTablesComplete));
            vMethods.GetPrerequisitesAsync(_user, SynchronizeState(OnSynchronizePrerequisitesComplete));
         }
         // Offline or not logged in this completes at once from the cache.
         GetParameterAsync(null);
      }

      private AsyncUserState SynchronizeState(AsyncCompletedDelegate aDelegate)
      {
         AsyncUserState vState = new AsyncUserState();
         vState.Delegate = aDelegate;
         return vState;
      }

      private void OnSynchronizeItemTypesComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         if (e.Error == null && !e.Cancelled)
            _offlineCache.ItemTypeList = (List<LorraVan.Business.ItemType>)e.Result;
         SynchronizePartComplete();
      }

      private void OnSynchronizeItemTypeGroupsComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         if (e.Error == null && !e.Cancelled)
            _offlineCache.ItemTypeGroupList = (List<LorraVan.Business.MasterData.ItemTypeGroup>)e.Result;
         SynchronizePartComplete();
      }

      private void OnSynchronizeTablesComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         if (e.Error == null && !e.Cancelled)
            _offlineCache.TableList = (List<LorraVan.Business.MasterData.Table>)e.Result;
         SynchronizePartComplete();
      }

      private void OnSynchronizePrerequisitesComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         if (e.Error == null && !e.Cancelled)
            _offlineCache.PrerequisiteGroupList = (List<PrerequisiteGroupEx>)e.Result;
         SynchronizePartComplete();
      }

      private void SynchronizePartComplete()
      {
         lock (_synchronizeLock)
         {
            _synchronizePending--;
         }
         CheckSynchronizeComplete();
      }

      /// <summary>
      /// Called after each part of a Synchronize returns (and after every parameter fetch). When
      /// the last part is in, the cache is written and SynchronizeCompleted raised, on the thread
      /// of that last part.
      /// </summary>
      private void CheckSynchronizeComplete()
      {
         lock (_synchronizeLock)
         {
            if (!_synchronizing || _synchronizePending > 0 || _offlineCache.ParameterRefresh)
               return;
            _synchronizing = false;
            SaveOfflineCache();
         }
         OnSynchronizeComplete();
      }
      #endregion

      #region Item types
      public event GetItemTypesAsyncCompletedDelegate GetItemTypesAsyncCompleted;

      /// <summary>
      /// The item types of the last synchronize.
      /// </summary>
      public ItemTypeList GetItemTypes()
      {
         return ToItemTypeList(_offlineCache == null ? null : _offlineCache.ItemTypeList);
      }

      /// <summary>
      /// With an online session the item types come from the service (and refresh the cache);
      /// otherwise from the cache, completing on the calling thread.
      /// </summary>
      public void GetItemTypesAsync(Request aRequest, object aUserState)
      {
         AsyncUserState vState = new AsyncUserState();
         vState.Object = aUserState;
         vState.Delegate = OnGetItemTypesAsyncComplete;

         if (OnlineSession)
            new MasterDataMethods().GetItemTypesAsync(_user, vState);
         else
         {
            LorraVan.Business.AsyncCompletedEventArgs vArgs = new LorraVan.Business.AsyncCompletedEventArgs();
            vArgs.Offline = true;
            vArgs.UserState = vState;
            vArgs.Result = _offlineCache == null ? null : _offlineCache.ItemTypeList;
            OnGetItemTypesAsyncComplete(vArgs);
         }
      }

      private void OnGetItemTypesAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         GetItemTypesAsyncEventArgs vArgs = new GetItemTypesAsyncEventArgs();
         vArgs.Cancelled = e.Cancelled;
         vArgs.Error = e.Error;
         vArgs.UserState = CallerState(e);

         if (e.Error == null && !e.Cancelled)
         {
            List<LorraVan.Business.ItemType> vList = e.Result as List<LorraVan.Business.ItemType>;
            if (!e.Offline && vList != null && _offlineCache != null)
               _offlineCache.ItemTypeList = vList;
            vArgs.Result = ToItemTypeList(vList);
         }

         if (GetItemTypesAsyncCompleted != null)
            GetItemTypesAsyncCompleted(vArgs);
      }

      private ItemTypeList ToItemTypeList(List<LorraVan.Business.ItemType> aList)
      {
         ItemTypeList vList = new ItemTypeList();
         if (aList != null)
         {
            foreach (LorraVan.Business.ItemType vType in aList)
               vList.Add(new ItemType(vType));
         }
         return vList;
      }

      /// <summary>
      /// True when the group holds an item type that may be added more than once. Proxies and
      /// item types match on Code, ignoring case and padding.
      /// </summary>
      public bool MultipleTypeExists(ItemTypeGroup aItemTypeGroup)
      {
         ItemTypeList vTypes = GetItemTypes();
         foreach (ItemTypeProxy vProxy in aItemTypeGroup.ItemTypeProxyList)
         {
            ItemType vType = vTypes.Find(c => c.Code.Trim().ToLower() == vProxy.Code.Trim().ToLower());
            if (vType != null && vType.AllowMultiple)
               return true;
         }
         return false;
      }
      #endregion

      #region Item-type groups
      /// <summary>
      /// The groups for maintenance: fresh from the service with an online session (the cache
      /// is refreshed), else the cached ones.
      /// </summary>
      public ItemTypeGroupList GetItemTypeGroups()
      {
         if (OnlineSession)
         {
            List<LorraVan.Business.MasterData.ItemTypeGroup> vGroups = new MasterDataMethods().GetItemTypeGroups(_user);
            _offlineCache.ItemTypeGroupList = vGroups;
            SaveOfflineCache();
         }
         return GetItemTypeGroupList();
      }

      /// <summary>
      /// The groups of the last synchronize.
      /// </summary>
      public ItemTypeGroupList GetItemTypeGroupList()
      {
         ItemTypeGroupList vList = new ItemTypeGroupList();
         if (_offlineCache != null && _offlineCache.ItemTypeGroupList != null)
         {
            foreach (LorraVan.Business.MasterData.ItemTypeGroup vGroup in _offlineCache.ItemTypeGroupList)
               vList.Add(new ItemTypeGroup(vGroup));
         }
         return vList;
      }

      /// <summary>
      /// Stores the user's groups on the service (online session required) and replaces the
      /// cached groups with the list as given.
      /// </summary>
      public void SaveItemTypoeGroupList(ItemTypeGroupList aItemTypeGroupList)
      {
         if (!OnlineSession)
            throw new Exception("Must be logged in online to save item type groups.");

         List<LorraVan.Business.MasterData.ItemTypeGroup> vGroups = new List<LorraVan.Business.MasterData.ItemTypeGroup>();
         foreach (ItemTypeGroup vGroup in aItemTypeGroupList)
            vGroups.Add(vGroup.InternalGroup);

         new MasterDataMethods().SaveItemTypeGroups(_user, vGroups);
         _offlineCache.ItemTypeGroupList = vGroups;
         SaveOfflineCache();
      }
      #endregion

      #region Tables and prerequisites
      /// <summary>
      /// The look-up tables of the last synchronize.
      /// </summary>
      public TableList GetTables()
      {
         TableList vList = new TableList();
         if (_offlineCache != null && _offlineCache.TableList != null)
         {
            foreach (LorraVan.Business.MasterData.Table vTable in _offlineCache.TableList)
               vList.Add(new Table(vTable));
         }
         return vList;
      }

      /// <summary>
      /// The table the attribute refers to through TableKey; null when the list has none.
      /// </summary>
      public Table GetTable(TableList aTableList, InputAttribute aInputAttribute)
      {
         if (aTableList == null)
            return null;
         foreach (Table vTable in aTableList)
         {
            if (vTable.Key == aInputAttribute.TableKey)
               return vTable;
         }
         return null;
      }

      /// <summary>
      /// The prerequisite groups of the last synchronize (an empty list before one).
      /// </summary>
      public List<PrerequisiteGroupEx> GetPreRequisiteFromUser()
      {
         if (_offlineCache == null || _offlineCache.PrerequisiteGroupList == null)
            return new List<PrerequisiteGroupEx>();
         return new List<PrerequisiteGroupEx>(_offlineCache.PrerequisiteGroupList);
      }
      #endregion

      #region User search settings
      /// <summary>
      /// Rows the last online search asked for; 50 until one is saved.
      /// </summary>
      public int GetUserSearchRowCount()
      {
         if (_offlineCache == null || _offlineCache.SearchRowCount <= 0)
            return 50;
         return _offlineCache.SearchRowCount;
      }

      public void SetUserSeachRowCount(int aRowCount)
      {
         _offlineCache.SearchRowCount = aRowCount;
         SaveOfflineCache();
      }

      public SearchRequestStatus GetUserSearchStatus()
      {
         if (_offlineCache == null)
            return SearchRequestStatus.Pending;
         return _offlineCache.SearchStatus;
      }

      public void SetUserSearchStatus(SearchRequestStatus aStatus)
      {
         _offlineCache.SearchStatus = aStatus;
         SaveOfflineCache();
      }
      #endregion
   }
}
