// Stand-in for the chart assembly's Infragistics.Controls.Charts.SurfaceChartToolTipDataContext: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The data context of the chart's tooltip.
	/// </summary>
	public class SurfaceChartToolTipDataContext
	{
	}
}
