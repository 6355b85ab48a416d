/*
 * Gathers the IRebarBarType values found on a configuration view model and, when any are flagged
 * for reset, shows one warning listing their distinct owners.
 */
using MelteTro.ElementUtils.Utils;
using MelteTro.Revit.ReinforcementTools.ReinforcementParameters;
using MelteTro.Revit.ReinforcementTools.Enums;
using System.Collections.Generic;
using System.Linq;


namespace MelteTro.Revit.ReinforcementTools.Services;

internal static class RebarResetWarningService
{
    public static void ShowWarningsForConfiguration(object configurationVm)
    {
        if (configurationVm == null)
            return;

        List<IRebarBarType>? items = ReflectionUtilsWithExclude
            .FindPropertiesOfTypeFramingMissingTypesReport<IRebarBarType>(configurationVm);
        if (items == null || items.Count == 0)
            return;

        // A set, so an owner holding several reset bar types is listed once.
        var affected = new HashSet<OwnerProperty>();
        foreach (IRebarBarType item in items)
        {
            // The property pattern also skips null items.
            if (item is { IsRebarReset: true })
                affected.Add(item.Owner);
        }

        if (affected.Count == 0)
            return;

        MessageGenerator.ShowRebarsWillBeResetListWarning(affected.ToList());
    }
}
