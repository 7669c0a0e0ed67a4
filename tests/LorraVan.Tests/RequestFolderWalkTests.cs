using System;
using System.IO;
using System.Linq;
using System.Threading;
using LorraVan.Enterprise.Forms;
using LorraVan.SDLib;
using LorraVan.Enterprise;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// Request folders as the folder list uses them (the list starts SdLib's message threads again),
    /// and the indemnity view.
    /// </summary>
    [Collection("Service")]
    public class RequestFolderWalkTests : IDisposable
    {
        private readonly string _dataFolder;
        private readonly Location _location;

        public RequestFolderWalkTests(ServiceFixture aService)
        {
            _dataFolder = ServiceFixture.UseNewDataFolder("lv-folders-");
            _location = ServiceFixture.AddRequestsLocation(_dataFolder, "Requests", LocationType.File);
        }

        public void Dispose()
        {
            SdLib.Instance.DeleteLocation(_location);
            SdLib.Instance.StopMessageThread();
            SdLib.Instance.StopTempMessageThread();
        }

        [Fact]
        public void StartingTheMessageThreadAgainLeavesNoWorkerAfterStop()
        {
            // FolderRequestForm_Load starts the threads although SdLib already runs them; a second
            // worker would be left running (a foreground thread) after the program stops them.
            SdLib.Instance.StartMessageThread();
            SdLib.Instance.StartTempMessageThread();
            SdLib.Instance.StopMessageThread();
            SdLib.Instance.StopTempMessageThread();

            Folder vDrafts = _location.RootFolder.Folders.First(f => f.Type == FolderType.Draft);
            Request vRequest = SdLib.Instance.CreateRequest(_location);
            vRequest.Surname = "Naidoo";
            SdLib.Instance.SaveRequest(vRequest, null);
            Thread.Sleep(2000);

            Assert.Empty(SdLib.Instance.GetRequests(vDrafts));
        }

        [Fact]
        public void MailedCopyOpensWithItsDocument()
        {
            Request vRequest = SdLib.Instance.CreateRequest(_location);
            SdLib.Instance.SaveRequest(vRequest, null);
            string vPdf = Path.Combine(_dataFolder, "id.pdf");
            File.WriteAllText(vPdf, "%PDF-1.4");
            vRequest.AddDocument("id.pdf", vPdf);

            // The mail client keeps each attachment under its name in the message's own folder.
            string vMail = Directory.CreateDirectory(Path.Combine(_dataFolder, "Mail")).FullName;
            string[] vCopies = Controller.Instance.CopyToTempFolder(vRequest);
            foreach (string vCopy in vCopies)
                File.Copy(vCopy, Path.Combine(vMail, Path.GetFileName(vCopy)));

            Assert.Equal(new[] { "id.pdf" }, SdLib.Instance.OpenFileRequest(Path.Combine(vMail, Path.GetFileName(vCopies[0]))).Documents);
        }

        [Fact]
        public void IndemnityHtmlIsHandedToABrowserWithoutDocument()
        {
            // Under Mono the browser has no engine, so it has no Document to write to.
            using (ReportForm vForm = new ReportForm(ReportFormat.Xml))
            {
                vForm.BrowseHtml("<html><body>Indemnity</body></html>", false);
            }
        }
    }
}
