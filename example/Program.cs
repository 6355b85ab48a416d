using System;
using Autodesk.Revit.DB;
using MelteTro.Revit.Extentions.Forms;

// Revit's part: for each commit it gathers the failures into an accessor and asks the preprocessor
// whether to go on or roll back.
var other = new FailureDefinitionId(Guid.NewGuid());
var cases = new (string Name, FailureMessageAccessor[] Messages)[]
{
    ("no failures", []),
    ("one warning, one attempted resolution", [new FailureMessageAccessor(other, FailureResolutionType.Default)]),
    ("one warning, three attempted resolutions", [new FailureMessageAccessor(other,
        FailureResolutionType.Default, FailureResolutionType.SetValue, FailureResolutionType.DeleteElements)]),
    ("cannot make type", [new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB)]),
};

var preprocessor = new CantReplaceWarningSwallower();
foreach (var (name, messages) in cases)
{
    var result = preprocessor.PreprocessFailures(new FailuresAccessor(messages));
    Console.WriteLine($"{name}: {result}");
}
