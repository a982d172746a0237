// Stand-in for the chart assembly's Infragistics.Controls.Charts.LinearAxis: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An axis with a linear scale.
	/// </summary>
	public class LinearAxis : SurfaceChartAxis
	{
	}
}
