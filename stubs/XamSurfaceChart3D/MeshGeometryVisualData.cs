// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.MeshGeometryVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of a mesh geometry.
	/// </summary>
	public class MeshGeometryVisualData
	{
	}
}
