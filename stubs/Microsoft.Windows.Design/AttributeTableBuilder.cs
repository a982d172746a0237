// Stand-in for the designer's Microsoft.Windows.Design.Metadata.AttributeTableBuilder.
using System;
using System.Collections.Generic;

namespace Microsoft.Windows.Design.Metadata
{
	/// <summary>
	/// Collects the attributes of types and of their members, then makes them a table.
	/// </summary>
	public class AttributeTableBuilder
	{
		/// <summary>
		/// The attributes collected so far, by type, then by member ("" for the type itself)
		/// </summary>
		readonly Dictionary<Type, Dictionary<string, List<Attribute>>> _attributes =
			new Dictionary<Type, Dictionary<string, List<Attribute>>>();

		/// <summary>
		/// Adds attributes to a type.
		/// </summary>
		public void AddCustomAttributes(Type type, params Attribute[] attributes)
		{
			AddCustomAttributes(type, "", attributes);
		}

		/// <summary>
		/// Adds attributes to a member of a type.
		/// </summary>
		public void AddCustomAttributes(Type ownerType, string memberName, params Attribute[] attributes)
		{
			if (!_attributes.TryGetValue(ownerType, out var members))
				_attributes.Add(ownerType, members = new Dictionary<string, List<Attribute>>());

			if (!members.TryGetValue(memberName, out var list))
				members.Add(memberName, list = new List<Attribute>());

			list.AddRange(attributes);
		}

		/// <summary>
		/// Makes a table of the attributes added so far.
		/// </summary>
		public AttributeTable CreateTable()
		{
			return new AttributeTable(_attributes);
		}
	}
}
