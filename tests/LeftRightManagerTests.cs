using MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update;
using Xunit;

namespace MelteTro.Tests;

public class LeftRightManagerTests
{
    [Theory]
    [InlineData(1, 0, true)]
    [InlineData(0, 1, true)]
    [InlineData(0, 0, false)]
    [InlineData(1, 1, false)]
    [InlineData(2, 0, false)]
    public void OnlyExactlyOneSegmentOnEitherSideIsSingle(int left, int right, bool single)
    {
        Assert.Equal(single, new LeftRightManager(left, right).IsTopOrBottomSegmentSingleOne());
    }
}
