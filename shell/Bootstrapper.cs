using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Prism.Events;
using Prism.Regions;
using Unity;
using Unity.Lifetime;
using IXVANOR.Cam.GenericCamUI.Constants;
using IXVANOR.Cam.GenericCamUI.Context;
using IXVANOR.CamData.Repository;
using IXVANOR.CamData.Repository.Contracts;

namespace IXVANOR.Cam.GenericCamUI.Shell
{
    /// <summary>
    /// The host's part: the main window with one panel for each region, the container and the
    /// modules. Runs on the UI thread, whose synchronization context the event aggregator keeps.
    /// </summary>
    public static class Bootstrapper
    {
        public static Form CreateMainForm(IUnityContainer unityContainer)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var mainForm = new Form { Name = "MainForm", Text = StringConstants.PluginName, Size = new System.Drawing.Size(1000, 700) };
            var regionManager = new RegionManager();

            // Added in reverse docking order, so the side bar takes the whole left edge.
            AddRegion(mainForm, regionManager, RegionNames.ParameterFilterRegion, DockStyle.Fill);
            AddRegion(mainForm, regionManager, RegionNames.ClassFilterRegion, DockStyle.Top);
            AddRegion(mainForm, regionManager, RegionNames.SideBarRegion, DockStyle.Left);

            unityContainer.RegisterInstance<IRegionManager>(regionManager);
            unityContainer.RegisterInstance<IEventAggregator>(new EventAggregator());
            unityContainer.RegisterInstance(new GenericCamContext { ExecutingPluginVersion = typeof(Bootstrapper).Assembly.GetName().Version });
            unityContainer.RegisterType<ICamDataRepository, CamDataRepository>(new ContainerControlledLifetimeManager());

            unityContainer.Resolve<SideBarModule.Module.SideBarModule>().Initialize();
            return mainForm;
        }

        private static void AddRegion(Form mainForm, RegionManager regionManager, string regionName, DockStyle dockStyle)
        {
            var panel = new Panel { Name = regionName, Dock = dockStyle, Width = 48, Height = 200 };
            var region = new Region();
            // The panel shows the region's active view, and nothing when no view is active.
            region.ActiveViewChanged += (sender, args) =>
            {
                panel.Controls.Clear();
                if (region.ActiveViews.FirstOrDefault() is Control view)
                {
                    view.Dock = DockStyle.Fill;
                    panel.Controls.Add(view);
                }
            };
            regionManager.Regions.Add(regionName, region);
            mainForm.Controls.Add(panel);
        }
    }
}
