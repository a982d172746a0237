// Stand-in for the designer's Microsoft.Windows.Design.Features.FeatureAttribute.
using System;

namespace Microsoft.Windows.Design.Features
{
	/// <summary>
	/// Names a feature provider, such as a DefaultInitializer, that the designer runs for a type.
	/// </summary>
	public sealed class FeatureAttribute : Attribute
	{
		/// <summary>
		/// Names the feature provider's type.
		/// </summary>
		public FeatureAttribute(Type featureProviderType)
		{
			FeatureProviderType = featureProviderType;
		}

		/// <summary>
		/// The feature provider's type.
		/// </summary>
		public Type FeatureProviderType { get; }
	}
}
