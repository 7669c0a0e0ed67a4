using System;
using System.IO;

namespace LorraVan.Support
{
    public static class FileUtilities
    {
        private static readonly object _logLock = new object();

        /// <summary>
        /// Appends a time-stamped line to debug.log in the LorraVan folder under the temp folder.
        /// A failure to write is ignored, so logging never breaks the caller.
        /// </summary>
        public static void LogDebug(string aMessage)
        {
            try
            {
                string vFolder = Path.Combine(Path.GetTempPath(), "LorraVan");
                Directory.CreateDirectory(vFolder);
                lock (_logLock)
                {
                    File.AppendAllText(Path.Combine(vFolder, "debug.log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + aMessage + Environment.NewLine);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
