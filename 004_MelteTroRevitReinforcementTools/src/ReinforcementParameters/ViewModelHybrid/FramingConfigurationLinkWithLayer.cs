/*
 * Defines a two-value choice, fixed or variable, with each value tagged through LocalizationKey
 * with a key and caption text.
 */
using MelteTro.Wpf.Extensions.Attributes;

namespace MelteTro.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid
{
    public enum FramingConfigurationLinkWithLayer
    {
        [LocalizationKey("globalCaptionFixed", "Fixed", "", null)]
        Fixed,
        [LocalizationKey("globalCaptionVariable", "Variable", "", null)]
        Variable,    
    }
}
