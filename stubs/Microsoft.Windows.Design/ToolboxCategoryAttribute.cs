// Stand-in for the designer's Microsoft.Windows.Design.ToolboxCategoryAttribute.
using System;

namespace Microsoft.Windows.Design
{
	/// <summary>
	/// The toolbox category that a type is shown under.
	/// </summary>
	public sealed class ToolboxCategoryAttribute : Attribute
	{
		/// <summary>
		/// Names the category.
		/// </summary>
		public ToolboxCategoryAttribute(string categoryPath)
		{
			CategoryPath = categoryPath;
		}

		/// <summary>
		/// The category's name.
		/// </summary>
		public string CategoryPath { get; }
	}
}
