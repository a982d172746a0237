// Stand-in for the designer's Microsoft.Windows.Design.ToolboxBrowsableBehavior.
namespace Microsoft.Windows.Design
{
	/// <summary>
	/// How Visual Studio shows a type in its toolbox.
	/// </summary>
	public enum ToolboxBrowsableBehavior
	{
		/// <summary>
		/// Shown in the toolbox.
		/// </summary>
		AddedByDefault = 0,

		/// <summary>
		/// Hidden, but the user can add it to the toolbox.
		/// </summary>
		CanBeAdded = 1,

		/// <summary>
		/// Hidden, and can't be added.
		/// </summary>
		Disabled = 2
	}
}
