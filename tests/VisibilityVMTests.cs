using MelteTro.Revit.FramingExtensions4D.Classes;
using Xunit;

namespace MelteTro.Tests;

public class VisibilityVMTests
{
    // SettingsChangeed is meant to handle the view model's own PropertyChanged.
    private static VisibilityVM Watched(VisibilityVM vm)
    {
        vm.PropertyChanged += vm.SettingsChangeed;
        return vm;
    }

    [Fact]
    public void SideOrBackOnForcesFrontOnAndLocksIt()
    {
        var vm = Watched(new VisibilityVM());
        vm.Side = false;
        vm.Front = false;

        vm.Back = true;

        Assert.True(vm.Front);
        Assert.True(vm.IsMainGeomentryFrontReadOnly);

        vm.Front = false;
        Assert.True(vm.Front);
    }

    [Fact]
    public void BothOffUnlocksFront()
    {
        var vm = Watched(new VisibilityVM());
        Assert.True(vm.IsMainGeomentryFrontReadOnly);

        vm.Side = false;

        Assert.False(vm.IsMainGeomentryFrontReadOnly);
        vm.Front = false;
        Assert.False(vm.Front);
    }

    [Fact]
    public void TheCopyTakesTheThreeFlagsOnly()
    {
        var from = new VisibilityVM { Back = true, Front = false, Side = false, IncludePrecastConcreateToConreate = true, IsMainGeomentryFrontReadOnly = false };

        var copy = new VisibilityVM(from);

        Assert.Equal((true, false, false), (copy.Back, copy.Front, copy.Side));
        Assert.False(copy.IncludePrecastConcreateToConreate);
        Assert.True(copy.IsMainGeomentryFrontReadOnly);
    }
}
