// Stand-in for the designer's Microsoft.Windows.Design.PropertyEditing.NewItemTypesAttribute.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.PropertyEditing
{
	/// <summary>
	/// The types that the property grid offers when the user sets a property to a new item.
	/// </summary>
	public sealed class NewItemTypesAttribute : Attribute
	{
		/// <summary>
		/// Names the types.
		/// </summary>
		public NewItemTypesAttribute(params Type[] types)
		{
			Types = types;
		}

		/// <summary>
		/// The types offered.
		/// </summary>
		public IEnumerable<Type> Types { get; }
	}
}
