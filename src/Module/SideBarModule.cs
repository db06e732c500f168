/*
 * Registers the side bar view, the system information view model and the system information form
 * in the Unity container when Prism initializes the module. It then places the side bar view into
 * the side bar region and activates it. Registration comes first, because adding the view to the
 * region resolves it from the container.
 */
using Unity;
using Unity.Lifetime;
using Prism.Modularity;
using Prism.Regions;
using IXVANOR.Cam.GenericCamUI.Constants;
using IXVANOR.Cam.GenericCamUI.SideBarModule.ViewModels;
using IXVANOR.Cam.GenericCamUI.SideBarModule.Views;

namespace IXVANOR.Cam.GenericCamUI.SideBarModule.Module
{
    [Module(ModuleName = "SideBarModule", OnDemand = false)]
    public class SideBarModule : IModule
    {
        private readonly IUnityContainer _unityContainer;
        private readonly IRegionManager _regionManager;

        public SideBarModule(IUnityContainer unityContainer, IRegionManager regionManager)
        {
            _unityContainer = unityContainer;
            _regionManager = regionManager;
        }

        public void Initialize()
        {
            _unityContainer.RegisterType<object, SideBarView>(typeof(SideBarView).Name, new ContainerControlledLifetimeManager());
            // Resolving here builds the view model at once, so its constructor subscribes to the
            // open and close events before any side bar button can publish them, and that one
            // instance is then shared.
            _unityContainer.RegisterInstance(typeof(SystemInformationViewModel), _unityContainer.Resolve<SystemInformationViewModel>(), new ContainerControlledLifetimeManager());
            _unityContainer.RegisterType<object, SystemInformationForm>(typeof(SystemInformationForm).Name, new ContainerControlledLifetimeManager());
            AddViewsToRegion();
        }

        private void AddViewsToRegion()
        {
            var sideBarView = _unityContainer.Resolve<SideBarView>();
            var sideBarRegion = _regionManager.Regions[RegionNames.SideBarRegion];
            sideBarRegion.Add(sideBarView, typeof(SideBarView).Name);
            sideBarRegion.Activate(sideBarView);
        }
    }
}
