// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.ScaleVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of a scale.
	/// </summary>
	public class ScaleVisualData
	{
	}
}
