/*
 * Loads WPF resource dictionaries of templates from the add-in assembly and merges them into a
 * TreeConfigMainWindow's resources, so the window can find the templates its configuration pages
 * need. SetTemplateDictionaries covers combo boxes, headers, smart assemblies, part configuration
 * tabs, custom joins, roof hip and valley, dimensioning, marking and numbering.
 * SetTrussNumberingTemplateDictionaries adds the truss member mark tab templates by themselves.
 * Both must run before the window looks these resources up. Each call adds new dictionaries, so
 * calling either one twice on the same window merges the same content again.
 */
using System;
using System.Windows;
using MelteTro.CommonControls.UI.TreeConfiguration;

namespace MelteTro.Revit.FramingExtensions4D.Classes;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// window must not be null; its Resources collection is changed in place.
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Each URI uses the WPF pack scheme, with the assembly named before ;component and the
        // resource path after it. Setting Source loads the XAML at once, so a path that does not
        // resolve throws here rather than when a template is looked up.
        ResourceDictionary comboRoof = new ResourceDictionary
        {
            Source = new Uri(
                    "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml",
                UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary headerRoof = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary templatesSmartAssemblies = new ResourceDictionary
        {
            Source = new Uri(
                   "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary configTemplatesSmartAssemblies = new ResourceDictionary
        {
            Source = new Uri(
                  "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary tabTemplatesSmartAssemblies = new ResourceDictionary
        {
            Source = new Uri(
                   "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary tabTemplatesCustom = new ResourceDictionary
        {
            Source = new Uri(
                   "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary roofHipValleyTabTempates = new ResourceDictionary()
        {
            Source = new Uri(
                   "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };


        ResourceDictionary dimensionApplyResource = new ResourceDictionary()
        {
            Source = new Uri(
                    "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary markingTemplates = new ResourceDictionary()
        {
            Source = new Uri(
                    "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml",
                    UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary numberingTemplates = new ResourceDictionary()
        {
            Source = new Uri(
                    "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
        };

        ResourceDictionary trussMarkingTabTemplates = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        // Merged dictionaries are searched from the last one added back to the first. For a key
        // defined in several of these, the later one wins, for example numberingTemplates over
        // comboRoof, so reordering these calls can change which template the window uses.
        window.Resources.MergedDictionaries.Add(comboRoof);
        window.Resources.MergedDictionaries.Add(headerRoof);
        window.Resources.MergedDictionaries.Add(templatesSmartAssemblies);
        window.Resources.MergedDictionaries.Add(configTemplatesSmartAssemblies);
        window.Resources.MergedDictionaries.Add(tabTemplatesSmartAssemblies);
        window.Resources.MergedDictionaries.Add(tabTemplatesCustom);
        window.Resources.MergedDictionaries.Add(roofHipValleyTabTempates);
        window.Resources.MergedDictionaries.Add(dimensionApplyResource);
        window.Resources.MergedDictionaries.Add(markingTemplates);
        window.Resources.MergedDictionaries.Add(numberingTemplates);
    }

    /// <summary>
    /// Gives a window the truss member mark tab templates alone, without the dictionaries that
    /// SetTemplateDictionaries merges.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        ResourceDictionary trussMarkingTabTemplates = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        // Added after anything already merged, so its keys take precedence over earlier
        // dictionaries that use the same names.
        window.Resources.MergedDictionaries.Add(trussMarkingTabTemplates);
    }
}
