using System;
using System.IO;
using Autodesk.Revit.DB;
using MelteTro.Revit.Extentions.Forms;
using Xunit;

namespace MelteTro.Tests;

public class CantReplaceWarningSwallowerTests
{
    private static readonly FailureDefinitionId OtherFailure = new(Guid.NewGuid());

    private static (FailureProcessingResult Result, string Output) Preprocess(params FailureMessageAccessor[] messages)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            var result = new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));
            return (result, output.ToString());
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    [Fact]
    public void NoFailureToActOnContinues()
    {
        var (result, output) = Preprocess(
            new FailureMessageAccessor(OtherFailure, FailureResolutionType.Default, FailureResolutionType.SetValue));

        Assert.Equal(FailureProcessingResult.Continue, result);
        Assert.Equal("", output);
        Assert.Equal(FailureProcessingResult.Continue, Preprocess().Result);
    }

    [Fact]
    public void ThreeAttemptedResolutionsRollBackWithTheDialog()
    {
        var (result, output) = Preprocess(new FailureMessageAccessor(OtherFailure,
            FailureResolutionType.Default, FailureResolutionType.SetValue, FailureResolutionType.DeleteElements));

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
        Assert.Contains("Cannot resolve failures", output);
    }

    [Fact]
    public void CannotMakeTypeRollsBackWithoutTheDialog()
    {
        // A new id with the same Guid is the same failure definition.
        var sameId = new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid);

        var (result, output) = Preprocess(new FailureMessageAccessor(OtherFailure), new FailureMessageAccessor(sameId));

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
        Assert.Equal("", output);
    }

    [Fact]
    public void TheFirstMatchingMessageDecides()
    {
        var (_, output) = Preprocess(
            new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB),
            new FailureMessageAccessor(OtherFailure,
                FailureResolutionType.Default, FailureResolutionType.SetValue, FailureResolutionType.DeleteElements));

        Assert.Equal("", output);
    }
}
