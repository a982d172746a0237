// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.SurfacePrimitiveVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of a primitive of the chart.
	/// </summary>
	public class SurfacePrimitiveVisualData
	{
	}
}
