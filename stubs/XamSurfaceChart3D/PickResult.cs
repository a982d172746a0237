// Stand-in for the chart assembly's Infragistics.Controls.Charts.PickResult: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The result of a hit test on the chart.
	/// </summary>
	public class PickResult
	{
	}
}
