// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.MarkerVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of the point markers.
	/// </summary>
	public class MarkerVisualData
	{
	}
}
