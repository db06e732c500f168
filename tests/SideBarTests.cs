/*
 * Drives the running shell through side bar clicks. After each click it checks which view each
 * region's panel shows and which search mode the shared context holds. It also checks that
 * ClearRegionsEvent fires once for every search click and that views are reused when the user
 * switches back.
 */
using Prism.Events;
using Prism.Regions;
using Unity;
using Xunit;
using IXVANOR.Cam.GenericCamUI.ClassFilterModule.Views;
using IXVANOR.Cam.GenericCamUI.Constants;
using IXVANOR.Cam.GenericCamUI.Context;
using IXVANOR.Cam.GenericCamUI.Enums;
using IXVANOR.Cam.GenericCamUI.EventManager;
using IXVANOR.Cam.GenericCamUI.ParameterFilterModule.Views;
using IXVANOR.Cam.GenericCamUI.SideBarModule.ViewModels;
using IXVANOR.Cam.GenericCamUI.SideBarModule.Views;
using IXVANOR.Cam.GenericCamUI.ToolIdSearchModule.Views;
using IXVANOR.Cam.GenericCamUI.ToolListFilterModule.Views;
using IXVANOR.Cam.GenericCamUI.ToolListResultModule.Views;

namespace IXVANOR.Cam.GenericCamUI.Tests
{
    public class SideBarTests
    {
        [Fact]
        public void Start_ShowsTheSideBarAndBuildsTheSystemInformationViewModelOnce()
        {
            using (var shell = new RunningShell())
            {
                Assert.IsType<SideBarView>(shell.ShownIn(RegionNames.SideBarRegion));
                // Resolving twice yields the same instance, so the system information view model
                // is held as a single instance once the program has started.
                Assert.Same(shell.Container.Resolve<SystemInformationViewModel>(), shell.Container.Resolve<SystemInformationViewModel>());
            }
        }

        [Fact]
        public void EachSearchButton_ShowsItsViews_SetsTheModeAndClearsTheRegions()
        {
            using (var shell = new RunningShell())
            {
                var context = shell.Container.Resolve<GenericCamContext>();
                var clears = 0;
                // PublisherThread runs the counter during Publish itself, so the count is correct
                // without waiting for a message pump.
                shell.Container.Resolve<IEventAggregator>().GetEvent<ClearRegionsEvent>().Subscribe(() => clears++, ThreadOption.PublisherThread);

                shell.Click("ToolListSearchButton");
                Assert.IsType<ToolListFilterView>(shell.ShownIn(RegionNames.ClassFilterRegion));
                Assert.IsType<ToolListResultView>(shell.ShownIn(RegionNames.ParameterFilterRegion));
                Assert.Equal(ToolManagerSearchMode.FromTooList, context.ToolManagerSearchMode);

                shell.Click("ClassFilterSearchButton");
                Assert.IsType<ClassFilterView>(shell.ShownIn(RegionNames.ClassFilterRegion));
                Assert.IsType<ParameterFilterView>(shell.ShownIn(RegionNames.ParameterFilterRegion));
                Assert.Equal(ToolManagerSearchMode.ByClassFilter, context.ToolManagerSearchMode);

                shell.Click("ToolIdSearchButton");
                Assert.IsType<ToolIdSearchView>(shell.ShownIn(RegionNames.ClassFilterRegion));
                // Tool ID search uses only the upper region. The lower region's view is
                // deactivated, so the Bootstrapper handler empties its panel and the region's
                // ActiveViews list is empty too.
                Assert.Null(shell.ShownIn(RegionNames.ParameterFilterRegion));
                Assert.Empty(shell.Container.Resolve<IRegionManager>().Regions[RegionNames.ParameterFilterRegion].ActiveViews);
                Assert.Equal(ToolManagerSearchMode.ByToolId, context.ToolManagerSearchMode);

                // Three search clicks, three clears: the event is published on every mode switch,
                // including the first one.
                Assert.Equal(3, clears);
            }
        }

        [Fact]
        public void ASecondClick_ReusesTheViewsMadeByTheFirst()
        {
            using (var shell = new RunningShell())
            {
                shell.Click("ClassFilterSearchButton");
                var classFilterView = shell.ShownIn(RegionNames.ClassFilterRegion);
                var parameterFilterView = shell.ShownIn(RegionNames.ParameterFilterRegion);

                shell.Click("ToolListSearchButton");
                shell.Click("ClassFilterSearchButton");

                // After switching away and back, the same instances are shown again, so each
                // region's view is made on the first click and only reactivated later.
                Assert.Same(classFilterView, shell.ShownIn(RegionNames.ClassFilterRegion));
                Assert.Same(parameterFilterView, shell.ShownIn(RegionNames.ParameterFilterRegion));
            }
        }

        [Fact]
        public void ToolIdSearch_WithNothingActiveInTheParameterFilterRegion_LeavesItEmpty()
        {
            using (var shell = new RunningShell())
            {
                // Here the lower region has never had an active view. The click must still show
                // the tool ID view above and leave the lower panel empty.
                shell.Click("ToolIdSearchButton");

                Assert.IsType<ToolIdSearchView>(shell.ShownIn(RegionNames.ClassFilterRegion));
                Assert.Null(shell.ShownIn(RegionNames.ParameterFilterRegion));
            }
        }
    }
}
