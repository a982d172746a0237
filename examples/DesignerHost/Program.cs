/*
 * Reads the design assembly's attribute table as a designer would, and runs the parts of it that
 * react to design actions. The table is built once from the provider class the assembly names.
 * Every step below shares it, and so do the two local functions at the end. When a control is
 * placed, each default initializer its FeatureAttribute names is run.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;

// Does a WPF designer's part with the XamSurfaceChart3D design assembly: loads it, creates the
// class its ProvideMetadata attribute names and reads its table; with no arguments it prints the
// toolbox, else it places each Control named and shows each Control.Property in the property grid.
Assembly design = Assembly.Load("XamSurfaceChart3D.Design");
Type providerType = design.GetCustomAttribute<ProvideMetadataAttribute>().MetadataProviderType;
AttributeTable table = ((IProvideAttributeTable)Activator.CreateInstance(providerType)).AttributeTable;

if (args.Length == 0)
{
	Console.WriteLine("Toolbox:");
	foreach (Type type in table.AttributedTypes.Where(InToolbox))
		Console.WriteLine("  " + type.Name + " (" + Toolbox(type) + ")");
}

foreach (string arg in args)
{
	// Only the first dot splits, so "A.B.C" looks up property "B.C" on control "A".
	string[] parts = arg.Split('.', 2);
	// Types match by simple name only, so the first attributed type with that name wins.
	Type type = table.AttributedTypes.FirstOrDefault(t => t.Name == parts[0]);

	if (type == null)
	{
		Console.WriteLine(arg + ": not in the table");
	}
	else if (parts.Length == 1)
	{
		// Only features whose provider is a DefaultInitializer run, each on a fresh ModelItem of
		// the type.
		foreach (FeatureAttribute feature in table.GetCustomAttributes(type).OfType<FeatureAttribute>())
			if (Activator.CreateInstance(feature.FeatureProviderType) is DefaultInitializer initializer)
				initializer.InitializeDefaults(new ModelItem(type));

		Console.WriteLine(arg + ": placed on the design surface; in the toolbox: " +
			(InToolbox(type) ? "yes (" + Toolbox(type) + ")" : "no"));
	}
	else
	{
		// An empty list means the property has no entry for this type.
		var attributes = table.GetCustomAttributes(type, parts[1]).ToList();

		if (attributes.Count == 0)
		{
			Console.WriteLine(arg + ": not in the table");
			continue;
		}

		Console.WriteLine(arg + ":");
		foreach (DisplayNameAttribute name in attributes.OfType<DisplayNameAttribute>())
			Console.WriteLine("  display name: " + name.DisplayName);
		foreach (CategoryAttribute category in attributes.OfType<CategoryAttribute>())
			Console.WriteLine("  category: " + category.Category);
		foreach (DescriptionAttribute description in attributes.OfType<DescriptionAttribute>())
			Console.WriteLine("  description: " + description.Description);
		foreach (NewItemTypesAttribute newItemTypes in attributes.OfType<NewItemTypesAttribute>())
			Console.WriteLine("  new item types: " + string.Join(", ", newItemTypes.Types.Select(t => t.Name)));
	}
}

// A type with no ToolboxBrowsableAttribute, or only ones set to false, is not in the toolbox.
bool InToolbox(Type type) =>
	table.GetCustomAttributes(type).OfType<ToolboxBrowsableAttribute>().Any(attribute => attribute.Browsable);

// Empty when the type has no ToolboxCategoryAttribute; several categories are joined with commas.
string Toolbox(Type type) =>
	string.Join(", ", table.GetCustomAttributes(type).OfType<ToolboxCategoryAttribute>().Select(c => c.CategoryPath));
