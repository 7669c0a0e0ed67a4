/*
 * Tests the SDLib wrapper types without the service. Each test gets its own temporary folder,
 * which Location.Reference points to, and Dispose deletes that folder with all its contents. The
 * folder tests check the real directories on disk. The sort, equality, deep-copy, XML and
 * access-right tests work in memory only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorraVan.Integration;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// Rules carried by the SDLib wrapper types: folder types, folder work on disk, sort order and
    /// equality, deep copies, offline persons and the access-right aliases.
    /// </summary>
    public class SdLibTypesTests : IDisposable
    {
        private readonly string _root;

        public SdLibTypesTests()
        {
            // A new GUID per instance, and xUnit makes one instance per test, so parallel or
            // repeated tests never share a folder.
            _root = Path.Combine(Path.GetTempPath(), "lv-types-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_root);
        }

        public void Dispose()
        {
            if (Directory.Exists(_root))
                Directory.Delete(_root, true);
        }

        /// <summary>
        /// The location is never added to SdLib, so only the folder objects and the disk under
        /// _root are involved.
        /// </summary>
        private Location NewLocation()
        {
            Location vLocation = new Location();
            vLocation.Name = "Test";
            vLocation.Reference = _root;
            return vLocation;
        }

        [Fact]
        public void AddFolder_GivesStandardAndUserTypes_AndReusesExistingChild()
        {
            Location vLocation = NewLocation();
            // Standard names get their standard types. A child of Drafts is typed User but keeps
            // Draft as BaseType, while the top-level Own has BaseType User.
            Folder vDrafts = vLocation.RootFolder.AddFolder("Drafts");
            Folder vSent = vLocation.RootFolder.AddFolder("Sent Items");
            Folder vMine = vDrafts.AddFolder("Mine");
            Folder vOwn = vLocation.RootFolder.AddFolder("Own");

            Assert.True(Directory.Exists(Path.Combine(_root, "Drafts", "Mine")));
            Assert.Equal(FolderType.Draft, vDrafts.Type);
            Assert.Equal(FolderType.User, vMine.Type);
            Assert.Equal(FolderType.Draft, vMine.BaseType);
            Assert.Equal(FolderType.User, vOwn.BaseType);
            Assert.Same(vSent, vLocation.RootFolder.Folders.SentItems);
            // The Folders list exposes standard folders as properties; Fingerprints stays null
            // because no such folder was added.
            Assert.Null(vLocation.RootFolder.Folders.Fingerprints);

            // Adding an existing name returns the same object. The root count stays 3 (Drafts,
            // Sent Items, Own), since Mine sits under Drafts.
            Assert.Same(vDrafts, vLocation.RootFolder.AddFolder("Drafts"));
            Assert.Equal(3, vLocation.RootFolder.Folders.Count);
        }

        [Fact]
        public void RenameAndDeleteFolder_WorkOnDisk()
        {
            Location vLocation = NewLocation();
            Folder vOwn = vLocation.RootFolder.AddFolder("Own");
            // The file inside the folder shows that renaming and deleting carry the folder's
            // contents with it.
            File.WriteAllText(Path.Combine(_root, "Own", "left.txt"), "x");

            vOwn.RenameFolder("Renamed");
            Assert.False(Directory.Exists(Path.Combine(_root, "Own")));
            Assert.True(File.Exists(Path.Combine(_root, "Renamed", "left.txt")));

            // The test itself sets Name to the new name before DeleteFolder, which then removes
            // the directory together with the file.
            vOwn.Name = "Renamed";
            vOwn.DeleteFolder(vOwn);
            Assert.False(Directory.Exists(Path.Combine(_root, "Renamed")));
        }

        [Fact]
        public void ItemTypes_SortByNameIgnoringCase_ThenCode()
        {
            List<ItemType> vList = new List<ItemType>();
            vList.Add(new ItemType(new LorraVan.Business.ItemType() { Name = "beta", Code = "B" }));
            vList.Add(new ItemType(new LorraVan.Business.ItemType() { Name = "Alpha", Code = "Z" }));
            vList.Add(new ItemType(new LorraVan.Business.ItemType() { Name = "alpha", Code = "A" }));

            // Sort uses ItemType's comparison. Alpha and alpha tie on the name when case is
            // ignored and fall back to the code, A before Z. The name beta comes last, which gives
            // A, Z, B.
            vList.Sort();

            Assert.Equal(new[] { "A", "Z", "B" }, vList.Select(c => c.Code).ToArray());
        }

        [Fact]
        public void PrerequisiteGroups_AreEqualOnKeyAndClientKey()
        {
            PrerequisiteGroupList vList = new PrerequisiteGroupList();
            vList.Add(new PrerequisiteGroup() { Key = 4, ClientKey = 10, Description = "ID copy" });

            // Contains goes by equality: a group with the same Key and ClientKey counts as present
            // even without a Description, while ClientKey 11 does not.
            Assert.Contains(new PrerequisiteGroup() { Key = 4, ClientKey = 10 }, vList);
            Assert.DoesNotContain(new PrerequisiteGroup() { Key = 4, ClientKey = 11 }, vList);
        }

        [Fact]
        public void DeepAssign_CopiesLinesSoEditsDoNotReachTheSource()
        {
            LorraVan.Business.ItemInputLine vLine = new LorraVan.Business.ItemInputLine() { LineNumber = 1 };
            vLine.ItemAttributeList.Add(new LorraVan.Business.ItemAttribute() { Index = 1, SystemCode = "SURNAME", Value = "Smith" });
            LorraVan.Business.ItemInputGroup vGroup = new LorraVan.Business.ItemInputGroup() { MetaInputKey = 2, InputGroupKey = 3 };
            vGroup.InputLineList.Add(vLine);
            ItemInputGroupList vSource = new ItemInputGroupList(new List<LorraVan.Business.ItemInputGroup>() { vGroup });

            ItemInputGroupList vCopy = new ItemInputGroupList();
            // DeepAssign copies groups, lines and attributes. Keys such as InputGroupKey 3 carry
            // over, and changing the copy's value leaves the source's value unchanged.
            vCopy.DeepAssign(vSource);
            vCopy[0].ItemInputLineList[0].ItemAttributeList[0].Value = "Jones";

            Assert.Equal(3, vCopy[0].InputGroupKey);
            Assert.Equal("Smith", vSource[0].ItemInputLineList[0].ItemAttributeList[0].Value);
        }

        [Fact]
        public void OfflinePersonExt_SurvivesXml_WithAttributeCodes()
        {
            OfflinePerson vPerson = new OfflinePerson() { Surname = "Smith", IdNumber = "8001015009087" };
            OfflineItemType vItemType = new OfflineItemType() { Code = "CRIM" };
            ((IItemType)vItemType).AttributeList = new List<List<IAttribute>>()
            {
                new List<IAttribute>() { new OfflineAttributeEx() { Index = 1, Value = "x", Code = "REF" }, new OfflineAttribute() { Index = 2, Value = "y" } }
            };
            OfflinePersonExt vExt = new OfflinePersonExt(vPerson, new List<IItemType>() { vItemType });

            string vXml = LorraVan.Support.XmlUtilities.SerializeToXml(new List<OfflinePersonExt>() { vExt });
            // Round-trips the list through XmlUtilities. Afterwards IdNumber reads back as
            // Person.Identifier, and the attribute set still tells the OfflineAttributeEx with
            // code REF apart from the plain OfflineAttribute.
            List<OfflinePersonExt> vBack = (List<OfflinePersonExt>)LorraVan.Support.XmlUtilities.DeserializeFromXml(vXml, typeof(List<OfflinePersonExt>));

            Assert.Equal("8001015009087", vBack[0].Person.Identifier);
            List<IAttribute> vSet = ((IItemType)vBack[0].ItemTypeList[0]).AttributeList.First().ToList();
            Assert.Equal("REF", ((IAttributeEx)vSet[0]).Code);
            Assert.False(vSet[1] is IAttributeEx);
        }

        [Fact]
        public void CanDo_AliasNamesTestTheSameBit()
        {
            // AccessLevel is a bit mask in which the bit at position n stands for AgentAccess
            // value n; here only SendRequest's bit is set. Submit and Proceed pass, so they test
            // that same bit, while ViewXml does not.
            ePcvUser vUser = new ePcvUser(new LorraVan.Business.ePcvUser() { AccessLevel = 1 << (int)AgentAccess.SendRequest });

            Assert.True(vUser.CanDo(AgentAccess.Submit));
            Assert.True(vUser.CanDo(AgentAccess.Proceed));
            Assert.False(vUser.CanDo(AgentAccess.ViewXml));
        }
    }
}
