// Stand-in for the chart assembly's Infragistics.Controls.Charts.LogarithmicAxis: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An axis with a logarithmic scale.
	/// </summary>
	public class LogarithmicAxis : SurfaceChartAxis
	{
	}
}
