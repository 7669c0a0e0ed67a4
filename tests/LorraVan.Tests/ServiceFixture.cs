using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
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
            TcpListener vListener = new TcpListener(IPAddress.Loopback, 0);
            vListener.Start();
            Port = ((IPEndPoint)vListener.LocalEndpoint).Port;
            vListener.Stop();

            DataFolder = Path.Combine(Path.GetTempPath(), "lv-service-test-" + Guid.NewGuid().ToString("N"));
            ProcessStartInfo vInfo = new ProcessStartInfo("dotnet", "\"" + vDll + "\" --port " + Port + " --data \"" + DataFolder + "\" --exit-on-stdin-close");
            vInfo.UseShellExecute = false;
            // The service stops when this pipe closes, also when the test run ends without disposing the fixture.
            vInfo.RedirectStandardInput = true;
            vInfo.RedirectStandardOutput = true;
            vInfo.RedirectStandardError = true;
            _process = Process.Start(vInfo);
            _process.OutputDataReceived += (s, e) => { };
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            DateTime vUntil = DateTime.Now.AddSeconds(60);
            while (true)
            {
                try
                {
                    HttpWebRequest vRequest = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + "/ksoUpdates/update.xml");
                    vRequest.Proxy = null;
                    vRequest.Timeout = 2000;
                    using (vRequest.GetResponse())
                        break;
                }
                catch (WebException)
                {
                    if (_process.HasExited || DateTime.Now > vUntil)
                        throw new InvalidOperationException("The stand-in service did not start on port " + Port + ".");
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
