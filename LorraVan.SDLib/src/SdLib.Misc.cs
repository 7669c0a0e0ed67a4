using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using LorraVan.Support;
using LorraVan.Business;
using LorraVan.Integration;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Agents and branches
      public event GetAgentsAsyncCompletedDelegate GetAgentsAsyncCompleted;
      public event GetBranchesAsyncCompletedDelegate GetBranchesAsyncCompleted;

      /// <summary>
      /// Sends the agent's editable settings to the service (administrators, or a user for his own agent).
      /// </summary>
      public void UpdateAgent(Agent aAgent)
      {
         if (!OnlineSession)
            throw new Exception("Must be logged in online to update an agent.");
         new MasterDataMethods().UpdateAgent(_user, aAgent.WeltadexAgent);
      }

      /// <summary>
      /// The agents of the user's client, or only those of aBranchKey when it has a value.
      /// Completes through GetAgentsAsyncCompleted on a worker thread; without an online session
      /// it completes at once with Error set.
      /// </summary>
      public void GetAgentsAsync(object aUserState, int? aBranchKey)
      {
         AsyncUserState vState = new AsyncUserState();
         vState.Object = aUserState;
         vState.Data = aBranchKey;
         vState.Delegate = OnGetAgentsAsyncComplete;

         if (OnlineSession)
            new MasterDataMethods().GetAgentsAsync(_user, vState);
         else
         {
            LorraVan.Business.AsyncCompletedEventArgs vArgs = new LorraVan.Business.AsyncCompletedEventArgs();
            vArgs.Error = new Exception("Must be logged in online to list agents.");
            vArgs.UserState = vState;
            OnGetAgentsAsyncComplete(vArgs);
         }
      }

      private void OnGetAgentsAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         GetAgentsAsyncEventArgs vArgs = new GetAgentsAsyncEventArgs();
         vArgs.Cancelled = e.Cancelled;
         vArgs.Error = e.Error;
         vArgs.UserState = CallerState(e);
         AsyncUserState vState = e.UserState as AsyncUserState;
         int? vBranchKey = vState == null ? null : vState.Data as int?;

         if (e.Error == null && !e.Cancelled)
         {
            AgentList vList = new AgentList();
            foreach (LorraVan.Business.Agent vAgent in (List<LorraVan.Business.Agent>)e.Result)
            {
               if (vBranchKey.HasValue && vAgent.ClientKey != vBranchKey.Value)
                  continue;
               Agent vNewAgent = new Agent();
               vNewAgent.WeltadexAgent = vAgent;
               vList.Add(vNewAgent);
            }
            vArgs.Result = vList;
         }

         if (GetAgentsAsyncCompleted != null)
            GetAgentsAsyncCompleted(vArgs);
      }

      /// <summary>
      /// The branches (clients) the user may see, as a tree: a branch whose parent is in the list
      /// hangs under it, the others are roots. Completes through GetBranchesAsyncCompleted.
      /// </summary>
      public void GetBranchesAsync(object aUserState)
      {
         AsyncUserState vState = new AsyncUserState();
         vState.Object = aUserState;
         vState.Delegate = OnGetBranchesAsyncComplete;

         if (OnlineSession)
            new MasterDataMethods().GetBranchesAsync(_user, vState);
         else
         {
            LorraVan.Business.AsyncCompletedEventArgs vArgs = new LorraVan.Business.AsyncCompletedEventArgs();
            vArgs.Error = new Exception("Must be logged in online to list branches.");
            vArgs.UserState = vState;
            OnGetBranchesAsyncComplete(vArgs);
         }
      }

      private void OnGetBranchesAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         GetBranchesAsyncEventArgs vArgs = new GetBranchesAsyncEventArgs();
         vArgs.Cancelled = e.Cancelled;
         vArgs.Error = e.Error;
         vArgs.UserState = CallerState(e);

         if (e.Error == null && !e.Cancelled)
         {
            List<Client> vClients = (List<Client>)e.Result;
            Dictionary<int, Branch> vBranches = new Dictionary<int, Branch>();
            foreach (Client vClient in vClients)
               vBranches[vClient.Key] = new Branch(vClient);

            BranchList vList = new BranchList();
            foreach (Client vClient in vClients)
            {
               Branch vParent;
               if (vClient.AgentParentKey != vClient.Key && vBranches.TryGetValue(vClient.AgentParentKey, out vParent))
                  vParent.Branches.Add(vBranches[vClient.Key]);
               else
                  vList.Add(vBranches[vClient.Key]);
            }
            vArgs.Result = vList;
         }

         if (GetBranchesAsyncCompleted != null)
            GetBranchesAsyncCompleted(vArgs);
      }
      #endregion

      #region Offline persons
      private readonly object _offlinePersonLock = new object();

      private string OfflinePersonFile
      {
         get { return Path.Combine(DataFolder, "offlinepersons.ksd"); }
      }

      /// <summary>
      /// Keeps a person found through a plug-in, with its item types, for capture while offline.
      /// A person already kept under the same Identifier is replaced.
      /// </summary>
      public void AddOfflinePerson(IPerson aPerson, List<IItemType> aItemTypeList)
      {
         lock (_offlinePersonLock)
         {
            List<OfflinePersonExt> vPersons = LoadAllOfflinePerson();
            OfflinePersonExt vPerson = new OfflinePersonExt(aPerson, aItemTypeList);
            vPersons.RemoveAll(c => c.Person.Identifier == vPerson.Person.Identifier);
            vPersons.Add(vPerson);
            SaveOfflinePersons(vPersons);
         }
      }

      /// <summary>
      /// Every kept person; an empty list when none was kept yet.
      /// </summary>
      public List<OfflinePersonExt> LoadAllOfflinePerson()
      {
         lock (_offlinePersonLock)
         {
            if (!File.Exists(OfflinePersonFile))
               return new List<OfflinePersonExt>();
            string vXml = Encryption.LoadFromFile(OfflinePersonFile);
            return (List<OfflinePersonExt>)XmlUtilities.DeserializeFromXml(vXml, typeof(List<OfflinePersonExt>));
         }
      }

      public void RemoveOfflinePerson(string aIdentifier)
      {
         lock (_offlinePersonLock)
         {
            List<OfflinePersonExt> vPersons = LoadAllOfflinePerson();
            vPersons.RemoveAll(c => c.Person.Identifier == aIdentifier);
            SaveOfflinePersons(vPersons);
         }
      }

      /// <summary>
      /// Persons are personal data, so the file is kept encrypted like the offline cache.
      /// </summary>
      private void SaveOfflinePersons(List<OfflinePersonExt> aPersons)
      {
         Encryption.SaveToFile(OfflinePersonFile, XmlUtilities.SerializeToXml(aPersons));
      }
      #endregion

      #region Plug-ins
      private List<ILorravanIntegration> _plugins = null;
      private List<string> _pluginLoadMessages = new List<string>();
      private readonly object _pluginLock = new object();

      /// <summary>
      /// The person-search plug-ins found in the "Plugins" folder beside the program. They are
      /// loaded on first use.
      /// </summary>
      public List<ILorravanIntegration> Plugins
      {
         get
         {
            LoadPlugins();
            return _plugins;
         }
      }

      /// <summary>
      /// One line per plug-in assembly: what was loaded from it, or why it was refused.
      /// </summary>
      public IEnumerable<string> PluginLoadMessages
      {
         get
         {
            LoadPlugins();
            return _pluginLoadMessages;
         }
      }

      /// <summary>
      /// Every public class with a parameterless constructor that implements
      /// ILorravanIntegration becomes a plug-in. A file that cannot be loaded, or a type that
      /// cannot be created, is refused with a message and the rest still load.
      /// </summary>
      private void LoadPlugins()
      {
         lock (_pluginLock)
         {
            if (_plugins != null)
               return;
            _plugins = new List<ILorravanIntegration>();

            string vFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");
            if (!Directory.Exists(vFolder))
            {
               _pluginLoadMessages.Add(string.Format("No plug-in folder \"{0}\".", vFolder));
               return;
            }

            foreach (string vFile in Directory.GetFiles(vFolder, "*.dll"))
            {
               Type[] vTypes;
               try
               {
                  vTypes = Assembly.LoadFrom(vFile).GetExportedTypes();
               }
               catch (Exception ex)
               {
                  _pluginLoadMessages.Add(string.Format("Refused \"{0}\": {1}", Path.GetFileName(vFile), ex.Message));
                  continue;
               }

               int vCount = 0;
               foreach (Type vType in vTypes)
               {
                  if (!vType.IsClass || vType.IsAbstract || !typeof(ILorravanIntegration).IsAssignableFrom(vType))
                     continue;
                  try
                  {
                     ILorravanIntegration vPlugin = (ILorravanIntegration)Activator.CreateInstance(vType);
                     _plugins.Add(vPlugin);
                     vCount++;
                     _pluginLoadMessages.Add(string.Format("Loaded \"{0}\" ({1}) from \"{2}\".", vPlugin.Caption, vType.FullName, Path.GetFileName(vFile)));
                  }
                  catch (Exception ex)
                  {
                     if (ex is TargetInvocationException && ex.InnerException != null)
                        ex = ex.InnerException;
                     _pluginLoadMessages.Add(string.Format("Refused {0} from \"{1}\": {2}", vType.FullName, Path.GetFileName(vFile), ex.Message));
                  }
               }
               if (vCount == 0)
                  _pluginLoadMessages.Add(string.Format("Refused \"{0}\": no public class implements ILorravanIntegration.", Path.GetFileName(vFile)));
            }
         }
      }
      #endregion
   }
}
