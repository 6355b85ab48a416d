using System;
using MelteTro.Revit.SmartDetails.Extensions;
using Xunit;

namespace MelteTro.Tests;

public class EnumerableExtensionsTests
{
    [Fact]
    public void GetMaxKeepsTheEarlierItemOnATie()
    {
        var items = new[] { ("a", 1), ("b", 3), ("c", 3), ("d", 2) };

        Assert.Equal(("b", 3), items.GetMax(i => i.Item2));
    }

    [Fact]
    public void GetMaxOfAnEmptySequenceThrows()
    {
        Assert.Throws<InvalidOperationException>(() => Array.Empty<int>().GetMax(i => i));
    }
}
