using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace LorraVan.Business
{
    /// <summary>
    /// File helpers shared by the local parts of the *Methods classes: folder paths, XML files,
    /// new file names and the open-lock files ("x.kso" is open while "x.~kso" exists).
    /// </summary>
    internal static class LocalFiles
    {
        private static readonly Dictionary<string, XmlSerializer> _serializers = new Dictionary<string, XmlSerializer>();

        /// <summary>
        /// One serializer per type and root name. Serializers built with a root override are not
        /// cached by the framework, so they are kept here.
        /// </summary>
        internal static XmlSerializer GetSerializer(Type aType, string aRootName)
        {
            string vKey = aType.AssemblyQualifiedName + "|" + aRootName;
            lock (_serializers)
            {
                XmlSerializer vSerializer;
                if (!_serializers.TryGetValue(vKey, out vSerializer))
                {
                    vSerializer = new XmlSerializer(aType, new XmlRootAttribute(aRootName));
                    _serializers.Add(vKey, vSerializer);
                }
                return vSerializer;
            }
        }

        /// <summary>
        /// Same rule as SdLib.BuildFolderPath: the folder name, prefixed by each parent's name,
        /// rooted at the location reference.
        /// </summary>
        internal static string GetFolderPath(Folder aFolder)
        {
            string vPath = aFolder.Name;
            for (Folder vParent = aFolder.ParentFolder; vParent != null; vParent = vParent.ParentFolder)
                vPath = Path.Combine(vParent.Name, vPath);
            return Path.Combine(aFolder.Location.Reference, vPath);
        }

        /// <summary>
        /// The object is serialized in memory first, so a failure leaves the old file intact.
        /// </summary>
        internal static void WriteXml(object aObject, string aRootName, string aFileName)
        {
            XmlSerializer vSerializer = GetSerializer(aObject.GetType(), aRootName);
            using (MemoryStream vStream = new MemoryStream())
            {
                vSerializer.Serialize(vStream, aObject);
                string vFolder = Path.GetDirectoryName(Path.GetFullPath(aFileName));
                if (!Directory.Exists(vFolder))
                    Directory.CreateDirectory(vFolder);
                File.WriteAllBytes(aFileName, vStream.ToArray());
            }
        }

        /// <summary>
        /// Reads while other processes may still write the file; the file watchers call this too.
        /// </summary>
        internal static object ReadXml(Type aType, string aRootName, string aFileName)
        {
            using (FileStream vStream = new FileStream(aFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                return GetSerializer(aType, aRootName).Deserialize(vStream);
            }
        }

        /// <summary>
        /// A new unique file name in aFolderPath with the extension given (".kso", ".ksf" ...).
        /// </summary>
        internal static string NewFileName(string aFolderPath, string aExtension)
        {
            return Path.Combine(aFolderPath, Guid.NewGuid().ToString("N") + aExtension);
        }

        /// <summary>
        /// The lock beside a file: "x.kso" gives "x.~kso", "x.ksf" gives "x.~ksf".
        /// </summary>
        internal static string LockFileName(string aFileName)
        {
            return Path.ChangeExtension(aFileName, ".~" + Path.GetExtension(aFileName).TrimStart('.'));
        }

        internal static void CreateLock(string aFileName)
        {
            File.WriteAllText(LockFileName(aFileName), Environment.UserName + "@" + Environment.MachineName);
        }

        internal static void RemoveLock(string aFileName)
        {
            string vLock = LockFileName(aFileName);
            if (File.Exists(vLock))
                File.Delete(vLock);
        }

        internal static bool IsLocked(string aFileName)
        {
            return File.Exists(LockFileName(aFileName));
        }

        /// <summary>
        /// Moves aFileName into aFolderPath keeping its name; a name already taken there gets a new
        /// unique name. Returns the new full path. The document container and the lock go along.
        /// </summary>
        internal static string MoveFile(string aFileName, string aFolderPath)
        {
            string vTarget = Path.Combine(aFolderPath, Path.GetFileName(aFileName));
            if (string.Compare(Path.GetFullPath(vTarget), Path.GetFullPath(aFileName), StringComparison.OrdinalIgnoreCase) == 0)
                return aFileName;
            if (!Directory.Exists(aFolderPath))
                Directory.CreateDirectory(aFolderPath);
            if (File.Exists(vTarget))
                vTarget = NewFileName(aFolderPath, Path.GetExtension(aFileName));

            File.Move(aFileName, vTarget);
            DocumentStore.MoveContainer(aFileName, vTarget);
            if (IsLocked(aFileName))
                File.Move(LockFileName(aFileName), LockFileName(vTarget));
            return vTarget;
        }

        /// <summary>
        /// Deletes the file with its document container and its lock.
        /// </summary>
        internal static void DeleteFile(string aFileName)
        {
            if (File.Exists(aFileName))
                File.Delete(aFileName);
            DocumentStore.DeleteContainer(aFileName);
            RemoveLock(aFileName);
        }

        /// <summary>
        /// Re-points a file name at another folder (used after the folder itself was renamed).
        /// </summary>
        internal static string ChangeFolder(string aFileName, string aNewFolderPath)
        {
            return Path.Combine(aNewFolderPath, Path.GetFileName(aFileName));
        }

        /// <summary>
        /// Size of the file plus its document container.
        /// </summary>
        internal static long GetSize(string aFileName)
        {
            return new FileInfo(aFileName).Length + DocumentStore.GetContainerSize(aFileName);
        }
    }
}
