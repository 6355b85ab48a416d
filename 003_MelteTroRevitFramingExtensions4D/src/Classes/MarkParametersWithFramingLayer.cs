/*
 * Extends mark parameters with two framing texts and writes them onto a Revit element before the
 * base parameters are applied.
 */
using Autodesk.Revit.DB;

namespace MelteTro.Revit.FramingExtensions4D.Classes;

public class MarkParametersWithFramingLayer : Mark.MarkParameters
{
    public string Framing { get; set; }
    /// <summary>
    /// Empty by default, while Framing stays null until set.
    /// </summary>
    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer()
    {
    }

    public void Apply(Element element, bool applyFmWoodGrade = false)
    {
        Utils.FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        Utils.FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
            base.Apply(element, applyFmWoodGrade);
    }
}
