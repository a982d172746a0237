using System.Resources;

namespace Infragistics.Controls.Charts.XamSurfaceChart3DDesign
{
	/// <summary>
	/// The design assembly's strings, kept in strings.resx
	/// </summary>
	internal static class SR
	{
		static readonly ResourceManager _resources =
			new ResourceManager(typeof(SR).Namespace + ".strings", typeof(SR).Assembly);

		/// <summary>
		/// Gets the string of the given name, in the designer's culture
		/// </summary>
		internal static string GetString(string name)
		{
			return _resources.GetString(name);
		}
	}
}
