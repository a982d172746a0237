// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.VisualDataConverter: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// Converts the chart's visual data.
	/// </summary>
	public class VisualDataConverter
	{
	}
}
