using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// Starts the stand-in service (stubs/Service) on a free port of 127.0.0.1 with a fresh data folder for the
    /// tests of a collection, and stops it afterwards. LV_SERVICE_DLL names an already built service to use;
    /// otherwise the fixture builds it first.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        private Process _process;
        private string _buildFolder;

        public int Port { get; private set; }

        /// <summary>
        /// The built service that runs, for a second instance with other data.
        /// </summary>
        public string ServiceDll { get; private set; }
        public string DataFolder { get; private set; }

        /// <summary>
        /// The request service URL as the options compose it; what SdLib.SetWebURL is given.
        /// </summary>
        public string Url
        {
            get { return "http://127.0.0.1:" + Port + "/Secure/Services/epcvRequest/epcvRequest.asmx"; }
        }

        public ServiceFixture()
        {
            string vDll = Environment.GetEnvironmentVariable("LV_SERVICE_DLL");
            if (String.IsNullOrEmpty(vDll))
            {
                // A folder of its own, so that test runs side by side do not overwrite each other's service.
                _buildFolder = Path.Combine(Path.GetTempPath(), "lv-service-build-" + Guid.NewGuid().ToString("N"));
                vDll = BuildService(_buildFolder);
            }

            ServiceDll = vDll;
            DataFolder = Path.Combine(Path.GetTempPath(), "lv-service-test-" + Guid.NewGuid().ToString("N"));
            int vPort;
            _process = StartService(DataFolder, out vPort);
            Port = vPort;
        }

        /// <summary>
        /// Starts the built service on a free port of 127.0.0.1 with aDataFolder and waits until it answers.
        /// </summary>
        public Process StartService(string aDataFolder, out int aPort)
        {
            TcpListener vListener = new TcpListener(IPAddress.Loopback, 0);
            vListener.Start();
            aPort = ((IPEndPoint)vListener.LocalEndpoint).Port;
            vListener.Stop();

            ProcessStartInfo vInfo = new ProcessStartInfo("dotnet", "\"" + ServiceDll + "\" --port " + aPort + " --data \"" + aDataFolder + "\" --exit-on-stdin-close");
            vInfo.UseShellExecute = false;
            // The service stops when this pipe closes, also when the test run ends without stopping it.
            vInfo.RedirectStandardInput = true;
            vInfo.RedirectStandardOutput = true;
            vInfo.RedirectStandardError = true;
            Process vProcess = Process.Start(vInfo);
            vProcess.OutputDataReceived += (s, e) => { };
            vProcess.ErrorDataReceived += (s, e) => { };
            vProcess.BeginOutputReadLine();
            vProcess.BeginErrorReadLine();

            DateTime vUntil = DateTime.Now.AddSeconds(60);
            while (true)
            {
                try
                {
                    HttpWebRequest vRequest = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + aPort + "/ksoUpdates/update.xml");
                    vRequest.Proxy = null;
                    vRequest.Timeout = 2000;
                    using (vRequest.GetResponse())
                        return vProcess;
                }
                catch (WebException)
                {
                    if (vProcess.HasExited || DateTime.Now > vUntil)
                        throw new InvalidOperationException("The stand-in service did not start on port " + aPort + ".");
                    Thread.Sleep(250);
                }
            }
        }

        private static string RepositoryRoot([CallerFilePath] string aSourceFile = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(aSourceFile), "..", ".."));
        }

        private static string BuildService(string aOut)
        {
            string vProject = Path.Combine(RepositoryRoot(), "stubs", "Service", "LorraVan.StandInService.csproj");
            string vOut = aOut;
            ProcessStartInfo vInfo = new ProcessStartInfo("dotnet", "build \"" + vProject + "\" -c Release -o \"" + vOut + "\" -nologo -v quiet");
            vInfo.UseShellExecute = false;
            // The test run's own MSBuild settings must not steer this separate build.
            foreach (string vKey in new System.Collections.Generic.List<string>(vInfo.EnvironmentVariables.Keys.Cast<string>()))
                if (vKey.StartsWith("MSBuild", StringComparison.OrdinalIgnoreCase) || vKey.StartsWith("VSTEST", StringComparison.OrdinalIgnoreCase) || vKey == "DOTNET_HOST_PATH")
                    vInfo.EnvironmentVariables.Remove(vKey);
            vInfo.RedirectStandardOutput = true;
            vInfo.RedirectStandardError = true;
            using (Process vBuild = Process.Start(vInfo))
            {
                string vOutput = vBuild.StandardOutput.ReadToEnd() + vBuild.StandardError.ReadToEnd();
                vBuild.WaitForExit();
                if (vBuild.ExitCode != 0)
                    throw new InvalidOperationException("Building the stand-in service failed:\n" + vOutput);
            }
            return Path.Combine(vOut, "LorraVan.StandInService.dll");
        }

        #region SdLib set-up

        /// <summary>
        /// Logs SdLib.Instance out and gives it a fresh data folder (aPrefix and a new id in the temp folder).
        /// </summary>
        public static string UseNewDataFolder(string aPrefix)
        {
            string vFolder = Path.Combine(Path.GetTempPath(), aPrefix + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(vFolder);
            SdLib.Instance.Logout();
            SdLib.Instance.DataFolder = vFolder;
            return vFolder;
        }

        /// <summary>
        /// Points SdLib.Instance at this service, online.
        /// </summary>
        public void Connect()
        {
            SdLib.Instance.SetWebURL(Url);
            SdLib.Instance.Mode = OnlineMode.Online;
        }

        /// <summary>
        /// Synchronizes SdLib.Instance and waits for SynchronizeCompleted.
        /// </summary>
        public static void Synchronize()
        {
            using (ManualResetEvent vDone = new ManualResetEvent(false))
            {
                SynchronizeCompleteDelegate vHandler = e => vDone.Set();
                SdLib.Instance.SynchronizeCompleted += vHandler;
                try
                {
                    SdLib.Instance.Synchronize();
                    Assert.True(vDone.WaitOne(TimeSpan.FromSeconds(60)), "SynchronizeCompleted not raised");
                }
                finally
                {
                    SdLib.Instance.SynchronizeCompleted -= vHandler;
                }
            }
        }

        /// <summary>
        /// Adds a location on the folder Requests in aDataFolder to SdLib.Instance and makes it the current one.
        /// </summary>
        public static Location AddRequestsLocation(string aDataFolder, string aName, LocationType aType)
        {
            Location vLocation = new Location();
            vLocation.Name = aName;
            vLocation.Type = aType;
            vLocation.Reference = Path.Combine(aDataFolder, "Requests");
            Directory.CreateDirectory(vLocation.Reference);
            SdLib.Instance.AddLocation(vLocation);
            SdLib.Instance.CurrentLocation = vLocation;
            return vLocation;
        }

        /// <summary>
        /// Runs the form's messages until aCondition holds (answers arrive through BeginInvoke).
        /// </summary>
        public static void Pump(Func<bool> aCondition, string aMessage)
        {
            DateTime vUntil = DateTime.Now.AddSeconds(30);
            while (!aCondition())
            {
                Assert.True(DateTime.Now < vUntil, aMessage);
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
        }
        #endregion

        public void Dispose()
        {
            try
            {
                if (_process != null && !_process.HasExited)
                {
                    _process.Kill();
                    _process.WaitForExit(5000);
                }
            }
            catch (InvalidOperationException)
            {
            }
            foreach (string vFolder in new string[] { DataFolder, _buildFolder })
            {
                try
                {
                    if (vFolder != null && Directory.Exists(vFolder))
                        Directory.Delete(vFolder, true);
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

    /// <summary>
    /// Test classes that talk to the stand-in service share one running service: [Collection("Service")].
    /// </summary>
    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
