// Stand-in for the chart assembly's Infragistics.Controls.Charts.Chart3DMouseButtonEventArgs: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The data of a mouse button event over the chart.
	/// </summary>
	public class Chart3DMouseButtonEventArgs
	{
	}
}
