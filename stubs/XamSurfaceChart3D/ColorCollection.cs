// Stand-in for the chart assembly's Infragistics.Controls.Charts.ColorCollection: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The colors of a surface's series.
	/// </summary>
	public class ColorCollection
	{
	}
}
