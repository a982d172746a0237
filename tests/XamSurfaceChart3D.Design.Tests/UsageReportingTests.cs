/*
 * Checks the reports posted to a local ReportListener: one when the table is read, one per control
 * however often its category is read, and one when a control is placed. Also checks that an
 * unreachable service still lets the table be read.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.XamSurfaceChart3DDesign;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Model;
using Xunit;

// The usage-reporting setting is process-wide: no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XamSurfaceChart3D.Design.Tests
{
	/// <summary>
	/// The usage reports that the table and its attributes send
	/// </summary>
	public class UsageReportingTests
	{
		[Fact]
		public void ReadingTheTableReportsTheChartAssembly()
		{
			using (var listener = new ReportListener())
			{
				MetadataStoreTests.ReadTable();

				// SendWebRequest waits for the response, and the listener queues a report before
				// answering, so no wait is needed before this check.
				Assert.Equal(new[] { "assembly=XamSurfaceChart3D&version=1.0.0.0&action=Read attributes" }, listener.Reports);
			}
		}

		[Fact]
		public void CategoriesOfAControlReportItOnce()
		{
			using (var listener = new ReportListener())
			{
				// Two reads build two tables. The set of controls already reported is static for
				// the process, so only the first read reports, and an earlier read of this
				// category in the process would leave none.
				for (int read = 0; read < 2; read++)
					Assert.Equal("XamScatterSurface3D Properties", MetadataStoreTests.ReadTable()
						.GetCustomAttributes(typeof(XamScatterSurface3D), "Shininess").OfType<CategoryAttribute>().Single().Category);

				Assert.Single(listener.Reports, report => report.EndsWith("action=Showed properties of XamScatterSurface3D"));
			}
		}

		[Fact]
		public void PlacingXamChart3DReportsIt()
		{
			// The table is read before the listener opens, so its "Read attributes" report is not
			// caught.
			var feature = MetadataStoreTests.ReadTable().GetCustomAttributes(typeof(XamChart3D)).OfType<FeatureAttribute>().Single();

			using (var listener = new ReportListener())
			{
				((DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType)).InitializeDefaults(new ModelItem(typeof(XamChart3D)));

				Assert.Equal(new[] { "assembly=XamSurfaceChart3D&version=1.0.0.0&action=Placed XamChart3D" }, listener.Reports);
			}
		}

		[Fact]
		public void AClosedServiceLeavesTheTableRead()
		{
			// The port is freed before use, so the connection fails, and SendWebRequest swallows
			// the WebException.
			Environment.SetEnvironmentVariable(Utility.TelemetryUrlSetting, "http://127.0.0.1:" + ReportListener.FreePort() + "/");
			try
			{
				Assert.Equal(23, MetadataStoreTests.ReadTable().AttributedTypes.Count());
			}
			finally
			{
				Environment.SetEnvironmentVariable(Utility.TelemetryUrlSetting, null);
			}
		}
	}
}
