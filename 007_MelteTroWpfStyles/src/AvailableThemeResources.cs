/*
 * Gathers theme resources on construction: one shared set plus one set per theme type.
 */
namespace MelteTro.Wpf.Styles;

using System.Collections.Generic;

internal class AvailableThemeResources
{
    public IThemeResources? CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // Dictionary.Add throws on a repeated key, so each theme type can be registered only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
