// Stand-in for the remote SOAP service that LorraVan Enterprise talks to (login, parameters, master data, submit and
// upload, search, reports, add-infos, notifications, agents, branches, hosted fingerprints, AFIS token, environment,
// update information). The real service cannot be had; this program keeps what clients send in a data folder and
// answers from that and from the seed data file it ships (seed.xml). It listens on 127.0.0.1 only.
//
// Usage: dotnet LorraVan.StandInService.dll --port N [--data DIR] [--exit-on-stdin-close]
// (--exit-on-stdin-close: stop when standard input closes, so a test run that dies takes the service with it)
using SoapCore;

namespace LorraVan.StandInService
{
    public static class Program
    {
        /// <summary>The operations of all three services travel in this namespace (document/literal).</summary>
        public const string Ns = "urn:lorravan:epcv";

        public static void Main(string[] args)
        {
            int port = 0;
            string dataFolder = null;
            bool exitOnStdinClose = Array.IndexOf(args, "--exit-on-stdin-close") >= 0;
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--data") dataFolder = args[i + 1];
            }
            if (port <= 0)
            {
                Console.Error.WriteLine("usage: LorraVan.StandInService --port N [--data DIR]");
                Environment.Exit(2);
            }
            if (string.IsNullOrEmpty(dataFolder))
                dataFolder = Path.Combine(Path.GetTempPath(), "lorravan-service-" + port);

            string contentFolder = AppContext.BaseDirectory;
            Store store = new Store(dataFolder, Path.Combine(contentFolder, "seed.xml"));

            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = new string[0], ContentRootPath = contentFolder });
            builder.Logging.ClearProviders();
            builder.Logging.AddSimpleConsole();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSoapCore();
            builder.Services.AddHttpContextAccessor();
            builder.Services.AddSingleton(store);
            builder.Services.AddSingleton<EpcvRequestService>();
            builder.Services.AddSingleton<EpcvService>();
            builder.Services.AddSingleton<FileTransferService>();

            WebApplication app = builder.Build();
            app.UseRouting();

            // The client's options name the request service under /Secure (live) and /TestServices (test); the
            // other two services and the report stylesheet sit at the paths of the client's web-reference settings.
            string[] requestPaths = { "/Secure/Services/epcvRequest/epcvRequest.asmx", "/TestServices/epcvRequest/epcvRequest.asmx" };
            app.UseEndpoints(e =>
            {
                foreach (string p in requestPaths)
                    e.UseSoapEndpoint<EpcvRequestService>(p, new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
                e.UseSoapEndpoint<EpcvService>("/ksoServices/ksoServicesepcv/epcvService.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
                e.UseSoapEndpoint<FileTransferService>("/ksoServices/ksoServicesFiletransfer/filetransfer.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            });

            // Plain files: the report stylesheet and the update information.
            app.MapGet("/ksoUpdates/report.xslt", () => Results.File(Path.Combine(contentFolder, "report.xslt"), "text/xml"));
            app.MapGet("/ksoUpdates/update.xml", () => Results.File(Path.Combine(contentFolder, "update.xml"), "text/xml"));
            app.MapGet("/ksoReports/request", (int requestKey) =>
            {
                string xml = store.GetReportXmlForWeb(requestKey);
                return xml == null ? Results.NotFound() : Results.Text(xml, "text/xml");
            });

            if (exitOnStdinClose)
            {
                Thread watcher = new Thread(() =>
                {
                    Console.In.ReadToEnd();
                    app.Lifetime.StopApplication();
                });
                watcher.IsBackground = true;
                watcher.Start();
            }

            Console.WriteLine("LorraVan stand-in service on http://127.0.0.1:" + port + " data " + dataFolder);
            app.Run("http://127.0.0.1:" + port);
        }
    }
}
