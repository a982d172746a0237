/*
 * Registers design-time metadata for the 3D surface chart assembly: a table of attributes telling
 * the designer which chart types appear in the toolbox and how their properties appear in the
 * property grid. The AttributeTable getter first checks which process hosts it and whether the
 * design library exports a ToolboxBrowsableBehavior enum. It then resolves each chart type by full
 * name from the assembly that holds LinearAxis. For each type it asks
 * ConstructToolboxBrowsableAttribute for a toolbox attribute and adds per-property description,
 * display name and sometimes category attributes. It finally merges the axis entries from
 * AddCustomAttributes and returns the built table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Windows;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Features;
using Infragistics.Controls.Charts;
using Microsoft.Windows.Design;
using System.Diagnostics;
using System.Linq;

[assembly: ProvideMetadata(typeof(Infragistics.Controls.Charts.XamSurfaceChart3DDesign.MetadataStore))]

namespace Infragistics.Controls.Charts.XamSurfaceChart3DDesign
{
	/// <summary>
	/// This is the designer entry point named by the assembly-level ProvideMetadata attribute
	/// above, and the host reads AttributeTable to get the metadata. The class keeps no instance
	/// state, so each read of that property builds a fresh table from scratch.
	/// </summary>
	internal class MetadataStore : IProvideAttributeTable
	{
		/// <summary>
		/// List of fields could hold value on the 
		/// constructor of "ToolboxBrowsableAttribute"
		/// </summary>
		static byte _toolBoxBrowsableBehavior_AddedByDefault = 0;
		/// <summary>
		/// Enum.ToObject turns each of these bytes into the ToolboxBrowsableBehavior member with
		/// that underlying value. They are static but not readonly, so changing one alters every
		/// attribute built afterwards. This value is reached only when hideFromToolbox and
		/// couldBeAddedToToolboxManually are both true, and no call in the AttributeTable getter
		/// passes true for the second.
		/// </summary>
		static byte _toolBoxBrowsableBehavior_CanBeAdded = 1;
		/// <summary>
		/// Used when a type is hidden and cannot be added manually, and only when the host is
		/// devenv.exe with the behavior enum available. Every type in the getter except
		/// XamScatterSurface3D is registered with those arguments.
		/// </summary>
		static byte _toolBoxBrowsableBehavior_Disabled = 2;


		/// <summary>
		/// Holds the type of "ToolboxBrowsableBehavior" enum, 
		/// or null when the design assembly doesn't export it
		/// </summary>
		internal static Type ToolboxBrowsableBehaviorType = typeof(ToolboxBrowsableAttribute)
			.Assembly
			.GetExportedTypes()
			.FirstOrDefault(type => type.Name == "ToolboxBrowsableBehavior");


		/// <summary>
		/// Adds, for each of the three axis properties of XamChart3D, the attribute that
		/// DesignTimeHelper builds from SurfaceChartAxis and true. It names XamChart3D with typeof,
		/// unlike the getter's lookups by string. Its entries join the description and category
		/// entries the getter has already added for XAxis, YAxis and ZAxis, and the getter calls it
		/// last, just before CreateTable.
		/// </summary>
		private void AddCustomAttributes(AttributeTableBuilder builder)
		{
			builder.AddCustomAttributes(typeof(XamChart3D), "XAxis",
				Infragistics.DesignTimeHelper.CreateNewItemTypesAttribute(typeof(SurfaceChartAxis), true));
			builder.AddCustomAttributes(typeof(XamChart3D), "YAxis",
				Infragistics.DesignTimeHelper.CreateNewItemTypesAttribute(typeof(SurfaceChartAxis), true));
			builder.AddCustomAttributes(typeof(XamChart3D), "ZAxis",
				Infragistics.DesignTimeHelper.CreateNewItemTypesAttribute(typeof(SurfaceChartAxis), true));
		}

		/// <summary>
		/// Construct the design time attribute for visual studio and 
		/// blend accord to the ".net version installed on the client"
		/// </summary>
		static Attribute ConstructToolboxBrowsableAttribute(
			bool isVS, 
			bool supportsToolboxBrowsableBehavior,
			bool hideFromToolbox,
			bool couldBeAddedToToolboxManually,
			bool shouldAddIfNotVS)
		{

			// Picks one of three strategies. In Visual Studio with the behavior enum available, it
			// builds the attribute from an enum value through reflection. In Visual Studio without
			// the enum, it falls back to the static Yes and No instances, keyed on
			// hideFromToolbox. In any other host, only shouldAddIfNotVS decides.
			Attribute toolboxBrowsableAttr = null;

			// Both flags are required. Outside Visual Studio the enum is not used even when it
			// exists. supportsToolboxBrowsableBehavior guards Enum.ToObject, which throws when
			// given a null enum type.
			if (supportsToolboxBrowsableBehavior && isVS)
			{
				object enumValue = null;

				// Order matters here. The combined test must come before the plain hideFromToolbox
				// test, or a type that may be added manually would get the Disabled value.
				// Example: hide true and manual false skip this test and take the next one, giving
				// the value held in _toolBoxBrowsableBehavior_Disabled.
				if (hideFromToolbox && couldBeAddedToToolboxManually)
					enumValue = Enum.ToObject(
						ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_CanBeAdded);

				else if (hideFromToolbox)
					enumValue = Enum.ToObject(
						ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_Disabled);
				
				else
					enumValue = Enum.ToObject(
						ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_AddedByDefault);

				// The constructor taking the enum is found and called through Activator at
				// runtime, so this code needs no compile-time reference to the enum type or to
				// that constructor overload. The boxed enum value is the single constructor
				// argument.
				if (enumValue != null)
					toolboxBrowsableAttr = (Attribute)Activator.CreateInstance(
						typeof(ToolboxBrowsableAttribute),
						new object[] { enumValue });
			}
			else if (isVS)
			{
				// Visual Studio without the behavior enum: only the two static instances are
				// available, so couldBeAddedToToolboxManually and shouldAddIfNotVS are ignored.
				// Example: hideFromToolbox true gives ToolboxBrowsableAttribute.No, and false
				// gives Yes.
				toolboxBrowsableAttr = hideFromToolbox ?
					ToolboxBrowsableAttribute.No : ToolboxBrowsableAttribute.Yes;
			}
			else
			{
				// Any host process other than devenv.exe: hideFromToolbox and
				// couldBeAddedToToolboxManually are ignored, and the type is browsable only when
				// shouldAddIfNotVS is true.
				toolboxBrowsableAttr = shouldAddIfNotVS ?
					ToolboxBrowsableAttribute.Yes : ToolboxBrowsableAttribute.No;
			}

			return toolboxBrowsableAttr;
		}


		/// <summary>
		/// Builds a new attribute table on every read, and nothing is cached between reads. The
		/// process check, the Utility.SendWebRequest call and every SR resource lookup therefore
		/// repeat each time the host asks.
		/// </summary>
		public AttributeTable AttributeTable
		{
			get
			{
				// MainModule is the executable of the hosting process, so hosts are told apart by
				// file name. String.Equals(string) compares ordinally and is case-sensitive, so a
				// module name with different casing counts as not Visual Studio.
				var processModuleName = System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName;
				Boolean isVS = processModuleName.Equals("devenv.exe");
				// True when the static field found an exported type named ToolboxBrowsableBehavior
				// in the assembly that defines ToolboxBrowsableAttribute. That lookup runs once,
				// when the class is initialized, and matches on the simple name only, ignoring the
				// namespace.
				Boolean supportsToolboxBrowsableBehavior = 
					MetadataStore.ToolboxBrowsableBehaviorType != null;

				// Every AddCustomAttributes call below accumulates into this builder, and nothing
				// reaches the designer until CreateTable at the end.
				AttributeTableBuilder builder = new AttributeTableBuilder();
				// LinearAxis only anchors the lookup: its assembly is the chart assembly. Every
				// later type is fetched from that assembly by full name into the reused type
				// variable.
				Type type = typeof(LinearAxis);
				Assembly assembly = type.Assembly;

				// Reassigned for each chart type below. Each value goes into the builder right
				// after it is built, so no attribute carries over from one type to the next.
				Attribute toolboxBrowsableAttr = null;

				// Called once per table build, before any attribute is added, with the chart
				// assembly and a fixed label.
				Utility.SendWebRequest(new RequestData(assembly, "Read attributes"));

				//XamChart3D
				type = assembly.GetType("Infragistics.Controls.Charts.XamChart3D");

				// XamChart3D is hidden: hideFromToolbox is true and couldBeAddedToToolboxManually
				// is false. Traced through the helper, Visual Studio with the enum gives the
				// Disabled value and Visual Studio without it gives No. Any other host gets
				// whatever the last argument yields, and that argument is computed from a string
				// literal rather than a resource.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				// This overload has no property name, so the toolbox attribute applies to
				// XamChart3D itself rather than to one of its members.
				builder.AddCustomAttributes(type, toolboxBrowsableAttr);


				// Called after the type-level toolbox attribute and before the property entries.
				// It is called only for XamChart3D and XamScatterSurface3D, the two types whose
				// properties also get CategoryAttributeAnalytics.
				Utility.AddTelemetryAttributes(builder, type);

				// Each entry follows one pattern. The description comes from the resource key
				// Type_Property_Property, the display name is the property name verbatim, and the
				// category title comes from Type_Properties, passed with the assembly and the
				// control name. Example: RimThickness reads XamChart3D_RimThickness_Property and
				// is grouped under XamChart3D_Properties. Renaming a property on the control
				// requires changing both the string here and the resource key.
				builder.AddCustomAttributes(type, "CrosshairAxes", new DescriptionAttribute(SR.GetString("XamChart3D_CrosshairAxes_Property")), new DisplayNameAttribute("CrosshairAxes"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ToolTipTemplate", new DescriptionAttribute(SR.GetString("XamChart3D_ToolTipTemplate_Property")), new DisplayNameAttribute("ToolTipTemplate"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "RimThickness", new DescriptionAttribute(SR.GetString("XamChart3D_RimThickness_Property")), new DisplayNameAttribute("RimThickness"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "Aspect", new DescriptionAttribute(SR.GetString("XamChart3D_Aspect_Property")), new DisplayNameAttribute("Aspect"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "CrosshairBrush", new DescriptionAttribute(SR.GetString("XamChart3D_CrosshairBrush_Property")), new DisplayNameAttribute("CrosshairBrush"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "CrosshairThickness", new DescriptionAttribute(SR.GetString("XamChart3D_CrosshairThickness_Property")), new DisplayNameAttribute("CrosshairThickness"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "CubeMaterial", new DescriptionAttribute(SR.GetString("XamChart3D_CubeMaterial_Property")), new DisplayNameAttribute("CubeMaterial"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ItemsSource", new DescriptionAttribute(SR.GetString("XamChart3D_ItemsSource_Property")), new DisplayNameAttribute("ItemsSource"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "LightDirection", new DescriptionAttribute(SR.GetString("XamChart3D_LightDirection_Property")), new DisplayNameAttribute("LightDirection"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "LightIntensity", new DescriptionAttribute(SR.GetString("XamChart3D_LightIntensity_Property")), new DisplayNameAttribute("LightIntensity"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "Perspective", new DescriptionAttribute(SR.GetString("XamChart3D_Perspective_Property")), new DisplayNameAttribute("Perspective"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "Rotation", new DescriptionAttribute(SR.GetString("XamChart3D_Rotation_Property")), new DisplayNameAttribute("Rotation"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				// XAxis, YAxis and ZAxis also receive entries later from AddCustomAttributes, so
				// each of these properties ends up with attributes from two separate
				// registrations.
				builder.AddCustomAttributes(type, "XAxis", new DescriptionAttribute(SR.GetString("XamChart3D_XAxis_Property")), new DisplayNameAttribute("XAxis"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "YAxis", new DescriptionAttribute(SR.GetString("XamChart3D_YAxis_Property")), new DisplayNameAttribute("YAxis"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ZAxis", new DescriptionAttribute(SR.GetString("XamChart3D_ZAxis_Property")), new DisplayNameAttribute("ZAxis"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ViewportRect", new DescriptionAttribute(SR.GetString("XamChart3D_ViewportRect_Property")), new DisplayNameAttribute("ViewportRect"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ToolTipVisibility", new DescriptionAttribute(SR.GetString("XamChart3D_ToolTipVisibility_Property")), new DisplayNameAttribute("ToolTipVisibility"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ActualAspect", new DescriptionAttribute(SR.GetString("XamChart3D_ActualAspect_Property")), new DisplayNameAttribute("ActualAspect"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ActualXAxis", new DescriptionAttribute(SR.GetString("XamChart3D_ActualXAxis_Property")), new DisplayNameAttribute("ActualXAxis"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ActualYAxis", new DescriptionAttribute(SR.GetString("XamChart3D_ActualYAxis_Property")), new DisplayNameAttribute("ActualYAxis"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ActualZAxis", new DescriptionAttribute(SR.GetString("XamChart3D_ActualZAxis_Property")), new DisplayNameAttribute("ActualZAxis"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "Scale", new DescriptionAttribute(SR.GetString("XamChart3D_Scale_Property")), new DisplayNameAttribute("Scale"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ToolTipHorizontalOffset", new DescriptionAttribute(SR.GetString("XamChart3D_ToolTipHorizontalOffset_Property")), new DisplayNameAttribute("ToolTipHorizontalOffset"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));
				builder.AddCustomAttributes(type, "ToolTipVerticalOffset", new DescriptionAttribute(SR.GetString("XamChart3D_ToolTipVerticalOffset_Property")), new DisplayNameAttribute("ToolTipVerticalOffset"), new CategoryAttributeAnalytics(SR.GetString("XamChart3D_Properties"), assembly, "XamChart3D"));

				//XamScatterSurface3D
				type = assembly.GetType("Infragistics.Controls.Charts.XamScatterSurface3D");

				// XamScatterSurface3D is the only type here passed hideFromToolbox false. In
				// Visual Studio it therefore gets the AddedByDefault value, or
				// ToolboxBrowsableAttribute.Yes when the enum is missing. In other hosts it is
				// browsable only when the XamSurfaceChartAssetLibrary resource string is
				// non-empty.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					false,
					false,
					!String.IsNullOrEmpty(SR.GetString("XamSurfaceChartAssetLibrary")));

				// The toolbox attribute and ToolboxCategoryAttribute are added in one call. The
				// category title reads the same resource as the visibility test above, so changing
				// that resource moves the control's category and, outside Visual Studio, decides
				// whether it shows at all.
				builder.AddCustomAttributes(type, 
					toolboxBrowsableAttr,
					new ToolboxCategoryAttribute(SR.GetString("XamSurfaceChartAssetLibrary")));


				// Same telemetry hook as for XamChart3D, again placed after the type-level
				// attributes and before the property entries.
				Utility.AddTelemetryAttributes(builder, type);

				// These properties use XamScatterSurface3D_ resource keys and the
				// XamScatterSurface3D_Properties category. Strings for this control stay separate
				// even where a property name repeats elsewhere, such as FloorMaterial, which
				// SurfaceChartVisualData lists under its own key.
				builder.AddCustomAttributes(type, "PointMarkerTemplate", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_PointMarkerTemplate_Property")), new DisplayNameAttribute("PointMarkerTemplate"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "PointMarkerMesh", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_PointMarkerMesh_Property")), new DisplayNameAttribute("PointMarkerMesh"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "PointMarkerMaterial", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_PointMarkerMaterial_Property")), new DisplayNameAttribute("PointMarkerMaterial"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "FloorMaterial", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_FloorMaterial_Property")), new DisplayNameAttribute("FloorMaterial"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "SeriesColorInterpolation", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_SeriesColorInterpolation_Property")), new DisplayNameAttribute("SeriesColorInterpolation"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "SeriesColors", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_SeriesColors_Property")), new DisplayNameAttribute("SeriesColors"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "Shininess", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_Shininess_Property")), new DisplayNameAttribute("Shininess"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "XMemberPath", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_XMemberPath_Property")), new DisplayNameAttribute("XMemberPath"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "YMemberPath", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_YMemberPath_Property")), new DisplayNameAttribute("YMemberPath"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "ZMemberPath", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_ZMemberPath_Property")), new DisplayNameAttribute("ZMemberPath"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "ShowPointMarkers", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_ShowPointMarkers_Property")), new DisplayNameAttribute("ShowPointMarkers"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "ActualSeriesMaterial", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_ActualSeriesMaterial_Property")), new DisplayNameAttribute("ActualSeriesMaterial"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "SamplingThreshold", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_SamplingThreshold_Property")), new DisplayNameAttribute("SamplingThreshold"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "SeriesMaterial", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_SeriesMaterial_Property")), new DisplayNameAttribute("SeriesMaterial"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "ShowFloorProjection", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_ShowFloorProjection_Property")), new DisplayNameAttribute("ShowFloorProjection"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "WireframeMaterial", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_WireframeMaterial_Property")), new DisplayNameAttribute("WireframeMaterial"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "WireframeThickness", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_WireframeThickness_Property")), new DisplayNameAttribute("WireframeThickness"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));
				builder.AddCustomAttributes(type, "NormalizeTriangulation", new DescriptionAttribute(SR.GetString("XamScatterSurface3D_NormalizeTriangulation_Property")), new DisplayNameAttribute("NormalizeTriangulation"), new CategoryAttributeAnalytics(SR.GetString("XamScatterSurface3D_Properties"), assembly, "XamScatterSurface3D"));

				//ColorCollection
				type = assembly.GetType("Infragistics.Controls.Charts.ColorCollection");

				// ColorCollection and every type after it use the same arguments as XamChart3D:
				// hidden, not addable manually, and outside Visual Studio governed by the
				// literal-based last argument.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				// ColorCollection gets only the toolbox attribute, with no property entries. The
				// same holds for GeometryVisualData, MaterialVisualData, RotationVisualData,
				// ScaleVisualData and VisualDataConverter below.
				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				//Chart3DMouseButtonEventArgs
				type = assembly.GetType("Infragistics.Controls.Charts.Chart3DMouseButtonEventArgs");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				// From here on, property entries carry a description and a display name but no
				// category attribute, and no telemetry hook is called for these types.
				builder.AddCustomAttributes(type, "X", new DescriptionAttribute(SR.GetString("Chart3DMouseButtonEventArgs_X_Property")), new DisplayNameAttribute("X"));
				builder.AddCustomAttributes(type, "Y", new DescriptionAttribute(SR.GetString("Chart3DMouseButtonEventArgs_Y_Property")), new DisplayNameAttribute("Y"));
				builder.AddCustomAttributes(type, "Value", new DescriptionAttribute(SR.GetString("Chart3DMouseButtonEventArgs_Value_Property")), new DisplayNameAttribute("Value"));
				builder.AddCustomAttributes(type, "Item", new DescriptionAttribute(SR.GetString("Chart3DMouseButtonEventArgs_Item_Property")), new DisplayNameAttribute("Item"));

				//Chart3DMouseEventArgs
				type = assembly.GetType("Infragistics.Controls.Charts.Chart3DMouseEventArgs");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				// Chart3DMouseEventArgs repeats the X, Y, Value and Item names of
				// Chart3DMouseButtonEventArgs but reads its own resource keys, so the two types
				// can carry different descriptions.
				builder.AddCustomAttributes(type, "X", new DescriptionAttribute(SR.GetString("Chart3DMouseEventArgs_X_Property")), new DisplayNameAttribute("X"));
				builder.AddCustomAttributes(type, "Y", new DescriptionAttribute(SR.GetString("Chart3DMouseEventArgs_Y_Property")), new DisplayNameAttribute("Y"));
				builder.AddCustomAttributes(type, "Value", new DescriptionAttribute(SR.GetString("Chart3DMouseEventArgs_Value_Property")), new DisplayNameAttribute("Value"));
				builder.AddCustomAttributes(type, "Item", new DescriptionAttribute(SR.GetString("Chart3DMouseEventArgs_Item_Property")), new DisplayNameAttribute("Item"));

				//SurfaceChartVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.SurfaceChartVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				// The resource key prefix is the simple type name, while GetType needs the full
				// name including the VisualData namespace. Example: this entry reads
				// SurfaceChartVisualData_Shininess_Property.
				builder.AddCustomAttributes(type, "Shininess", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_Shininess_Property")), new DisplayNameAttribute("Shininess"));
				builder.AddCustomAttributes(type, "Perspective", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_Perspective_Property")), new DisplayNameAttribute("Perspective"));
				builder.AddCustomAttributes(type, "Scale", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_Scale_Property")), new DisplayNameAttribute("Scale"));
				builder.AddCustomAttributes(type, "LightIntensity", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_LightIntensity_Property")), new DisplayNameAttribute("LightIntensity"));
				builder.AddCustomAttributes(type, "LightDirection", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_LightDirection_Property")), new DisplayNameAttribute("LightDirection"));
				builder.AddCustomAttributes(type, "Aspect", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_Aspect_Property")), new DisplayNameAttribute("Aspect"));
				builder.AddCustomAttributes(type, "Rotation", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_Rotation_Property")), new DisplayNameAttribute("Rotation"));
				builder.AddCustomAttributes(type, "FloorMaterial", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_FloorMaterial_Property")), new DisplayNameAttribute("FloorMaterial"));
				builder.AddCustomAttributes(type, "WireframeMaterial", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_WireframeMaterial_Property")), new DisplayNameAttribute("WireframeMaterial"));
				builder.AddCustomAttributes(type, "CubeMaterial", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_CubeMaterial_Property")), new DisplayNameAttribute("CubeMaterial"));
				builder.AddCustomAttributes(type, "Series", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_Series_Property")), new DisplayNameAttribute("Series"));
				builder.AddCustomAttributes(type, "Markers", new DescriptionAttribute(SR.GetString("SurfaceChartVisualData_Markers_Property")), new DisplayNameAttribute("Markers"));

				//SurfacePrimitiveVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.SurfacePrimitiveVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "Type", new DescriptionAttribute(SR.GetString("SurfacePrimitiveVisualData_Type_Property")), new DisplayNameAttribute("Type"));
				builder.AddCustomAttributes(type, "Name", new DescriptionAttribute(SR.GetString("SurfacePrimitiveVisualData_Name_Property")), new DisplayNameAttribute("Name"));

				//GeometryVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.GeometryVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				//MeshGeometryVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.MeshGeometryVisualData");

				// MeshGeometryVisualData is registered separately from GeometryVisualData above,
				// and only this one gets property entries.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "TextureCoordinates", new DescriptionAttribute(SR.GetString("MeshGeometryVisualData_TextureCoordinates_Property")), new DisplayNameAttribute("TextureCoordinates"));
				builder.AddCustomAttributes(type, "TriangleIndices", new DescriptionAttribute(SR.GetString("MeshGeometryVisualData_TriangleIndices_Property")), new DisplayNameAttribute("TriangleIndices"));
				builder.AddCustomAttributes(type, "Normals", new DescriptionAttribute(SR.GetString("MeshGeometryVisualData_Normals_Property")), new DisplayNameAttribute("Normals"));
				builder.AddCustomAttributes(type, "Positions", new DescriptionAttribute(SR.GetString("MeshGeometryVisualData_Positions_Property")), new DisplayNameAttribute("Positions"));
				builder.AddCustomAttributes(type, "Bounds", new DescriptionAttribute(SR.GetString("MeshGeometryVisualData_Bounds_Property")), new DisplayNameAttribute("Bounds"));

				//SeriesVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.SeriesVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				// SeriesVisualData and MarkerVisualData both list a Material property, and each
				// reads its own key: SeriesVisualData_Material_Property and
				// MarkerVisualData_Material_Property.
				builder.AddCustomAttributes(type, "Mesh", new DescriptionAttribute(SR.GetString("SeriesVisualData_Mesh_Property")), new DisplayNameAttribute("Mesh"));
				builder.AddCustomAttributes(type, "Material", new DescriptionAttribute(SR.GetString("SeriesVisualData_Material_Property")), new DisplayNameAttribute("Material"));
				builder.AddCustomAttributes(type, "BackMaterial", new DescriptionAttribute(SR.GetString("SeriesVisualData_BackMaterial_Property")), new DisplayNameAttribute("BackMaterial"));

				//MarkerVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.MarkerVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "Material", new DescriptionAttribute(SR.GetString("MarkerVisualData_Material_Property")), new DisplayNameAttribute("Material"));
				builder.AddCustomAttributes(type, "Geometry", new DescriptionAttribute(SR.GetString("MarkerVisualData_Geometry_Property")), new DisplayNameAttribute("Geometry"));

				//MaterialVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.MaterialVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				//RotationVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.RotationVisualData");

				// RotationVisualData gets no property entries. EulerRotationVisualData and
				// QuaternionRotationVisualData below each get their own, added under their own
				// type names.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				//EulerRotationVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.EulerRotationVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "Angle", new DescriptionAttribute(SR.GetString("EulerRotationVisualData_Angle_Property")), new DisplayNameAttribute("Angle"));
				builder.AddCustomAttributes(type, "Axis", new DescriptionAttribute(SR.GetString("EulerRotationVisualData_Axis_Property")), new DisplayNameAttribute("Axis"));

				//QuaternionRotationVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.QuaternionRotationVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "Quaternion", new DescriptionAttribute(SR.GetString("QuaternionRotationVisualData_Quaternion_Property")), new DisplayNameAttribute("Quaternion"));

				//ScaleVisualData
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.ScaleVisualData");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				//VisualDataConverter
				type = assembly.GetType("Infragistics.Controls.Charts.VisualData.VisualDataConverter");

				// VisualDataConverter is resolved from the VisualData namespace and, like the data
				// types, is only hidden from the toolbox.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				//SurfaceChartToolTipDataContext
				type = assembly.GetType("Infragistics.Controls.Charts.SurfaceChartToolTipDataContext");

				// SurfaceChartToolTipDataContext is resolved from the Charts namespace without the
				// VisualData segment, unlike the data types above it.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "Location", new DescriptionAttribute(SR.GetString("SurfaceChartToolTipDataContext_Location_Property")), new DisplayNameAttribute("Location"));

				//PickResult
				type = assembly.GetType("Infragistics.Controls.Charts.PickResult");

				// PickResult and SurfaceChart3DMouseHit each register their hit-related properties
				// under their own type-prefixed keys. For example, HitScaled and HitUnscaled read
				// separate resources, so the two can carry different descriptions.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "Hit", new DescriptionAttribute(SR.GetString("PickResult_Hit_Property")), new DisplayNameAttribute("Hit"));
				builder.AddCustomAttributes(type, "HitPoint", new DescriptionAttribute(SR.GetString("PickResult_HitPoint_Property")), new DisplayNameAttribute("HitPoint"));

				//SurfaceChart3DMouseHit
				type = assembly.GetType("Infragistics.Controls.Charts.SurfaceChart3DMouseHit");

				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "HitScaled", new DescriptionAttribute(SR.GetString("SurfaceChart3DMouseHit_HitScaled_Property")), new DisplayNameAttribute("HitScaled"));
				builder.AddCustomAttributes(type, "HitUnscaled", new DescriptionAttribute(SR.GetString("SurfaceChart3DMouseHit_HitUnscaled_Property")), new DisplayNameAttribute("HitUnscaled"));
				builder.AddCustomAttributes(type, "Item", new DescriptionAttribute(SR.GetString("SurfaceChart3DMouseHit_Item_Property")), new DisplayNameAttribute("Item"));

				//LinearAxis
				type = assembly.GetType("Infragistics.Controls.Charts.LinearAxis");

				// LinearAxis lists MinimumValue, MaximumValue, Interval and the tickmark range.
				// LogarithmicAxis below repeats the first two under its own keys and adds
				// LogarithmBase.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "MinimumValue", new DescriptionAttribute(SR.GetString("LinearAxis_MinimumValue_Property")), new DisplayNameAttribute("MinimumValue"));
				builder.AddCustomAttributes(type, "MaximumValue", new DescriptionAttribute(SR.GetString("LinearAxis_MaximumValue_Property")), new DisplayNameAttribute("MaximumValue"));
				builder.AddCustomAttributes(type, "Interval", new DescriptionAttribute(SR.GetString("LinearAxis_Interval_Property")), new DisplayNameAttribute("Interval"));
				builder.AddCustomAttributes(type, "TickmarkMinimumValue", new DescriptionAttribute(SR.GetString("LinearAxis_TickmarkMinimumValue_Property")), new DisplayNameAttribute("TickmarkMinimumValue"));
				builder.AddCustomAttributes(type, "TickmarkMaximumValue", new DescriptionAttribute(SR.GetString("LinearAxis_TickmarkMaximumValue_Property")), new DisplayNameAttribute("TickmarkMaximumValue"));

				//SurfaceChartAxis
				type = assembly.GetType("Infragistics.Controls.Charts.SurfaceChartAxis");

				// SurfaceChartAxis has the longest list, covering the title and label styling
				// properties. It is also the type that AddCustomAttributes passes to
				// DesignTimeHelper for XAxis, YAxis and ZAxis.
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);

				builder.AddCustomAttributes(type, "Title", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_Title_Property")), new DisplayNameAttribute("Title"));
				builder.AddCustomAttributes(type, "LabelFormat", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelFormat_Property")), new DisplayNameAttribute("LabelFormat"));
				builder.AddCustomAttributes(type, "ActualMinimumValue", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_ActualMinimumValue_Property")), new DisplayNameAttribute("ActualMinimumValue"));
				builder.AddCustomAttributes(type, "ActualMaximumValue", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_ActualMaximumValue_Property")), new DisplayNameAttribute("ActualMaximumValue"));
				builder.AddCustomAttributes(type, "IsInverted", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_IsInverted_Property")), new DisplayNameAttribute("IsInverted"));
				builder.AddCustomAttributes(type, "LabelOffset", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelOffset_Property")), new DisplayNameAttribute("LabelOffset"));
				builder.AddCustomAttributes(type, "TitleOffset", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleOffset_Property")), new DisplayNameAttribute("TitleOffset"));
				builder.AddCustomAttributes(type, "Stroke", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_Stroke_Property")), new DisplayNameAttribute("Stroke"));
				builder.AddCustomAttributes(type, "StrokeThickness", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_StrokeThickness_Property")), new DisplayNameAttribute("StrokeThickness"));
				builder.AddCustomAttributes(type, "GridStroke", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_GridStroke_Property")), new DisplayNameAttribute("GridStroke"));
				builder.AddCustomAttributes(type, "GridStrokeThickness", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_GridStrokeThickness_Property")), new DisplayNameAttribute("GridStrokeThickness"));
				builder.AddCustomAttributes(type, "TitleFontSize", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleFontSize_Property")), new DisplayNameAttribute("TitleFontSize"));
				builder.AddCustomAttributes(type, "TitleFontFamily", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleFontFamily_Property")), new DisplayNameAttribute("TitleFontFamily"));
				builder.AddCustomAttributes(type, "TitleFontWeight", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleFontWeight_Property")), new DisplayNameAttribute("TitleFontWeight"));
				builder.AddCustomAttributes(type, "TitleForeground", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleForeground_Property")), new DisplayNameAttribute("TitleForeground"));
				builder.AddCustomAttributes(type, "TitleOpacity", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleOpacity_Property")), new DisplayNameAttribute("TitleOpacity"));
				builder.AddCustomAttributes(type, "TitleVisibility", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleVisibility_Property")), new DisplayNameAttribute("TitleVisibility"));
				builder.AddCustomAttributes(type, "TitleBackground", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleBackground_Property")), new DisplayNameAttribute("TitleBackground"));
				builder.AddCustomAttributes(type, "LabelFontSize", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelFontSize_Property")), new DisplayNameAttribute("LabelFontSize"));
				builder.AddCustomAttributes(type, "LabelFontFamily", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelFontFamily_Property")), new DisplayNameAttribute("LabelFontFamily"));
				builder.AddCustomAttributes(type, "LabelFontWeight", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelFontWeight_Property")), new DisplayNameAttribute("LabelFontWeight"));
				builder.AddCustomAttributes(type, "LabelForeground", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelForeground_Property")), new DisplayNameAttribute("LabelForeground"));
				builder.AddCustomAttributes(type, "LabelOpacity", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelOpacity_Property")), new DisplayNameAttribute("LabelOpacity"));
				builder.AddCustomAttributes(type, "LabelVisibility", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelVisibility_Property")), new DisplayNameAttribute("LabelVisibility"));
				builder.AddCustomAttributes(type, "LabelBackground", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelBackground_Property")), new DisplayNameAttribute("LabelBackground"));
				builder.AddCustomAttributes(type, "LabelTemplate", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_LabelTemplate_Property")), new DisplayNameAttribute("LabelTemplate"));
				builder.AddCustomAttributes(type, "TitleTemplate", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_TitleTemplate_Property")), new DisplayNameAttribute("TitleTemplate"));
				builder.AddCustomAttributes(type, "CrossingValue", new DescriptionAttribute(SR.GetString("SurfaceChartAxis_CrossingValue_Property")), new DisplayNameAttribute("CrossingValue"));

				//LogarithmicAxis
				type = assembly.GetType("Infragistics.Controls.Charts.LogarithmicAxis");
				
				toolboxBrowsableAttr = ConstructToolboxBrowsableAttribute(isVS,
					supportsToolboxBrowsableBehavior,
					true,
					false,
					!String.IsNullOrEmpty(""));

				builder.AddCustomAttributes(type, toolboxBrowsableAttr);
				builder.AddCustomAttributes(type, "MinimumValue", new DescriptionAttribute(SR.GetString("LogarithmicAxis_MinimumValue_Property")), new DisplayNameAttribute("MinimumValue"));
				builder.AddCustomAttributes(type, "MaximumValue", new DescriptionAttribute(SR.GetString("LogarithmicAxis_MaximumValue_Property")), new DisplayNameAttribute("MaximumValue"));
				builder.AddCustomAttributes(type, "LogarithmBase", new DescriptionAttribute(SR.GetString("LogarithmicAxis_LogarithmBase_Property")), new DisplayNameAttribute("LogarithmBase"));

				// Runs after all the by-name registrations and before CreateTable, so its axis
				// entries are part of the table built below.
				AddCustomAttributes(builder);

				// CreateTable turns everything accumulated in the builder into the table handed to
				// the designer. Because each read uses a new builder, tables returned by earlier
				// reads are not changed.
				return builder.CreateTable();
			}
		}
	}
}
