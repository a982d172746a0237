// Stand-in for the chart assembly's Infragistics.Controls.Charts.XamChart3D: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The 3D chart control.
	/// </summary>
	public class XamChart3D
	{
	}
}
