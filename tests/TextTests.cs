using System.Globalization;
using Autodesk.Revit.DB;
using MelteTro.Revit.Extentions.Calculate.Heating;
using MelteTro.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using Xunit;

namespace MelteTro.Tests;

public class TextTests
{
    [Fact]
    public void RadiatorSymbolInfoNamesTheSymbolIdPowerAndLength()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(42), "Radiator"), 1250.5, 0.8);

        Assert.Equal("symbolId=42;Power=1250.5;Length=0.8", info.ToString());
    }

    [Fact]
    public void SortMarkViewItemLabelsTheCalculatedIdsAsIndexes()
    {
        var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "5" };

        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , " +
                     "Calculated Index : 5, Last Calculated Index : ", item.ToString());
    }
}
