/*
 * Describes a settable rebar bar type selection paired with an owner and a reset flag.
 */
using MelteTro.Common.Model;
using MelteTro.Revit.ReinforcementTools.Enums;

namespace MelteTro.Revit.ReinforcementTools.ReinforcementParameters;

public interface IRebarBarType
{
    OwnerProperty Owner { get; set; }

    /// <summary>
    /// May be null when no bar type is set.
    /// </summary>
    DisplayModel? RebarBarType { get; set; }

    bool IsRebarReset { get; set; }
}
