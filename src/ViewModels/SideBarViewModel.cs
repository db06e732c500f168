/*
 * Handles the side bar buttons by choosing which views fill the class filter and parameter filter
 * regions, recording the chosen search mode in the shared context and publishing a clear-regions
 * event. Each search button follows the same order: update the two regions, set the mode, then
 * publish. Views are created on first use through the container and afterwards reused from their
 * region by name. The system information button only forwards its parent form through an event.
 */
using Unity;
using Prism.Events;
using Prism.Regions;
using System.Linq;
using System.Windows.Forms;
using IXVANOR.Cam.GenericCamUI.ClassFilterModule.Views;
using IXVANOR.Cam.GenericCamUI.Constants;
using IXVANOR.Cam.GenericCamUI.Context;
using IXVANOR.Cam.GenericCamUI.Enums;
using IXVANOR.Cam.GenericCamUI.EventManager;
using IXVANOR.Cam.GenericCamUI.ParameterFilterModule.Views;
using IXVANOR.Cam.GenericCamUI.ToolIdSearchModule.Views;
using IXVANOR.Cam.GenericCamUI.ToolListFilterModule.Views;
using IXVANOR.Cam.GenericCamUI.ToolListResultModule.Views;

namespace IXVANOR.Cam.GenericCamUI.SideBarModule.ViewModels
{
    public class SideBarViewModel
    {
        private readonly IRegionManager _regionManager;
        private readonly IUnityContainer _unityContainer;
        private readonly IEventAggregator _eventAggregator;
        private readonly GenericCamContext _genericCamContext;

        public SideBarViewModel(IRegionManager regionManager, IUnityContainer unityContainer, IEventAggregator eventAggregator, GenericCamContext genericCamContext)
        {
            _regionManager = regionManager;
            _unityContainer = unityContainer;
            _eventAggregator = eventAggregator;
            _genericCamContext = genericCamContext;
        }

        /// <summary>
        /// Tool id search uses only the class filter region, so every active view in the parameter
        /// filter region is deactivated instead of being replaced.
        /// </summary>
        public void ToolIdSearchButtonClicked()
        {
            ActivateToolIdSearchView();
            DeactivateParameterFilterRegion();
            _genericCamContext.ToolManagerSearchMode = ToolManagerSearchMode.ByToolId;

            // Published last, once the views are in place and the search mode is set.
            _eventAggregator.GetEvent<ClearRegionsEvent>().Publish();
        }

        /// <summary>
        /// Class filter search shows the class filter view in the class filter region and the
        /// parameter filter view in the parameter filter region.
        /// </summary>
        public void ClassFilterSearchButtonClicked()
        {
            ActivateClassFilterView();
            ActivateParameterFilterView();
            _genericCamContext.ToolManagerSearchMode = ToolManagerSearchMode.ByClassFilter;

            _eventAggregator.GetEvent<ClearRegionsEvent>().Publish();
        }

        /// <summary>
        /// Tool list search puts the tool list filter in the class filter region and the tool list
        /// result view in the parameter filter region.
        /// </summary>
        public void ToolListSearchButtonClicked()
        {
            ActivateToolListFilterView();
            ActivateToolListResultView();
            _genericCamContext.ToolManagerSearchMode = ToolManagerSearchMode.FromTooList;

            _eventAggregator.GetEvent<ClearRegionsEvent>().Publish();
        }

        /// <summary>
        /// The form is not opened here; the event carries the parent form to the subscriber that
        /// shows or hides the system information window.
        /// </summary>
        public void SystemInformationButtonClicked(Form parentForm)
        {
            _eventAggregator.GetEvent<OpenSystemInformationFormEvent>().Publish(parentForm);
        }

        /// <summary>
        /// Looks the view up by its type name, the same name it is added under, so only the first
        /// call resolves and adds a new view and later calls activate the existing one; adding a
        /// second view under a name already in the region would be rejected. The other activate
        /// methods follow this pattern.
        /// </summary>
        private void ActivateToolIdSearchView()
        {
            var classFilterRegion = _regionManager.Regions[RegionNames.ClassFilterRegion];
            var toolIdSearchView = classFilterRegion.GetView(typeof(ToolIdSearchView).Name) as ToolIdSearchView;

            if (toolIdSearchView == null)
            {
                toolIdSearchView = _unityContainer.Resolve<ToolIdSearchView>();
                classFilterRegion.Add(toolIdSearchView, typeof(ToolIdSearchView).Name);
            }

            classFilterRegion.Activate(toolIdSearchView);
        }

        private void ActivateToolListFilterView()
        {
            var classFilterRegion = _regionManager.Regions[RegionNames.ClassFilterRegion];
            var toolListFilterView = classFilterRegion.GetView(typeof(ToolListFilterView).Name) as ToolListFilterView;

            if (toolListFilterView == null)
            {
                toolListFilterView = _unityContainer.Resolve<ToolListFilterView>();
                classFilterRegion.Add(toolListFilterView, typeof(ToolListFilterView).Name);
            }

            classFilterRegion.Activate(toolListFilterView);
        }

        private void DeactivateParameterFilterRegion()
        {
            var parameterFilterRegion = _regionManager.Regions[RegionNames.ParameterFilterRegion];
            // The active views are deactivated one by one, from a copy, as deactivating changes the
            // region's collection. With no active view, the loop does nothing.
            foreach (var view in parameterFilterRegion.ActiveViews.ToList())
            {
                parameterFilterRegion.Deactivate(view);
            }
        }

        private void ActivateClassFilterView()
        {
            var classFilterRegion = _regionManager.Regions[RegionNames.ClassFilterRegion];
            var classFilterView = classFilterRegion.GetView(typeof(ClassFilterView).Name) as ClassFilterView;

            if (classFilterView == null)
            {
                classFilterView = _unityContainer.Resolve<ClassFilterView>();
                classFilterRegion.Add(classFilterView, typeof(ClassFilterView).Name);
            }

            classFilterRegion.Activate(classFilterView);
        }

        private void ActivateParameterFilterView()
        {
            var parameterFilterRegion = _regionManager.Regions[RegionNames.ParameterFilterRegion];
            var parameterFilterView = parameterFilterRegion.GetView(typeof(ParameterFilterView).Name) as ParameterFilterView;

            if (parameterFilterView == null)
            {
                parameterFilterView = _unityContainer.Resolve<ParameterFilterView>();
                parameterFilterRegion.Add(parameterFilterView, typeof(ParameterFilterView).Name);
            }

            parameterFilterRegion.Activate(parameterFilterView);
        }

        /// <summary>
        /// The result view shares the parameter filter region with the parameter filter view, each
        /// keyed by its own type name so both can be held there.
        /// </summary>
        private void ActivateToolListResultView()
        {
            var parameterFilterRegion = _regionManager.Regions[RegionNames.ParameterFilterRegion];
            var toolListResultView = parameterFilterRegion.GetView(typeof(ToolListResultView).Name) as ToolListResultView;

            if (toolListResultView == null)
            {
                toolListResultView = _unityContainer.Resolve<ToolListResultView>();
                parameterFilterRegion.Add(toolListResultView, typeof(ToolListResultView).Name);
            }

            parameterFilterRegion.Activate(toolListResultView);
        }
    }
}
