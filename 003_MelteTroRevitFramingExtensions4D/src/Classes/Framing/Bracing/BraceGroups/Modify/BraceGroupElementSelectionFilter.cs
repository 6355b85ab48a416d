/*
 * Limits Revit picking to elements that pass the given stud filter and whose frame, found from the
 * element, has common wall info and a bracing group segment matching the element's unique id.
 */
using Autodesk.Revit.DB;
using MelteTro.Revit.FramingExtensions4D.Classes.Selection;
using MelteTro.Revit.FramingExtensions4D.Classes.Services.Search;
using Autodesk.Revit.UI.Selection;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;

/// <summary>
/// Фильтр для выбора раскоса составной группы
/// </summary>
public class BraceGroupElementSelectionFilter : ISelectionFilter
{
    private readonly ISelectionFilter _studFilter;

    public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
    {
        _studFilter = studFilter;
    }
    
    public bool AllowElement(Element elem)
    {
        // The cheaper stud filter runs first, so frame lookup happens only for accepted elements.
        if (_studFilter.AllowElement(elem))
        {
            // Any exception during lookup is swallowed and the element is rejected.
            try
            {
                var frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                if (frame?.CommonWallFrameInfo != null)
                {
                    var braceSegment = frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId);
                    if (braceSegment != null)
                    {
                        return true;
                    }
                }
            }
            catch { }
        }
        return false;
    }
    
    public bool AllowReference(Reference reference, XYZ position)
    {
        // Every reference is refused, so only whole elements can be picked.
        return false;
    }
}
