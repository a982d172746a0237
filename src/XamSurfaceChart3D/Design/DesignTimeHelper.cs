using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Windows.Design.PropertyEditing;

namespace Infragistics
{
	/// <summary>
	/// Helpers that build design-time attributes
	/// </summary>
	internal static class DesignTimeHelper
	{
		/// <summary>
		/// Creates the attribute that offers the creatable types of "baseType" when the
		/// user sets a property to a new item: the type itself and, when "includeDerivedTypes"
		/// is set, the types of its assembly that derive from it
		/// </summary>
		internal static NewItemTypesAttribute CreateNewItemTypesAttribute(Type baseType, bool includeDerivedTypes)
		{
			IEnumerable<Type> types = new[] { baseType };

			if (includeDerivedTypes)
				types = baseType.Assembly.GetTypes().Where(baseType.IsAssignableFrom);

			return new NewItemTypesAttribute(types
				.Where(type => type.IsPublic && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
				.ToArray());
		}
	}
}
