using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Infragistics.Controls.Charts.XamSurfaceChart3DDesign;

namespace XamSurfaceChart3D.Design.Tests
{
	/// <summary>
	/// A listener on a free loopback port that the usage-reporting setting points at while it is open;
	/// it keeps each report it receives and answers 200
	/// </summary>
	internal sealed class ReportListener : IDisposable
	{
		readonly HttpListener _listener = new HttpListener();

		internal ReportListener()
		{
			string url = "http://127.0.0.1:" + FreePort() + "/";
			_listener.Prefixes.Add(url);
			_listener.Start();
			// Set only once listening, so no report goes to a closed port; the setting is
			// process-wide, hence no parallel tests.
			Environment.SetEnvironmentVariable(Utility.TelemetryUrlSetting, url);
			Task.Run(Listen);
		}

		/// <summary>
		/// The reports received, their forms decoded
		/// </summary>
		internal ConcurrentQueue<string> Reports { get; } = new ConcurrentQueue<string>();

		/// <summary>
		/// A loopback port that nothing listens on
		/// </summary>
		internal static int FreePort()
		{
			// Port 0 lets the system pick a free port; it is released before returning so the
			// HttpListener can bind it.
			var socket = new TcpListener(IPAddress.Loopback, 0);
			socket.Start();
			int port = ((IPEndPoint)socket.LocalEndpoint).Port;
			socket.Stop();
			return port;
		}

		async Task Listen()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context = await _listener.GetContextAsync();
				Reports.Enqueue(Uri.UnescapeDataString(new StreamReader(context.Request.InputStream).ReadToEnd()));
				// The status is left at its default, 200.
				context.Response.Close();
			}
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable(Utility.TelemetryUrlSetting, null);
			_listener.Close();
		}
	}
}
