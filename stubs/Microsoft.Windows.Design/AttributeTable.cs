// Stand-in for the designer's Microsoft.Windows.Design.Metadata.AttributeTable.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Windows.Design.Metadata
{
	/// <summary>
	/// The attributes that a design assembly gives the control assembly's types and members.
	/// </summary>
	public sealed class AttributeTable
	{
		readonly Dictionary<Type, Dictionary<string, List<Attribute>>> _attributes;

		internal AttributeTable(Dictionary<Type, Dictionary<string, List<Attribute>>> attributes)
		{
			_attributes = attributes;
		}

		/// <summary>
		/// The types that the table holds attributes for.
		/// </summary>
		public IEnumerable<Type> AttributedTypes
		{
			get { return _attributes.Keys; }
		}

		/// <summary>
		/// The attributes of a type.
		/// </summary>
		public IEnumerable<Attribute> GetCustomAttributes(Type type)
		{
			return GetCustomAttributes(type, "");
		}

		/// <summary>
		/// The attributes of a member of a type; none where the table holds none.
		/// </summary>
		public IEnumerable<Attribute> GetCustomAttributes(Type ownerType, string memberName)
		{
			if (_attributes.TryGetValue(ownerType, out var members) &&
				members.TryGetValue(memberName, out var list))
				return list;

			return Enumerable.Empty<Attribute>();
		}
	}
}
