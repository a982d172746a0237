// Stand-in for the designer's Microsoft.Windows.Design.Model.DefaultInitializer.
namespace Microsoft.Windows.Design.Model
{
	/// <summary>
	/// A feature provider that the designer runs when the user places a control.
	/// </summary>
	public abstract class DefaultInitializer
	{
		/// <summary>
		/// Called with the control just placed on the design surface.
		/// </summary>
		public abstract void InitializeDefaults(ModelItem item);
	}
}
