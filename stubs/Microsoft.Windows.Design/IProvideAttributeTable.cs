// Stand-in for the designer's Microsoft.Windows.Design.Metadata.IProvideAttributeTable.
namespace Microsoft.Windows.Design.Metadata
{
	/// <summary>
	/// Implemented by the class that a design assembly names in its ProvideMetadata attribute;
	/// the designer creates it and reads its table.
	/// </summary>
	public interface IProvideAttributeTable
	{
		/// <summary>
		/// The design-time attributes of the control assembly's types and members.
		/// </summary>
		AttributeTable AttributeTable { get; }
	}
}
