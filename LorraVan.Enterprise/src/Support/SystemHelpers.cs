/*
 * Windows Forms helpers: a mailto launcher fed by a plain message holder, a routine that embeds a
 * form inside another control, a capitalizer for space-separated words, and a disposable that
 * shows the wait cursor until it is disposed. The classes share no state, and CursorHandler must
 * be disposed, typically by a using block, for the cursor to be restored promptly.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;



namespace LorraVan.Enterprise.Support
{
	public class DefaultEmailClient
	{
		public void Open(EmailMessage message)
		{
			System.Text.StringBuilder sb = new StringBuilder();

			if (message.To.ToString() != String.Empty)
				sb.AppendFormat("mailto:{0}", message.To.ToString());
			else
				sb.AppendFormat("mailto:{0}", "");

			// The subject parameter is always written, even when empty, so a body can follow with
			// '&'.
			if (message.Subject.ToString() != String.Empty)
				sb.AppendFormat("?subject={0}", Uri.EscapeDataString(message.Subject));
			else
				sb.AppendFormat("?subject={0}", "");

			if (message.Body.ToString() != String.Empty)
				sb.AppendFormat("&body={0}", Uri.EscapeDataString(message.Body));

			Process.Start(sb.ToString());

		}
	}

	public class EmailMessage
	{
		public EmailMessage(){}

		#region Private Fields
		private string _to = "";
		private string _subject = "";
		private string _body = "";
		#endregion

		#region Public Properties
		public string To
		{
			get{return _to;}
			set{_to = value;}
		}
		public string Subject
		{
			get{return _subject;}
			set{_subject = value;}
		}
		public string Body
		{
			get{return _body;}
			set{_body = value;}
		}
		#endregion
	}

	public class FormUtilities
	{
		public static void ReparentForm(Control parent, Form form, bool clearParent)
		{
			if (parent == null)
				throw new ArgumentNullException("parent", "Specified form to reparent may not be null.");
		      
			if (form == null)
				throw new ArgumentNullException("form", "The control into the specified form must be reparented may not be null.");	
   
			parent.SuspendLayout();

			try
			{			
				// A form must stop being top-level before it can be added as a child control;
				// dropping the border and filling the parent makes it look like part of the host.
				form.TopLevel = false;
				form.FormBorderStyle = FormBorderStyle.None;
				form.Dock = DockStyle.Fill;
				form.MinimumSize = new Size(0,0);
				form.Size = new Size(parent.Width, parent.Height);
				parent.Controls.Add(form);
				form.Show();

				if (clearParent)
				{
					// Controls are copied to an array first because removing them while
					// enumerating parent.Controls would change the collection being walked.
					Control[] controls = new Control[parent.Controls.Count];
					parent.Controls.CopyTo(controls, 0);
					foreach (Control c in controls)
					{
						if (c != form)
							parent.Controls.Remove(c);
					}
				}
			}
			finally
			{
				parent.ResumeLayout();
			}
		}

		public static string CamelCaps(string aString)
		{
			char[] chars = aString.ToCharArray();
			
			bool state = true;

			for (int i = 0; i < chars.Length; i++)
			{
				if (state)
				{
					string s = Convert.ToString(chars[i]);
					s = s.ToUpper();
					chars[i] = s.ToCharArray()[0];
					state = false;
				}

				// The flag is raised only after a space, so the next character is uppercased: "ab
				// cd" becomes "Ab Cd".
				state = ((chars[i]) == ((" ").ToCharArray())[0]);
			}

			return new String (chars);
		}
	}


	/// <summary>
	/// Simple class for quickly setting the mouse cursor to 
	/// the wait cursor, then back to it's prior value.
	/// </summary>
	public class CursorHandler : IDisposable
	{
		//remember the current cursor to restore
		Cursor savedCursor;
		Form _form = null;


		/// <summary>
		/// Constructor
		/// </summary>
		public CursorHandler() 
		{
			savedCursor = System.Windows.Forms.Cursor.Current;
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aForm">current form</param>
		public CursorHandler(Form aForm) 
		{
			if (aForm == null)
				throw new ArgumentNullException("aForm cannot be null");

			_form = aForm;

			savedCursor = aForm.Cursor;
			aForm.Cursor = Cursors.WaitCursor;
		}	

		//called by garbage collector, then it's waaaay too late
		~CursorHandler()
		{
			Restore();
		}


		/// <summary>
		/// restore mouse cursor
		/// </summary>
		public void Dispose()
		{
			Restore();

			GC.SuppressFinalize(this);
		}
		

		/// <summary>
		/// Retore mouse cursor
		/// </summary>
		private void Restore()
		{	
			if (_form != null)
				_form.Cursor = savedCursor;
			else
				System.Windows.Forms.Cursor.Current = savedCursor;
		}
	}
}
