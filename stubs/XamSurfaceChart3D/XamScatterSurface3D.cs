// Stand-in for the chart assembly's Infragistics.Controls.Charts.XamScatterSurface3D: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The 3D scatter surface chart control.
	/// </summary>
	public class XamScatterSurface3D
	{
	}
}
