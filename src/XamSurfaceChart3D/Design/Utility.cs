using System;
using System.IO;
using System.Net;
using System.Text;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;

namespace Infragistics.Controls.Charts.XamSurfaceChart3DDesign
{
	/// <summary>
	/// Sends the design assembly's usage reports
	/// </summary>
	internal static class Utility
	{
		/// <summary>
		/// The environment setting that holds the address of the usage-reporting service;
		/// unset, no report is sent
		/// </summary>
		internal const string TelemetryUrlSetting = "INFRAGISTICS_TELEMETRY_URL";

		/// <summary>
		/// Posts a report to the usage-reporting service; a service that can't be reached
		/// in a short time is passed over
		/// </summary>
		internal static void SendWebRequest(RequestData data)
		{
			string url = Environment.GetEnvironmentVariable(TelemetryUrlSetting);

			if (String.IsNullOrEmpty(url))
				return;

			byte[] body = Encoding.UTF8.GetBytes(data.ToString());

			try
			{
				WebRequest request = WebRequest.Create(url);
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				request.Timeout = 2000;

				using (Stream stream = request.GetRequestStream())
					stream.Write(body, 0, body.Length);

				request.GetResponse().Dispose();
			}
			catch (WebException)
			{
			}
		}

		/// <summary>
		/// Has the designer report the control when the user places it
		/// </summary>
		internal static void AddTelemetryAttributes(AttributeTableBuilder builder, Type type)
		{
			builder.AddCustomAttributes(type, new FeatureAttribute(typeof(TelemetryDefaultInitializer)));
		}
	}
}
