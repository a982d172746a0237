// Stand-in for the chart assembly's Infragistics.Controls.Charts.SurfaceChart3DMouseHit: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The point of the surface under the mouse.
	/// </summary>
	public class SurfaceChart3DMouseHit
	{
	}
}
