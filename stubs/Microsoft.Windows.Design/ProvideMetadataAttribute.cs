// Stand-in for the designer's Microsoft.Windows.Design.Metadata.ProvideMetadataAttribute.
using System;

namespace Microsoft.Windows.Design.Metadata
{
	/// <summary>
	/// Names, on a design assembly, the class that provides its attribute table.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ProvideMetadataAttribute : Attribute
	{
		/// <summary>
		/// Names the class, an IProvideAttributeTable, that the designer creates.
		/// </summary>
		public ProvideMetadataAttribute(Type metadataProviderType)
		{
			MetadataProviderType = metadataProviderType;
		}

		/// <summary>
		/// The class that provides the attribute table.
		/// </summary>
		public Type MetadataProviderType { get; }
	}
}
