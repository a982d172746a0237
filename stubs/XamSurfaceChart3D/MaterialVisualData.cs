// Stand-in for the chart assembly's Infragistics.Controls.Charts.VisualData.MaterialVisualData: its name, for the design-time metadata.
namespace Infragistics.Controls.Charts.VisualData
{
	/// <summary>
	/// The visual data of a material.
	/// </summary>
	public class MaterialVisualData
	{
	}
}
