// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.GeometryVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of a geometry.
	/// </summary>
	public class GeometryVisualData
	{
	}
}
