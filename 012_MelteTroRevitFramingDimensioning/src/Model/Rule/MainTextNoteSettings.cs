/*
 * Holds a main text note's formula and general settings, and runs the formula's synchronization
 * whenever a formula is assigned.
 */
using MelteTro.WorkshopDrawings.TextNote;
using MelteTro.WorkshopDrawings.TextNote.TextNoteFormula;

namespace MelteTro.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

public class MainTextNoteSettings
{
    TextNoteFormula? _formula;

    public TextNoteFormula? Formula
    {
        get => _formula;
        set
        {
            _formula = value;
            // Assigning null skips synchronization, because the call is null-conditional.
            _formula?.SynchronizeSelectedWithAvailabale();
        }
    }


    public TextNoteGeneralSettings? TextNoteSettings { get; set; }
}
