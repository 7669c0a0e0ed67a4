/*
 * Shows a report from the shared Controller in an embedded web browser and lets the user print or
 * preview it. On load the form subscribes to two Controller completion events. Each handler
 * accepts only results whose UserState matches this form's window handle. It then either runs the
 * returned XML through an XSL transform and shows the HTML, or writes the raw XML to a file in the
 * data folder and opens that file. The status label shows progress until a document is in the
 * browser. Printing and previewing clear the browser's page-setup header and footer in the current
 * user's registry while the dialog is open, then put the old values back.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using LorraVan.SDLib;
using Microsoft.Win32;
using IOPath = System.IO.Path;

namespace LorraVan.Enterprise.Forms
{
    public partial class ReportForm : BaseForm
    {
        /// <summary>
        /// Defaults to HTML, but the constructor always overwrites it with the caller's choice.
        /// </summary>
        private ReportFormat _reportFormat = ReportFormat.Html;

        /// <summary>
        /// Read by both completion handlers to pick between the XSL-to-HTML path and the raw-XML
        /// path; any other value makes them do nothing after subscribing to DocumentCompleted.
        /// </summary>
        public ReportFormat ReportFormat
        {
            get { return _reportFormat; }
            set { _reportFormat = value; }
        }

        public ReportForm(ReportFormat aReportFormat)
        {
            // The controls must exist before anything else touches them.
            InitializeComponent();

            _reportFormat = aReportFormat;
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            // The designer runs Load too, and the Controller singleton is not meant to be used
            // there.
            if (this.DesignMode) return; 
            // The item's Tag keeps the "Version: {0}" template, so the text is built from the
            // template and not from text that may already be formatted.
            itemVersion.Text = string.Format(itemVersion.Tag as string, Controller.Instance.GetProductVersion());
            // These subscriptions are removed in ReportForm_FormClosed; the two must stay paired,
            // or the singleton keeps calling handlers on a closed form.
            Controller.Instance.GetReportRequestCompleted += Instance_GetReportRequestCompleted;
            Controller.Instance.GetPropertiesCompleted += Instance_GetPropertiesCompleted;
            lblRequesting.Visible = true;
            // Pumps messages so the indicator label paints before the request's results arrive.
            Application.DoEvents();
        }

        /// <summary>
        /// Handles the properties result; it shares its HTML and XML steps with
        /// Instance_GetReportRequestCompleted but keeps the window title.
        /// </summary>
        private void Instance_GetPropertiesCompleted(Controller.GetPropertiesCompletedEventArgs e)
        {
            // UserState values boxed as long are never meant for this form, so they are ignored
            // before the int conversion below.
            if (e.UserState is long) return;
            // The Controller raises this event for every open form; only results tagged with this
            // form's handle are handled here.
            if (Convert.ToInt32(e.UserState) != this.Handle.ToInt32()) return;

            // The error is rethrown on the caller's thread instead of being shown in the browser.
            if (e.Error != null)
                throw e.Error;

            // Added once per result; webBrowser_DocumentCompleted removes it after the first page
            // finishes loading.
            this.webBrowser.DocumentCompleted += 
                new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);

            if (this.ReportFormat == ReportFormat.Html)
            { 
                lblRequesting.Text = "Generating Report...";
                Application.DoEvents();
                XmlDocument req = new XmlDocument();
                // With no resolver, the request XML cannot pull in external DTDs or entities.
                req.XmlResolver = null;
                req.LoadXml(e.RequestProperties);
                XslCompiledTransform xsl = new XslCompiledTransform();
                xsl.Load(e.XslPath);
                XmlDocument doc = new XmlDocument();

                // The writer appends the transform output to the empty document; it must be
                // disposed before OuterXml is read so that its output is written into doc.
                using (XmlWriter wrt = doc.CreateNavigator().AppendChild())
                {
                    xsl.Transform(req, null, wrt);
                }

                lblRequesting.Text = "Loading View...";
                Application.DoEvents();
                BrowseHtml(doc.OuterXml, false);
            }
            else if (this.ReportFormat == ReportFormat.Xml)
            {
                lblRequesting.Text = "Loading Report...";
                Application.DoEvents();
                BrowseXml(e.RequestProperties, false);
            }
        }

        /// <summary>
        /// Same flow as the properties handler, using ReportRequest as input; on the HTML path it
        /// also sets the window title.
        /// </summary>
        private void Instance_GetReportRequestCompleted(Controller.GetReportRequestCompletedEventArgs e)
        {
            if (Convert.ToInt32(e.UserState) != this.Handle.ToInt32()) return;

            if (e.Error != null)
                throw e.Error;

            this.webBrowser.DocumentCompleted += 
                new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);

            if (this.ReportFormat == ReportFormat.Html)
            {
                lblRequesting.Text = "Generating Report...";
                Application.DoEvents();
                XmlDocument req = new XmlDocument();
                req.XmlResolver = null;
                req.LoadXml(e.ReportRequest);
                XslCompiledTransform xsl = new XslCompiledTransform();
                xsl.Load(e.XslPath);
                XmlDocument doc = new XmlDocument();

                using (XmlWriter wrt = doc.CreateNavigator().AppendChild())
                {
                    xsl.Transform(req, null, wrt);
                }

                this.Text = "Personal Credential Verification Certificate";
                lblRequesting.Text = "Loading Report...";
                Application.DoEvents();
                BrowseHtml(doc.OuterXml, false);
            }
            else if (this.ReportFormat == ReportFormat.Xml)
            {
                lblRequesting.Text = "Loading Report...";
                Application.DoEvents();
                BrowseXml(e.ReportRequest, false);
            }
        }

        /// <summary>
        /// Hides the progress label once the browser has loaded a page, then unsubscribes so each
        /// result hides it once.
        /// </summary>
        void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            lblRequesting.Visible = false;
            webBrowser.DocumentCompleted -= 
                new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
        }

        /// <summary>
        /// Every browse path ends here or in BrowseHtml, and both hide the progress label right
        /// after starting navigation.
        /// </summary>
        public void BrowseFile(string aFile, bool aShowForm)
        {
            webBrowser.Navigate(aFile);

            if (aShowForm) base.Show();

            lblRequesting.Visible = false;
        }

        /// <summary>
        /// Each call replaces the same request.xml, so the newest report overwrites the previous
        /// one in the data folder.
        /// </summary>
        public void BrowseXml(string aContent, bool aShowForm)
        {
            //Delete file if existing
            File.Delete(IOPath.Combine(SdLib.Instance.DataFolder, "request.xml"));

            //Create the file
            Encoding utf8 = (Encoding.UTF8);
            // The content is written as UTF-8 so that the browser reads the same characters the
            // controller returned.
            File.WriteAllText(IOPath.Combine(SdLib.Instance.DataFolder, "request.xml"), aContent, utf8);

            //Browse to the file
            BrowseFile(IOPath.Combine(SdLib.Instance.DataFolder, "request.xml"), aShowForm);
        }

        /// <summary>
        /// Works like BrowseXml, but writes to request.txt so the browser shows it as plain text.
        /// </summary>
        public void BrowseText(string aContent, bool aShowForm)
        {
            //Delete file if existing
            File.Delete(IOPath.Combine(SdLib.Instance.DataFolder, "request.txt"));

            //Create the file
            Encoding utf8 = (Encoding.UTF8);
            File.WriteAllText(IOPath.Combine(SdLib.Instance.DataFolder, "request.txt"), aContent, utf8);

            //Browse to the file
            BrowseFile(IOPath.Combine(SdLib.Instance.DataFolder, "request.txt"), aShowForm);
        }

        /// <summary>
        /// Navigating to about:blank first gives a Document to write to; a browser without an
        /// engine (Mono) has none. The real content is then assigned through DocumentText.
        /// </summary>
        public void BrowseHtml(string aContent, bool aShowForm)
        {
            //Navigate to the blank page
            webBrowser.Navigate("about:blank");

            //Set the content
            HtmlDocument doc = webBrowser.Document; 
            // The write only runs when the engine has created a document after about:blank.
            if (doc != null) doc.Write(String.Empty);
            webBrowser.DocumentText = aContent;

            //Show the form if requested
            if (aShowForm) base.Show();

            lblRequesting.Visible = false;
        }

        /// <summary>
        /// Detaches from the Controller singleton so it no longer holds this form or delivers
        /// results to it.
        /// </summary>
        private void ReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Controller.Instance.GetReportRequestCompleted -= Instance_GetReportRequestCompleted;
            Controller.Instance.GetPropertiesCompleted -= Instance_GetPropertiesCompleted;
        }

        private void mnuItmFilePrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// The header and footer are cleared before the dialog opens so printed pages carry
        /// neither; the finally block restores them even if the dialog throws.
        /// </summary>
        private void Print()
        {
            object header = RemoveBrowserHeader();
            object footer = RemoveBrowserFooter();

            try
            {
                //Show print dialog
                webBrowser.ShowPrintDialog();
            }
            finally
            {
                //Restore browser header
                if (header != null) RestoreBrowserHeader(header);

                //Restore browser footer
                if (footer != null) RestoreBrowserFooter(footer);
            }
        }

        /// <summary>
        /// Clears the header in the current user's page-setup key and returns the old value. Null
        /// means nothing to restore: either an exception, such as a missing key, or no header value
        /// was set.
        /// </summary>
        private object RemoveBrowserHeader()
        {
            object oOld = "";

            try
            {
                RegistryKey regKey = Registry.CurrentUser;
                string requestKey = @"Software\Microsoft\Internet Explorer\PageSetup";
                bool writable = true;

                string propName = "header";

                object requestValue = "";

                RegistryKey ieKey = regKey.OpenSubKey(requestKey, writable);
                // The old value must be read before it is overwritten, because it is the only copy
                // kept for RestoreBrowserHeader.
                oOld = ieKey.GetValue(propName); ieKey.SetValue(propName, requestValue);
                ieKey.Close();

                return oOld;
            }
            catch
            {
                return null;
            } 
        }

        /// <summary>
        /// Same as RemoveBrowserHeader, for the footer value.
        /// </summary>
        private object RemoveBrowserFooter()
        {
            object oOld = "";

            try
            {
                RegistryKey regKey = Registry.CurrentUser;
                string requestKey = @"Software\Microsoft\Internet Explorer\PageSetup";
                bool writable = true;

                string propName = "footer";

                object requestValue = "";

                RegistryKey ieKey = regKey.OpenSubKey(requestKey, writable);
                oOld = ieKey.GetValue(propName); ieKey.SetValue(propName, requestValue);
                ieKey.Close();

                return oOld;
            }
            catch
            {
                return null;
            } 
        }

        /// <summary>
        /// Writes back the value saved by RemoveBrowserHeader; failures are ignored, so the header
        /// stays blank when the key cannot be opened.
        /// </summary>
        private void RestoreBrowserHeader(object aValue)
        {
            try
            {
                RegistryKey regKey = Registry.CurrentUser;
                string requestKey = @"Software\Microsoft\Internet Explorer\PageSetup";
                bool writable = true;

                string propName = "header";

                RegistryKey ieKey = regKey.OpenSubKey(requestKey, writable);
                ieKey.SetValue(propName, aValue);
                ieKey.Close();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Counterpart of RemoveBrowserHeader's restore, for the footer value; errors are ignored
        /// the same way.
        /// </summary>
        private void RestoreBrowserFooter(object aValue)
        {
            try
            {
                RegistryKey regKey = Registry.CurrentUser;
                string requestKey = @"Software\Microsoft\Internet Explorer\PageSetup";
                bool writable = true;

                string propName = "footer";

                RegistryKey ieKey = regKey.OpenSubKey(requestKey, writable);
                ieKey.SetValue(propName, aValue);
                ieKey.Close();
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuItmFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Preview();
        }

        /// <summary>
        /// Same save, clear and restore order as Print, around the preview dialog.
        /// </summary>
        private void Preview()
        {
            object header = RemoveBrowserHeader();
            object footer = RemoveBrowserFooter();

            try
            {
                //Show print preview dialog
                webBrowser.ShowPrintPreviewDialog();
            }
            finally
            {
                //Restore browser header
                if (header != null) RestoreBrowserHeader(header);

                //Restore browser footer
                if (footer != null) RestoreBrowserFooter(footer);
            }
        }

        private void previewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Preview();
        }

        private void itemVersion_Click(object sender, EventArgs e)
        {
            // The version item in the menu bar opens the About dialog.
            Controller.Instance.ShowAbout();
        }
    }
}
