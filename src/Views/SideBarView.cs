/*
 * Builds four stacked buttons and forwards each click to the view model passed in through the
 * constructor. Three clicks switch the search mode; the fourth toggles the system information
 * window. The view keeps no state of its own beyond the buttons and the view model reference.
 */
using System.Windows.Forms;

using IXVANOR.Cam.GenericCamUI.SideBarModule.Properties;
using IXVANOR.Cam.GenericCamUI.SideBarModule.ViewModels;

namespace IXVANOR.Cam.GenericCamUI.SideBarModule.Views
{
    /// <summary>
    /// The side bar: one button for each search mode and one for the system information window.
    /// </summary>
    public class SideBarView : UserControl
    {
        private readonly SideBarViewModel _sideBarViewModel;

        public SideBarView(SideBarViewModel sideBarViewModel)
        {
            _sideBarViewModel = sideBarViewModel;
            // The buttons exist only after InitializeComponent, and SubscribeEvents attaches
            // handlers to them, so this order is required.
            InitializeComponent();
            SubscribeEvents();
        }

        private void SubscribeEvents()
        {
            ToolIdSearchButton.Click += (sender, args) => _sideBarViewModel.ToolIdSearchButtonClicked();
            ClassFilterSearchButton.Click += (sender, args) => _sideBarViewModel.ClassFilterSearchButtonClicked();
            ToolListSearchButton.Click += (sender, args) => _sideBarViewModel.ToolListSearchButtonClicked();
            // The form holding the side bar is handed over, so the window is placed next to it.
            SystemInformationButton.Click += (sender, args) => _sideBarViewModel.SystemInformationButtonClicked(FindForm());
        }

        /// <summary>
        /// Docked controls are laid out from the last added to the first, so ToolIdSearchButton,
        /// added last, takes the top edge and the others follow below it. The information button is
        /// added first and docked to the bottom, so it sits apart at the foot of the bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.ToolIdSearchButton = CreateButton("ToolIdSearchButton", Resources.SearchToolIdIcon);
            this.ClassFilterSearchButton = CreateButton("ClassFilterSearchButton", Resources.SearchClassIcon);
            this.ToolListSearchButton = CreateButton("ToolListSearchButton", Resources.SearchToolListIcon);
            this.SystemInformationButton = CreateButton("SystemInformationButton", Resources.SystemInformationIcon);
            this.SystemInformationButton.Dock = DockStyle.Bottom;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.SystemInformationButton);
            this.Controls.Add(this.ToolListSearchButton);
            this.Controls.Add(this.ClassFilterSearchButton);
            this.Controls.Add(this.ToolIdSearchButton);
            this.Name = "SideBarView";
            this.Size = new System.Drawing.Size(48, 400);
        }

        /// <summary>
        /// Each button is docked to the top and is 48 pixels high, matching the 48-pixel width of
        /// the side bar and its panel.
        /// </summary>
        private static Button CreateButton(string name, System.Drawing.Image image)
        {
            return new Button
            {
                Name = name,
                Image = image,
                Dock = DockStyle.Top,
                Height = 48,
                FlatStyle = FlatStyle.Flat
            };
        }

        private Button ToolIdSearchButton;
        private Button ClassFilterSearchButton;
        private Button ToolListSearchButton;
        private Button SystemInformationButton;
    }
}
