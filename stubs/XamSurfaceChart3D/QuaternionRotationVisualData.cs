// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.QuaternionRotationVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of a rotation by a quaternion.
	/// </summary>
	public class QuaternionRotationVisualData
	{
	}
}
