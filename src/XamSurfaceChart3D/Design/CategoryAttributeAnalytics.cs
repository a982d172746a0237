using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;

namespace Infragistics.Controls.Charts.XamSurfaceChart3DDesign
{
	/// <summary>
	/// A property's category that, the first time the designer reads it for a control,
	/// reports that the control's properties were shown
	/// </summary>
	internal class CategoryAttributeAnalytics : CategoryAttribute
	{
		/// <summary>
		/// The controls whose properties were reported already
		/// </summary>
		static readonly ConcurrentDictionary<string, bool> _reportedControls =
			new ConcurrentDictionary<string, bool>();

		readonly Assembly _assembly;
		readonly string _controlName;

		internal CategoryAttributeAnalytics(string category, Assembly assembly, string controlName)
			: base(category)
		{
			_assembly = assembly;
			_controlName = controlName;
		}

		/// <summary>
		/// Called the first time the category is read
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			if (_reportedControls.TryAdd(_controlName, true))
				Utility.SendWebRequest(new RequestData(_assembly, "Showed properties of " + _controlName));

			return base.GetLocalizedString(value);
		}
	}
}
