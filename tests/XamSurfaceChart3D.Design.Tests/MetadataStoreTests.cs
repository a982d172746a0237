/*
 * Reads the attribute table the way a designer does, through the class named by the assembly's
 * ProvideMetadata attribute, and checks what the toolbox, property grid and new-item lists would
 * get from it. Two tests call the toolbox-attribute method and DesignTimeHelper directly.
 * ReadTable is also used by the usage-reporting tests.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.VisualData;
using Infragistics.Controls.Charts.XamSurfaceChart3DDesign;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using Xunit;

namespace XamSurfaceChart3D.Design.Tests
{
	/// <summary>
	/// The table as a designer reads it: toolbox, property grid and new axis types
	/// </summary>
	public class MetadataStoreTests
	{
		/// <summary>
		/// Reads the table as a designer does: the class that ProvideMetadata names, then its table
		/// </summary>
		internal static AttributeTable ReadTable()
		{
			// GetCustomAttribute throws if the assembly carries more than one ProvideMetadata
			// attribute, even though the attribute allows several.
			Type provider = typeof(MetadataStore).Assembly.GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType;
			// The provider needs a public parameterless constructor and must implement
			// IProvideAttributeTable, or this call throws. Each call makes a new provider.
			return ((IProvideAttributeTable)Activator.CreateInstance(provider)).AttributeTable;
		}

		[Fact]
		public void ProvideMetadataNamesTheStoreOfAllChartTypes()
		{
			AttributeTable table = ReadTable();

			// Adding a type to the table, or dropping one, means changing this count here and in
			// the closed-service test.
			Assert.Equal(23, table.AttributedTypes.Count());
			Assert.All(table.AttributedTypes, type => Assert.Equal(typeof(LinearAxis).Assembly, type.Assembly));
		}

		[Fact]
		public void ToolboxShowsOnlyXamScatterSurface3DUnderItsCategory()
		{
			AttributeTable table = ReadTable();

			// Single() fails for any attributed type with no ToolboxBrowsable attribute or with
			// more than one. Browsable is true only for AddedByDefault.
			Assert.Equal(new[] { typeof(XamScatterSurface3D) }, table.AttributedTypes.Where(type =>
				table.GetCustomAttributes(type).OfType<ToolboxBrowsableAttribute>().Single().Browsable));
			Assert.Equal("Infragistics Surface Chart 3D", table.GetCustomAttributes(typeof(XamScatterSurface3D))
				.OfType<ToolboxCategoryAttribute>().Single().CategoryPath);
		}

		[Fact]
		public void PropertyGridShowsDescriptionDisplayNameAndControlCategory()
		{
			AttributeTable table = ReadTable();
			// A misspelled or renamed member gives an empty list, so the Single() calls below fail
			// rather than pass.
			var rotation = table.GetCustomAttributes(typeof(XamChart3D), "Rotation").ToList();
			var visualData = table.GetCustomAttributes(typeof(SurfaceChartVisualData), "Rotation").ToList();

			Assert.Equal("Gets or sets the rotation of the chart in 3D space.", rotation.OfType<DescriptionAttribute>().Single().Description);
			Assert.Equal("Rotation", rotation.OfType<DisplayNameAttribute>().Single().DisplayName);
			Assert.Equal("XamChart3D Properties", rotation.OfType<CategoryAttribute>().Single().Category);
			Assert.Equal("Gets the rotation of the chart.", visualData.OfType<DescriptionAttribute>().Single().Description);
			// The visual-data members get a description but no category.
			Assert.Empty(visualData.OfType<CategoryAttribute>());
		}

		[Theory]
		[InlineData("XAxis")]
		[InlineData("YAxis")]
		[InlineData("ZAxis")]
		public void AxesOfferTheCreatableAxisTypes(string axis)
		{
			// Each axis must carry exactly one NewItemTypes attribute.
			var newItemTypes = ReadTable().GetCustomAttributes(typeof(XamChart3D), axis).OfType<NewItemTypesAttribute>().Single();

			// Sorting by name makes the comparison independent of the order in which the assembly
			// lists its types. The abstract SurfaceChartAxis is left out.
			Assert.Equal(new[] { typeof(LinearAxis), typeof(LogarithmicAxis) }, newItemTypes.Types.OrderBy(type => type.Name));
		}

		[Fact]
		public void VisualStudioGetsTheBehaviourWhereItIsExportedElseYesOrNo()
		{
			// The method is found by name and called with five arguments. Renaming it or changing
			// its parameters makes this test fail.
			MethodInfo construct = typeof(MetadataStore).GetMethod("ConstructToolboxBrowsableAttribute", BindingFlags.NonPublic | BindingFlags.Static);
			Func<bool, bool, bool, object> inVisualStudio = (supportsBehavior, hide, canBeAdded) =>
				construct.Invoke(null, new object[] { true, supportsBehavior, hide, canBeAdded, false });

			Assert.Equal(ToolboxBrowsableBehavior.AddedByDefault, ((ToolboxBrowsableAttribute)inVisualStudio(true, false, false)).Behavior);
			Assert.Equal(ToolboxBrowsableBehavior.CanBeAdded, ((ToolboxBrowsableAttribute)inVisualStudio(true, true, true)).Behavior);
			Assert.Equal(ToolboxBrowsableBehavior.Disabled, ((ToolboxBrowsableAttribute)inVisualStudio(true, true, false)).Behavior);
			// Assert.Same checks that the shared static instances come back, not equal copies.
			Assert.Same(ToolboxBrowsableAttribute.Yes, inVisualStudio(false, false, false));
			Assert.Same(ToolboxBrowsableAttribute.No, inVisualStudio(false, true, false));
		}

		[Fact]
		public void NewItemTypesHoldDerivedTypesOnlyWhenAskedAndNeverAbstractOnes()
		{
			// Without derived types, only the base type itself remains, and it is kept because it
			// is public, concrete and has a parameterless constructor.
			Assert.Equal(new[] { typeof(LinearAxis) }, DesignTimeHelper.CreateNewItemTypesAttribute(typeof(LinearAxis), false).Types);
			// The abstract base fails the filter, so the list is empty.
			Assert.Empty(DesignTimeHelper.CreateNewItemTypesAttribute(typeof(SurfaceChartAxis), false).Types);
		}
	}
}
