using System;
using System.Reflection;

namespace Infragistics.Controls.Charts.XamSurfaceChart3DDesign
{
	/// <summary>
	/// One usage report: the assembly, its version and what the user did with it
	/// </summary>
	internal class RequestData
	{
		readonly AssemblyName _assemblyName;
		readonly string _action;

		/// <summary>
		/// A report of "action" done with "assembly"
		/// </summary>
		internal RequestData(Assembly assembly, string action)
		{
			_assemblyName = assembly.GetName();
			_action = action;
		}

		/// <summary>
		/// The report as the body of a form
		/// </summary>
		public override string ToString()
		{
			return "assembly=" + Uri.EscapeDataString(_assemblyName.Name) +
				"&version=" + Uri.EscapeDataString(_assemblyName.Version.ToString()) +
				"&action=" + Uri.EscapeDataString(_action);
		}
	}
}
