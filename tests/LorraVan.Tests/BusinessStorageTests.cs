/*
 * Tests the business layer's storage on disk, each against its own temporary folder: request files
 * are saved, reloaded, moved between folders and stepped through their transmit statuses; Open and
 * Close add and remove lock files; documents are added, deleted and exported; items are judged
 * complete or incomplete; fingerprint requests are saved and read back; and the offline cache and
 * options file are written encrypted. The helpers build a one-group item type with a single
 * required attribute and fill an item with a value for it. xUnit creates a new instance for each
 * test, so the constructor and Dispose bracket every test.
 */
using System;
using System.IO;
using System.Text;
using LorraVan.SDLib;
using Xunit;
using Business = LorraVan.Business;

namespace LorraVan.Tests
{
    /// <summary>
    /// The business layer on disk: request files with items and documents, fingerprint files and
    /// their locks, the offline cache and the encrypted options file.
    /// </summary>
    public class BusinessStorageTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no hyphens) makes the folder unique, so no two
        /// tests share files.
        /// </summary>
        private readonly string _root;
        /// <summary>
        /// Every folder the tests create hangs off this location, whose Reference is the temporary
        /// root.
        /// </summary>
        private readonly Business.Location _location;

        public BusinessStorageTests()
        {
            _root = Path.Combine(Path.GetTempPath(), "lv-storage-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_root);
            _location = new Business.Location { Reference = _root, Name = "Test" };
        }

        public void Dispose()
        {
            // The deletion is recursive, and any failure is ignored so that cleanup can never turn
            // a passed test into a failure.
            try { Directory.Delete(_root, true); } catch { }
        }

        private Business.Folder NewFolder(string aName)
        {
            // The third constructor argument is passed as null here.
            Business.Folder vFolder = new Business.Folder(aName, _location, null);
            // The folder's directory is created here, before any request is saved into it or moved
            // into it.
            Directory.CreateDirectory(Business.RequestMethods.GetFolderPath(vFolder));
            return vFolder;
        }

        private static Business.ItemType NewItemType()
        {
            // The keys 7 and 70 and the attribute code REG are the same values that EnterValue
            // writes, so an item filled by EnterValue lines up with this type's group and required
            // attribute.
            Business.InputGroup vGroup = new Business.InputGroup { MetaInputKey = 7, MetaInputGroupKey = 70, GroupName = "Details" };
            vGroup.InputAttributeList.Add(new Business.InputAttribute { Code = "REG", NameShort = "Reg no", Required = true });
            Business.ItemType vType = new Business.ItemType { Key = 3, Code = "CRED", Name = "Credit check" };
            vType.InputGroupList.Add(vGroup);
            return vType;
        }

        private static void EnterValue(Business.Item aItem, string aValue)
        {
            // The input is a single line, numbered 1, that holds one REG attribute with the given
            // value.
            Business.ItemInputLine vLine = new Business.ItemInputLine { LineNumber = 1 };
            vLine.ItemAttributeList.Add(new Business.ItemAttribute { SystemCode = "REG", Name = "Reg no", Value = aValue });
            Business.ItemInputGroup vGroup = new Business.ItemInputGroup { MetaInputKey = 7, InputGroupKey = 70 };
            vGroup.InputLineList.Add(vLine);
            aItem.ItemInputGroupList.Add(vGroup);
        }

        /// <summary>
        /// Each source file is written under the temporary root, and its full path is returned for
        /// use as the source argument of AddDocument.
        /// </summary>
        private string WriteSource(string aName, string aText)
        {
            string vFile = Path.Combine(_root, aName);
            File.WriteAllText(vFile, aText);
            return vFile;
        }

        [Fact]
        public void Request_IsSavedWithItemsAndDocuments_MovedAndSteppedThroughItsStatuses()
        {
            Business.RequestMethods vMethods = new Business.RequestMethods();
            Business.Folder vDrafts = NewFolder("Drafts");
            Business.Folder vSent = NewFolder("Sent");

            // The request starts in the Ready status, before the chain of status setters below.
            Business.FileRequest vRequest = new Business.FileRequest { Surname = "Dlamini", RequestType = Business.RequestType.Verification, TransmitStatus = TransmitStatus.Ready };
            Business.Item vItem = new Business.ItemTypeMethods().CreateItem(NewItemType());
            EnterValue(vItem, "2001/123");
            vMethods.AddItem(vRequest, vItem);
            // Added before the request has a file: kept until the first save.
            vMethods.AddDocument(vRequest, "Contract.TXT", WriteSource("a.txt", "contract text"));

            vMethods.SaveRequest(vRequest, vDrafts);
            // Once the request has a file, a prerequisite document is added, and its name
            // "12|Proof.txt" must come back unchanged.
            vMethods.AddPrerequisiteDocument(vRequest, "12|Proof.txt", WriteSource("b.txt", "proof"));

            // A saved request that has not been opened has the .kso extension; the next test shows
            // that Open changes it to .ksd.
            Assert.Equal(".kso", Path.GetExtension(vRequest.Filename));
            Business.FileRequest vLoaded = vMethods.GetRequestFromFile(vRequest.Filename);
            Assert.Equal("Dlamini", vLoaded.Surname);
            Assert.Equal("2001/123", vMethods.GetItemText(vLoaded.Items[0]));
            // The document keeps the casing it was added with, "Contract.TXT".
            Assert.Equal(new[] { "Contract.TXT" }, vMethods.GetDocuments(vLoaded));
            Assert.Equal(new[] { "12|Proof.txt" }, vMethods.GetPrerequisiteDocuments(vLoaded));
            Assert.True(vLoaded.HasDocuments);

            vMethods.MoveRequest(vLoaded, vSent);
            // The move deletes the old file and updates vLoaded.Filename to point into the Sent
            // folder.
            Assert.False(File.Exists(vRequest.Filename));
            Assert.Equal(Business.RequestMethods.GetFolderPath(vSent), Path.GetDirectoryName(vLoaded.Filename));
            string vExport = Path.Combine(_root, "export.txt");
            // The export uses "contract.txt" in lower case for a document added as "Contract.TXT",
            // so as tested the name lookup ignores case; the export is run on a fresh read of the
            // moved file.
            vMethods.ExportDocument(vMethods.GetRequestFromFile(vLoaded.Filename), "contract.txt", vExport);
            Assert.Equal("contract text", File.ReadAllText(vExport));

            // After each step the status is read back from the file, which shows that each setter
            // saves its change and does not only alter the object in memory.
            vMethods.SetSubmitted(vLoaded);
            Assert.Equal(TransmitStatus.Submitted, vMethods.GetRequestFromFile(vLoaded.Filename).TransmitStatus);
            vMethods.SetSending(vLoaded);
            vMethods.SetSent(vLoaded);
            vMethods.SetTransmitting(vLoaded);
            vMethods.SetTransmitted(vLoaded);
            Assert.Equal(TransmitStatus.Transmitted, vMethods.GetRequestFromFile(vLoaded.Filename).TransmitStatus);
        }

        [Fact]
        public void OpenRequest_LeavesTheLockFileTheWatcherLooksFor()
        {
            Business.RequestMethods vMethods = new Business.RequestMethods();
            Business.FileRequest vRequest = new Business.FileRequest { RequestType = Business.RequestType.Identification };
            vMethods.SaveRequest(vRequest, NewFolder("Drafts"));

            // Open renames the request to .ksd and creates a .~ksd lock file beside it; Close
            // removes that lock file.
            vMethods.Open(vRequest);
            Assert.Equal(".ksd", Path.GetExtension(vRequest.Filename));
            Assert.True(File.Exists(Path.ChangeExtension(vRequest.Filename, ".~ksd")));

            vMethods.Close(vRequest);
            Assert.False(File.Exists(Path.ChangeExtension(vRequest.Filename, ".~ksd")));
        }

        [Fact]
        public void DeletedDocument_IsGoneAndARemovedNameCannotBeExported()
        {
            Business.RequestMethods vMethods = new Business.RequestMethods();
            Business.FileRequest vRequest = new Business.FileRequest();
            vMethods.SaveRequest(vRequest, NewFolder("Drafts"));
            vMethods.AddDocument(vRequest, "one.txt", WriteSource("one.txt", "1"));
            vMethods.AddDocument(vRequest, "two.txt", WriteSource("two.txt", "2"));

            // Only one of the two documents is deleted, so the test also checks that the other one
            // survives.
            vMethods.DeleteDocument(vRequest, "one.txt");

            Assert.Equal(new[] { "two.txt" }, vMethods.GetDocuments(vRequest));
            // Exporting a name that has been removed throws FileNotFoundException and does not
            // write an empty file.
            Assert.Throws<FileNotFoundException>(() => vMethods.ExportDocument(vRequest, "one.txt", Path.Combine(_root, "x")));
        }

        [Fact]
        public void ItemStatus_IsIncompleteUntilEveryRequiredAttributeHasAValue()
        {
            Business.RequestMethods vMethods = new Business.RequestMethods();
            Business.Item vEmpty = new Business.ItemTypeMethods().CreateItem(NewItemType());
            Business.Item vBlank = new Business.ItemTypeMethods().CreateItem(NewItemType());
            // A value made only of whitespace counts as Incomplete, the same as an item with no
            // input at all.
            EnterValue(vBlank, "  ");
            Business.Item vFilled = new Business.ItemTypeMethods().CreateItem(NewItemType());
            EnterValue(vFilled, "2001/123");

            Assert.Equal("Incomplete", vMethods.GetItemStatus(null, vEmpty));
            Assert.Equal("Incomplete", vMethods.GetItemStatus(null, vBlank));
            Assert.Equal("Complete", vMethods.GetItemStatus(null, vFilled));
        }

        [Fact]
        public void FingerprintRequest_IsSavedUnlocked_OpenedWithALock_AndClosed()
        {
            Business.AfisRequestMethods vMethods = new Business.AfisRequestMethods();
            // Save takes the request by ref, so afterwards vRequest may refer to a different
            // object; it is cast to AfisFileRequest to read the file name.
            Weltadex.PCV.Business.AFIS.AFISRequest vRequest = vMethods.New();
            vRequest.Surname = "Naidoo";
            vRequest.FingerPrintImage = new byte[] { 1, 2, 3 };

            vMethods.Save(ref vRequest, NewFolder("Fingerprints"));
            string vFile = ((Business.AfisFileRequest)vRequest).Filename;
            string vLock = Path.ChangeExtension(vFile, ".~ksf");
            Assert.Equal(".ksf", Path.GetExtension(vFile));
            // Saving alone leaves no lock file; only Open creates one.
            Assert.False(File.Exists(vLock));

            vMethods.Open(vRequest);
            Assert.True(File.Exists(vLock));
            vMethods.Close(vRequest);
            Assert.False(File.Exists(vLock));

            Business.AfisFileRequest vLoaded = vMethods.GetAfisRequestFromFile(vFile);
            Assert.Equal("Naidoo", vLoaded.Surname);
            // The fingerprint bytes must come back exactly as they were saved.
            Assert.Equal(new byte[] { 1, 2, 3 }, vMethods.GetFingerPrint(vLoaded));
        }

        [Fact]
        public void OfflineCache_IsWrittenEncryptedAndReadBack()
        {
            string vFile = Path.Combine(_root, "offline.ksd");
            Business.OfflineCache vCache = new Business.OfflineCache { ParameterRefresh = true, AfisTypeInput = "<afis/>" };
            vCache.UserList.Add(new Business.ePcvUser { Username = "agent.smith", ClientKey = 42 });

            new Business.UserMethods().SaveOfflineUsers(vFile, vCache);
            Business.OfflineCache vRead = new Business.UserMethods().GetOfflineCache(vFile);

            // The raw bytes, read as UTF-8, must not contain the username, which shows the cache
            // is not stored as plain text.
            Assert.DoesNotContain("agent.smith", Encoding.UTF8.GetString(File.ReadAllBytes(vFile)));
            Assert.True(vRead.ParameterRefresh);
            Assert.Equal("<afis/>", vRead.AfisTypeInput);
            Assert.Equal(42, vRead.UserList[0].ClientKey);
        }

        [Fact]
        public void InitOffline_RefusesADamagedCacheAndDeletesIt()
        {
            string vFile = Path.Combine(_root, "offline.ksd");
            new Business.UserMethods().SaveOfflineUsers(vFile, new Business.OfflineCache());
            byte[] vData = File.ReadAllBytes(vFile);
            // All bits of the middle byte are flipped; for a file of 9 bytes that is index 4,
            // because integer division rounds down.
            vData[vData.Length / 2] ^= 0xFF;
            File.WriteAllBytes(vFile, vData);

            SdLib vSdLib = new SdLib();
            // InitOffline looks in DataFolder, and the test relies on it finding offline.ksd in
            // the temporary root.
            vSdLib.DataFolder = _root;

            Assert.Throws<EOfflineFileError>(() => vSdLib.InitOffline());
            // Besides throwing EOfflineFileError, InitOffline deletes the damaged cache.
            Assert.False(File.Exists(vFile));
        }

        [Fact]
        public void Options_AreWrittenEncryptedAndReadBack_AndAPlainFileIsRefused()
        {
            SdLib vSdLib = new SdLib();
            string vFile = Path.Combine(_root, "lorravan.dat");
            // A Location serialized to XML serves as the sample content of the options file.
            string vXml = vSdLib.SerializeToXml(new Business.Location { Name = "My Requests", Reference = "C:\\Data" }, typeof(Business.Location));

            vSdLib.SaveToEncryptedFile(vFile, vXml);

            Assert.DoesNotContain("My Requests", Encoding.UTF8.GetString(File.ReadAllBytes(vFile)));
            Business.Location vRead = (Business.Location)vSdLib.DeserializeFromXml(vSdLib.LoadFromEncryptedFile(vFile), typeof(Business.Location));
            Assert.Equal("My Requests", vRead.Name);

            // The file is overwritten with the same XML in plain text; ThrowsAny accepts
            // CryptographicException or any type derived from it.
            File.WriteAllText(vFile, vXml);
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => vSdLib.LoadFromEncryptedFile(vFile));
        }
    }
}
