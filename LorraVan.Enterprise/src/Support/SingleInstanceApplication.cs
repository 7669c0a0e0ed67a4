using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LorraVan.Enterprise.Support
{
	/// <summary>
	/// Keeps the program to one running copy per user. The running copy listens on a local port
	/// (127.0.0.1, chosen by the system) that it writes into a file in the user's LorraVan
	/// application data folder. A later start finds that port, hands its message (the
	/// show-main-window message or a file name) to the running copy and ends. Messages are raised
	/// through NewInstanceMessage on the UI thread.
	/// </summary>
	public static class SingleInstanceApplication
	{
		#region Fields
		private static readonly string _portFile = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorraVan"), "instance.port");
		private static TcpListener _listener = null;
		private static Control _receiver = null;
		#endregion

		/// <summary>
		/// Raised on the UI thread for every message a later start sends
		/// </summary>
		public static event NewInstanceMessageEventHandler NewInstanceMessage;

		/// <summary>
		/// True when another copy of the program is running and listening
		/// </summary>
		public static bool AlreadyExists
		{
			get
			{
				using (TcpClient vClient = Connect())
				{
					return vClient != null;
				}
			}
		}

		/// <summary>
		/// Starts listening for messages of later starts. Call on the UI thread.
		/// </summary>
		public static void Initialize()
		{
			// The receiver's handle belongs to this (the UI) thread, so messages are invoked there.
			_receiver = new Control();
			IntPtr vHandle = _receiver.Handle;

			_listener = new TcpListener(IPAddress.Loopback, 0);
			_listener.Start();
			Directory.CreateDirectory(Path.GetDirectoryName(_portFile));
			File.WriteAllText(_portFile, ((IPEndPoint)_listener.LocalEndpoint).Port.ToString());

			Thread vThread = new Thread(Listen);
			vThread.IsBackground = true;
			vThread.Name = "SingleInstanceListener";
			vThread.Start(_listener);
		}

		/// <summary>
		/// Passes aMessage on to the running copy
		/// </summary>
		public static void NotifyExistingInstance(object aMessage)
		{
			using (TcpClient vClient = Connect())
			{
				if (vClient == null)
					return;
				byte[] vData = Encoding.UTF8.GetBytes(Convert.ToString(aMessage));
				vClient.GetStream().Write(vData, 0, vData.Length);
			}
		}

		/// <summary>
		/// Stops listening and removes the port file
		/// </summary>
		public static void Close()
		{
			if (_listener == null)
				return;
			int vPort = ((IPEndPoint)_listener.LocalEndpoint).Port;
			_listener.Stop();
			_listener = null;
			// A copy started later may have written its own port meanwhile; that file stays.
			if (File.Exists(_portFile) && File.ReadAllText(_portFile).Trim() == vPort.ToString())
				File.Delete(_portFile);
			_receiver.Dispose();
			_receiver = null;
		}

		/// <summary>
		/// Restores the form of the handle if it is minimized and brings it to the front
		/// </summary>
		public static void SwitchToWindow(IntPtr aHandle)
		{
			Form vForm = Control.FromHandle(aHandle) as Form;
			if (vForm == null)
				return;
			if (vForm.WindowState == FormWindowState.Minimized)
				vForm.WindowState = FormWindowState.Normal;
			vForm.BringToFront();
			vForm.Activate();
		}

		#region Private Methods
		/// <summary>
		/// Connects to the running copy; null when there is none
		/// </summary>
		private static TcpClient Connect()
		{
			int vPort;
			if (!File.Exists(_portFile) || !int.TryParse(File.ReadAllText(_portFile).Trim(), out vPort))
				return null;
			TcpClient vClient = new TcpClient();
			try
			{
				vClient.Connect(IPAddress.Loopback, vPort);
				return vClient;
			}
			catch (SocketException)
			{
				vClient.Close();
				return null;
			}
		}

		private static void Listen(object aListener)
		{
			TcpListener vListener = (TcpListener)aListener;
			while (true)
			{
				string vMessage;
				try
				{
					using (TcpClient vClient = vListener.AcceptTcpClient())
					using (StreamReader vReader = new StreamReader(vClient.GetStream(), Encoding.UTF8))
					{
						vMessage = vReader.ReadToEnd();
					}
				}
				catch (SocketException)
				{
					// Stop() ends the wait with a SocketException
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				catch (IOException)
				{
					continue;
				}

				// AlreadyExists connects without sending anything
				if (vMessage.Length == 0)
					continue;
				Control vReceiver = _receiver;
				try
				{
					if (vReceiver != null && !vReceiver.IsDisposed)
						vReceiver.BeginInvoke(new NewInstanceMessageEventHandler(OnNewInstanceMessage), null, vMessage);
				}
				catch (InvalidOperationException)
				{
					// Closed while the message arrived
					return;
				}
			}
		}

		/// <summary>
		/// Runs through BeginInvoke; an error goes to Application.ThreadException, which Mono does not do for
		/// a callback it marshals.
		/// </summary>
		private static void OnNewInstanceMessage(object aSender, object aMessage)
		{
			NewInstanceMessageEventHandler vHandler = NewInstanceMessage;
			try
			{
				if (vHandler != null)
					vHandler(aSender, aMessage);
			}
			catch (Exception ex)
			{
				Application.OnThreadException(ex);
			}
		}
		#endregion
	}
}
