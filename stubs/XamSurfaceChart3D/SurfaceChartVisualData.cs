// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.SurfaceChartVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of the chart.
	/// </summary>
	public class SurfaceChartVisualData
	{
	}
}
