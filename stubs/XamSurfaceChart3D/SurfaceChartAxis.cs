// Stand-in for the chart assembly's Infragistics.Controls.Charts.SurfaceChartAxis: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The base of the chart's axes.
	/// </summary>
	public abstract class SurfaceChartAxis
	{
	}
}
