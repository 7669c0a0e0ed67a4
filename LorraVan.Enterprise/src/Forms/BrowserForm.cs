/*
 * Hosts an embedded browser that shows web pages, local files, raw HTML or XML. The constructor
 * subscribes to the shared Controller's Connected and Disconnected events, and the FormClosed
 * handler removes the same handlers. On either event the form reloads a local theme page. On load,
 * a ScriptManager is handed to the browser so page script can call back into the form. After each
 * navigation, the Back and Forward links are enabled from the browser's history state.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.IO;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
	public partial class BrowserForm : LorraVan.Components.BaseForm
	{
		public BrowserForm()
		{
			InitializeComponent();
			// These subscriptions on the singleton are paired with the removals in
			// BrowserForm_FormClosed.
			Controller.Instance.Connected += new Controller.ControlNotifyDelegate(Instance_Connected);
			Controller.Instance.Disconnected += new Controller.ControlNotifyDelegate(Instance_Disconnected);
		}

		private void Instance_Disconnected(Controller.ControllerNotifyEventArgs e)
		{
			// Both connection states load the same Theme\LorraVan.htm under the startup folder,
			// without showing the form.
			BrowseUrl(Path.Combine(Path.Combine(Application.StartupPath, "Theme"), "LorraVan.htm"), false);
		}

		private void Instance_Connected(Controller.ControllerNotifyEventArgs e)
		{
			BrowseUrl(Path.Combine(Path.Combine(Application.StartupPath, "Theme"), "LorraVan.htm"), false);
		}

		public void BrowseUrl(string aUrl, bool aShowForm)
		{
			webBrowser.Navigate(aUrl);
			if (aShowForm)
				Show();
		}

		public void BrowseFile(string aFile, bool aShowForm)
		{
			webBrowser.Navigate(aFile);
		 
			if (aShowForm)
				Show();			
		}

		public void BrowseString(string aContent, bool aShowForm)
		{
			webBrowser.Navigate("about:blank");
			HtmlDocument doc = webBrowser.Document;
			doc.Write(string.Empty);
			webBrowser.DocumentText = aContent;
			if (aShowForm)
				Show();			
		}

		public void BrowseXml(string aContent, bool aShowForm)
		{
			string path = Path.GetDirectoryName(Application.ExecutablePath);
			string file = Path.Combine(path, "request.xml");
			// File.Delete does nothing when the file is absent, so the first call works. The
			// content is then written as UTF-16 to request.xml beside the executable and opened by
			// its path.
			File.Delete(file);
			Encoding enc = Encoding.Unicode;
			File.WriteAllText(file, aContent, enc);
			BrowseFile(file, aShowForm);
		}

		private void BrowserForm_Load(object sender, EventArgs e)
		{
			// In the designer, no script bridge is attached.
			if (DesignMode)
				return;

			webBrowser.ObjectForScripting = new ScriptManager(this);
		}

		public void BrowserForm_WebBrowserClicked(string aValue)
		{
		}

		private void BrowserForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			Controller.Instance.Connected -= new Controller.ControlNotifyDelegate(Instance_Connected);
			Controller.Instance.Disconnected -= new Controller.ControlNotifyDelegate(Instance_Disconnected);
		}

		private void lnkLorraVan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Controller.Instance.ViewLorraVan(Parent);
		}

		private void lnkRequestService_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			BrowseUrl(Controller.Instance.Options.OnlineSettings.WebService.Text, false);
		}

		private void lnkHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			BrowseUrl("http://www.vendor-home.example", false);
		}

		private void UpdateControls()
		{
			// Runs after every navigation. On the first page, for example, both links are disabled
			// because there is no history yet.
			lnkBack.Enabled = webBrowser.CanGoBack;
			lnkForward.Enabled = webBrowser.CanGoForward;
		}

		private void lnkBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			webBrowser.GoBack();
		}

		private void lnkForward_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			webBrowser.GoForward();
		}

		private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			UpdateControls();
		}

		private void lnkWhatsNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// A null or empty WhatIsNewURL option falls back to the fixed home address.
			if (String.IsNullOrEmpty(Controller.Instance.Options.WhatIsNewURL))
				BrowseUrl("http://www.vendor-home.example", false);
			else
				BrowseUrl(Controller.Instance.Options.WhatIsNewURL, false);
		}
	}

	/// <summary>
	/// The class is COM-visible because WebBrowser.ObjectForScripting requires it. Page script can
	/// then call HandleEvent through window.external.
	/// </summary>
	[ComVisibleAttribute(true)]
	public class ScriptManager
	{
		BrowserForm _form = null;

		public ScriptManager(BrowserForm aForm)
		{
			_form = aForm;
		}

		public void HandleEvent(string aValue)
		{
			_form.BrowserForm_WebBrowserClicked(aValue);
		}
	}
}
