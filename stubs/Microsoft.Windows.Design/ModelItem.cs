// Stand-in for the designer's Microsoft.Windows.Design.Model.ModelItem.
using System;

namespace Microsoft.Windows.Design.Model
{
	/// <summary>
	/// An item on the design surface.
	/// </summary>
	public class ModelItem
	{
		/// <summary>
		/// An item of the given type.
		/// </summary>
		public ModelItem(Type itemType)
		{
			ItemType = itemType;
		}

		/// <summary>
		/// The type of the item.
		/// </summary>
		public Type ItemType { get; }
	}
}
