// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.EulerRotationVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of a rotation by an angle about an axis.
	/// </summary>
	public class EulerRotationVisualData
	{
	}
}
