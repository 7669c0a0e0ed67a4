/*
 * Every document operation chooses its storage by whether the owner file exists. If it does, the
 * whole container is read, its entry list changed and the container rewritten. If not, the list
 * kept for the owner object in a weak table is changed in place and nothing touches disk. Entries
 * are identified by name plus prerequisite flag, and one lock guards all container and
 * pending-table access, so read-modify-write cycles never interleave. LocalFiles uses the
 * housekeeping methods to carry a container along when it moves, deletes or sizes the owner file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace LorraVan.Business
{
    /// <summary>
    /// Keeps the documents of a request or add-info. Once the owner has a file, its documents live
    /// in one container file beside it ("x.kso" -> "x.kso.docs"), which the file watchers ignore.
    /// Before that they are held in memory for the owner object and written by Flush when the owner
    /// is first saved. Names are compared without regard to case; request documents and
    /// prerequisite documents are kept apart by a flag.
    /// Container layout: "LVD1", entry count, then per entry name, prerequisite flag, length, bytes.
    /// </summary>
    internal static class DocumentStore
    {
        /// <summary>
        /// Data is null only in lists read without data, and such lists must never reach
        /// WriteContainer, which reads Data.Length.
        /// </summary>
        internal class Entry
        {
            public string Name;
            public bool Prerequisite;
            public byte[] Data;
        }

        private const string _containerExtension = ".docs";
        private static readonly byte[] _magic = Encoding.ASCII.GetBytes("LVD1");
        private static readonly object _lock = new object();
        /// <summary>
        /// Keyed by owner object identity and holding the key weakly, so documents never flushed
        /// disappear once the owner is garbage-collected.
        /// </summary>
        private static readonly ConditionalWeakTable<object, List<Entry>> _pending = new ConditionalWeakTable<object, List<Entry>>();

        internal static string ContainerName(string aOwnerFile)
        {
            return aOwnerFile + _containerExtension;
        }

        private static bool OnDisk(string aOwnerFile)
        {
            return !string.IsNullOrEmpty(aOwnerFile) && File.Exists(aOwnerFile);
        }

        #region Container file
        /// <summary>
        /// Reads the container; with aWithData false the bytes are skipped (Data stays null).
        /// </summary>
        private static List<Entry> ReadContainer(string aContainer, bool aWithData)
        {
            List<Entry> vEntries = new List<Entry>();
            if (!File.Exists(aContainer))
                return vEntries;

            using (FileStream vStream = new FileStream(aContainer, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (BinaryReader vReader = new BinaryReader(vStream, Encoding.UTF8))
            {
                // ReadBytes returns fewer bytes when the file is shorter than the magic; the
                // length test comes first in the condition, so a 2-byte file is reported damaged
                // instead of indexing past the array.
                byte[] vMagic = vReader.ReadBytes(_magic.Length);
                for (int i = 0; i < _magic.Length; i++)
                {
                    if (vMagic.Length != _magic.Length || vMagic[i] != _magic[i])
                        throw new InvalidDataException("Document store " + aContainer + " is damaged.");
                }
                // Values are read in the order and form BinaryWriter wrote them; ReadString reads
                // the length-prefixed UTF-8 string that Write(string) produced.
                int vCount = vReader.ReadInt32();
                for (int i = 0; i < vCount; i++)
                {
                    Entry vEntry = new Entry();
                    vEntry.Name = vReader.ReadString();
                    vEntry.Prerequisite = vReader.ReadBoolean();
                    int vLength = vReader.ReadInt32();
                    // Without data the stream is moved past the bytes by their stored length, so
                    // GetNames can list a large container without loading it.
                    if (aWithData)
                        vEntry.Data = vReader.ReadBytes(vLength);
                    else
                        vStream.Seek(vLength, SeekOrigin.Current);
                    vEntries.Add(vEntry);
                }
            }
            return vEntries;
        }

        /// <summary>
        /// An empty list removes the container.
        /// </summary>
        private static void WriteContainer(string aContainer, List<Entry> aEntries)
        {
            // An empty list deletes the file instead of writing a header with count 0, so
            // containers written here always hold at least one entry.
            if (aEntries.Count == 0)
            {
                if (File.Exists(aContainer))
                    File.Delete(aContainer);
                return;
            }

            // Create truncates any old file and FileShare.None keeps readers out while writing.
            // Example: one entry "a.pdf" with 3 bytes gives 4 magic + 4 count + 6 name (1 length
            // byte + 5 chars) + 1 flag + 4 length + 3 data = 22 bytes.
            using (FileStream vStream = new FileStream(aContainer, FileMode.Create, FileAccess.Write, FileShare.None))
            using (BinaryWriter vWriter = new BinaryWriter(vStream, Encoding.UTF8))
            {
                vWriter.Write(_magic);
                vWriter.Write(aEntries.Count);
                foreach (Entry vEntry in aEntries)
                {
                    vWriter.Write(vEntry.Name);
                    vWriter.Write(vEntry.Prerequisite);
                    vWriter.Write(vEntry.Data.Length);
                    vWriter.Write(vEntry.Data);
                }
            }
        }

        private static int IndexOf(List<Entry> aEntries, string aName, bool aPrerequisite)
        {
            // Returns -1 when nothing matches; "Scan.pdf" with flag false and "SCAN.PDF" with flag
            // true are separate entries, while "scan.pdf" false matches the first.
            return aEntries.FindIndex(c => c.Prerequisite == aPrerequisite && string.Compare(c.Name, aName, StringComparison.OrdinalIgnoreCase) == 0);
        }
        #endregion

        #region Documents of an owner
        /// <summary>
        /// Adds or replaces the document aName with the contents of aSourceFile.
        /// </summary>
        internal static void Add(object aOwner, string aOwnerFile, string aName, bool aPrerequisite, string aSourceFile)
        {
            if (string.IsNullOrEmpty(aName))
                throw new ArgumentException("A document needs a name.", "aName");

            Entry vEntry = new Entry();
            vEntry.Name = aName;
            vEntry.Prerequisite = aPrerequisite;
            // The source is read before the lock is taken; a missing source throws before anything
            // is changed.
            vEntry.Data = File.ReadAllBytes(aSourceFile);

            lock (_lock)
            {
                // GetOrCreateValue creates an empty list for an owner seen the first time; that
                // list object stays in the table, so changing it in place covers the memory case.
                List<Entry> vEntries = OnDisk(aOwnerFile) ? ReadContainer(ContainerName(aOwnerFile), true) : _pending.GetOrCreateValue(aOwner);
                int vIndex = IndexOf(vEntries, aName, aPrerequisite);
                // Replacing at the same index keeps the document's position but takes the new
                // name's casing.
                if (vIndex >= 0)
                    vEntries[vIndex] = vEntry;
                else
                    vEntries.Add(vEntry);
                if (OnDisk(aOwnerFile))
                    WriteContainer(ContainerName(aOwnerFile), vEntries);
            }
        }

        internal static void Delete(object aOwner, string aOwnerFile, string aName, bool aPrerequisite)
        {
            lock (_lock)
            {
                // In the memory case this can create an empty pending list for an owner that had
                // none; Flush later drops it without writing.
                List<Entry> vEntries = OnDisk(aOwnerFile) ? ReadContainer(ContainerName(aOwnerFile), true) : _pending.GetOrCreateValue(aOwner);
                int vIndex = IndexOf(vEntries, aName, aPrerequisite);
                if (vIndex < 0)
                    return;
                vEntries.RemoveAt(vIndex);
                if (OnDisk(aOwnerFile))
                    WriteContainer(ContainerName(aOwnerFile), vEntries);
            }
        }

        internal static string[] GetNames(object aOwner, string aOwnerFile, bool aPrerequisite)
        {
            lock (_lock)
            {
                List<Entry> vEntries;
                if (OnDisk(aOwnerFile))
                    vEntries = ReadContainer(ContainerName(aOwnerFile), false);
                else if (!_pending.TryGetValue(aOwner, out vEntries))
                    return new string[0];
                return vEntries.FindAll(c => c.Prerequisite == aPrerequisite).ConvertAll(c => c.Name).ToArray();
            }
        }

        /// <summary>
        /// The bytes of document aName; throws FileNotFoundException when there is none.
        /// </summary>
        internal static byte[] GetData(object aOwner, string aOwnerFile, string aName, bool aPrerequisite)
        {
            lock (_lock)
            {
                List<Entry> vEntries;
                if (OnDisk(aOwnerFile))
                    vEntries = ReadContainer(ContainerName(aOwnerFile), true);
                else if (!_pending.TryGetValue(aOwner, out vEntries))
                    vEntries = new List<Entry>();
                // An owner with neither a container nor a pending list falls through to an empty
                // list, so an unknown owner throws the same FileNotFoundException as an unknown
                // name.
                int vIndex = IndexOf(vEntries, aName, aPrerequisite);
                if (vIndex < 0)
                    throw new FileNotFoundException("Document '" + aName + "' not found.", aName);
                return vEntries[vIndex].Data;
            }
        }

        /// <summary>
        /// Writes the documents held in memory for aOwner into the container of aOwnerFile (merged
        /// over what is there) and forgets them.
        /// </summary>
        internal static void Flush(object aOwner, string aOwnerFile)
        {
            lock (_lock)
            {
                List<Entry> vPending;
                if (!_pending.TryGetValue(aOwner, out vPending))
                    return;
                // The entry is removed before the count test, so an empty list is dropped too and
                // nothing is written for it.
                _pending.Remove(aOwner);
                if (vPending.Count == 0)
                    return;

                // Pending entries replace stored ones with the same name and flag and the rest are
                // appended; a missing container reads as empty.
                List<Entry> vEntries = ReadContainer(ContainerName(aOwnerFile), true);
                foreach (Entry vEntry in vPending)
                {
                    int vIndex = IndexOf(vEntries, vEntry.Name, vEntry.Prerequisite);
                    if (vIndex >= 0)
                        vEntries[vIndex] = vEntry;
                    else
                        vEntries.Add(vEntry);
                }
                WriteContainer(ContainerName(aOwnerFile), vEntries);
            }
        }
        #endregion

        #region Container housekeeping
        internal static void CopyContainer(string aSourceFile, string aTargetFile)
        {
            lock (_lock)
            {
                if (File.Exists(ContainerName(aSourceFile)))
                    File.Copy(ContainerName(aSourceFile), ContainerName(aTargetFile), true);
            }
        }

        internal static void MoveContainer(string aSourceFile, string aTargetFile)
        {
            lock (_lock)
            {
                if (!File.Exists(ContainerName(aSourceFile)))
                    return;
                // File.Move does not overwrite, so an existing target container is deleted first.
                if (File.Exists(ContainerName(aTargetFile)))
                    File.Delete(ContainerName(aTargetFile));
                File.Move(ContainerName(aSourceFile), ContainerName(aTargetFile));
            }
        }

        internal static void DeleteContainer(string aOwnerFile)
        {
            lock (_lock)
            {
                if (File.Exists(ContainerName(aOwnerFile)))
                    File.Delete(ContainerName(aOwnerFile));
            }
        }

        /// <summary>
        /// Read without the lock; a missing container counts as 0 bytes, so LocalFiles.GetSize then
        /// gives only the owner file's size.
        /// </summary>
        internal static long GetContainerSize(string aOwnerFile)
        {
            FileInfo vInfo = new FileInfo(ContainerName(aOwnerFile));
            return vInfo.Exists ? vInfo.Length : 0;
        }
        #endregion
    }
}
