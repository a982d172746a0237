// Stand-in for the designer's Microsoft.Windows.Design.ToolboxBrowsableAttribute.
using System;

namespace Microsoft.Windows.Design
{
	/// <summary>
	/// Says whether the toolbox shows a type.
	/// </summary>
	public sealed class ToolboxBrowsableAttribute : Attribute
	{
		/// <summary>
		/// The type is shown in the toolbox.
		/// </summary>
		public static readonly ToolboxBrowsableAttribute Yes =
			new ToolboxBrowsableAttribute(ToolboxBrowsableBehavior.AddedByDefault);

		/// <summary>
		/// The type is hidden from the toolbox.
		/// </summary>
		public static readonly ToolboxBrowsableAttribute No =
			new ToolboxBrowsableAttribute(ToolboxBrowsableBehavior.Disabled);

		/// <summary>
		/// Sets how Visual Studio shows the type.
		/// </summary>
		public ToolboxBrowsableAttribute(ToolboxBrowsableBehavior behavior)
		{
			Behavior = behavior;
		}

		/// <summary>
		/// How Visual Studio shows the type.
		/// </summary>
		public ToolboxBrowsableBehavior Behavior { get; }

		/// <summary>
		/// Whether the toolbox shows the type.
		/// </summary>
		public bool Browsable
		{
			get { return Behavior == ToolboxBrowsableBehavior.AddedByDefault; }
		}
	}
}
