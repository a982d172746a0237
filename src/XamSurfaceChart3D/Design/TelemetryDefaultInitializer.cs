using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.Charts.XamSurfaceChart3DDesign
{
	/// <summary>
	/// Reports a control when the user places it on the design surface
	/// </summary>
	internal class TelemetryDefaultInitializer : DefaultInitializer
	{
		public override void InitializeDefaults(ModelItem item)
		{
			Utility.SendWebRequest(new RequestData(item.ItemType.Assembly, "Placed " + item.ItemType.Name));
		}
	}
}
