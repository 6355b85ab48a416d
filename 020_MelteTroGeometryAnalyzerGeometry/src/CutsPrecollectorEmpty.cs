/*
 * Supplies cut candidates without analysing geometry, handing back a preset list instead of
 * collected cuts.
 */
using System.Collections.Generic;
using MelteTro.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using MelteTro.GeometryAnalyzer.Models;

namespace MelteTro.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the Cuts instance itself, ignoring both arguments, so callers' edits alter Cuts;
        // it stays empty unless filled or reassigned.
        return Cuts;
    }
}
