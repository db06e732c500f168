// Stand-in for the region part of the Prism library, which no package registry here serves:
// only the members that this program calls. A region holds named views, of which one at a time
// is active, and tells the host when its active view changes.
using System;
using System.Collections.Generic;

namespace Prism.Regions
{
    public interface IRegionManager
    {
        IDictionary<string, IRegion> Regions { get; }
    }

    public interface IRegion
    {
        event EventHandler ActiveViewChanged;

        /// <summary>
        /// Live, as in the library: it changes as views are activated and deactivated.
        /// </summary>
        IEnumerable<object> ActiveViews { get; }

        void Add(object view, string viewName);

        /// <summary>
        /// Null when no view was added under that name.
        /// </summary>
        object GetView(string viewName);

        void Activate(object view);

        void Deactivate(object view);
    }

    public class RegionManager : IRegionManager
    {
        public IDictionary<string, IRegion> Regions { get; } = new Dictionary<string, IRegion>();
    }

    public class Region : IRegion
    {
        private readonly Dictionary<string, object> _views = new Dictionary<string, object>();
        private readonly List<object> _activeViews = new List<object>();

        public event EventHandler ActiveViewChanged;

        public IEnumerable<object> ActiveViews
        {
            get { return _activeViews; }
        }

        public void Add(object view, string viewName)
        {
            _views.Add(viewName, view);
        }

        public object GetView(string viewName)
        {
            _views.TryGetValue(viewName, out var view);
            return view;
        }

        public void Activate(object view)
        {
            if (!_views.ContainsValue(view))
            {
                throw new ArgumentException("The view is not in the region.", nameof(view));
            }

            _activeViews.Clear();
            _activeViews.Add(view);
            ActiveViewChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Deactivate(object view)
        {
            if (_activeViews.Remove(view))
            {
                ActiveViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
