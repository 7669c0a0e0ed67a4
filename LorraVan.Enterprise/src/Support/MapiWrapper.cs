using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace LorraVan.Enterprise.Support
{
	/// <summary>
	/// Hands a message to the system mail client through Simple MAPI (MAPI32.dll, MAPISendMail with
	/// the client's own dialog). The client here is a managed MAPI32.dll beside the program whose
	/// static LorraVan.Mail.SimpleMapi.SendMail takes the message.
	/// </summary>
	public class MapiWrapper
	{
		/// <summary>
		/// Recipient class as in MAPI (MAPI_TO, MAPI_CC, MAPI_BCC)
		/// </summary>
		public enum RecipientKind
		{
			To = 1,
			Cc = 2,
			Bcc = 3
		}

		private const string MapiLibrary = "MAPI32.dll";
		private const string MapiType = "LorraVan.Mail.SimpleMapi";
		private const string MapiSendMail = "SendMail";

		#region Fields
		private Dictionary<string, string> _attachments = new Dictionary<string, string>();
		private List<string> _recipientAddresses = new List<string>();
		private List<string> _recipientNames = new List<string>();
		private List<string> _recipientKinds = new List<string>();
		private string _subject = "";
		private string _body = "";
		#endregion

		#region Properties
		/// <summary>
		/// Files to attach: path to the name shown in the mail
		/// </summary>
		public IDictionary<string, string> Attachments
		{
			get { return _attachments; }
		}

		public string Subject
		{
			get { return _subject; }
			set { _subject = value; }
		}

		public string Body
		{
			get { return _body; }
			set { _body = value; }
		}
		#endregion

		#region Methods
		public void AddAttachment(string aPath, string aName)
		{
			_attachments[aPath] = aName;
		}

		public void AddRecipient(string aAddress, string aName, RecipientKind aKind)
		{
			_recipientAddresses.Add(aAddress);
			_recipientNames.Add(aName);
			_recipientKinds.Add(aKind.ToString());
		}

		/// <summary>
		/// Opens the message in the mail client; returns the client's MAPI result (0 = success)
		/// </summary>
		public int SendMailPopup()
		{
			string vLibrary = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MapiLibrary);
			MethodInfo vSendMail = Assembly.LoadFrom(vLibrary).GetType(MapiType, true).GetMethod(MapiSendMail);
			string[] vPaths = new string[_attachments.Count];
			string[] vNames = new string[_attachments.Count];
			_attachments.Keys.CopyTo(vPaths, 0);
			_attachments.Values.CopyTo(vNames, 0);
			try
			{
				return (int)vSendMail.Invoke(null, new object[] { _subject, _body,
					_recipientKinds.ToArray(), _recipientNames.ToArray(), _recipientAddresses.ToArray(), vPaths, vNames });
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
		}
		#endregion
	}
}
