/*
 * Backs the system information window: it owns one lazily built form and fills its bindable label
 * properties from the repository's system data and the plugin versions. It also keeps the window
 * docked near the lower left of its parent form. The form is shown or hidden in response to the
 * open event published by the side bar, and hidden on the close event, both delivered on the UI
 * thread. Labels are filled once, when the form is first built, so later toggles show the same
 * values.
 */
using Prism.Events;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using IXVANOR.Cam.GenericCamUI.Constants;
using IXVANOR.Cam.GenericCamUI.Context;
using IXVANOR.Cam.GenericCamUI.EventManager;
using IXVANOR.Cam.GenericCamUI.Helpers;
using IXVANOR.Cam.GenericCamUI.SideBarModule.Views;
using IXVANOR.Cam.DataService.Contracts;
using IXVANOR.CamData.Repository.Contracts;
using IXVANOR.External.Logger;
using IXVANOR.GenericCam.TranslationResources;

namespace IXVANOR.Cam.GenericCamUI.SideBarModule.ViewModels
{
    public class SystemInformationViewModel : NotifyPropertyChanged
    {
        private readonly GenericCamContext _genericCamContext;
        private readonly ICamDataRepository _camDataRepository;
        /// <summary>
        /// Null until the first open request; after that the same form is only hidden and shown,
        /// never rebuilt.
        /// </summary>
        private SystemInformationForm _systemInformationForm;

        private string _labelDatabaseServer;
        public string LabelDatabaseServer
        {
            get { return _labelDatabaseServer; }
            set { SetField(ref _labelDatabaseServer, value); }
        }

        private string _labelDatabaseService;
        public string LabelDatabaseService
        {
            get { return _labelDatabaseService; }
            set { SetField(ref _labelDatabaseService, value); }
        }

        private string _labelDatabaseType;
        public string LabelDatabaseType
        {
            get { return _labelDatabaseType; }
            set { SetField(ref _labelDatabaseType, value); }
        }

        private string _labelDatabaseUserId;
        public string LabelDatabaseUserId
        {
            get { return _labelDatabaseUserId; }
            set { SetField(ref _labelDatabaseUserId, value); }
        }

        private string _labelServerAddress;
        public string LabelServerAddress
        {
            get { return _labelServerAddress; }
            set { SetField(ref _labelServerAddress, value); }
        }

        private string _labelServerUserId;
        public string LabelServerUserId
        {
            get { return _labelServerUserId; }
            set { SetField(ref _labelServerUserId, value); }
        }

        private string _labelServerVersion;
        public string LabelServerVersion
        {
            get { return _labelServerVersion; }
            set { SetField(ref _labelServerVersion, value); }
        }

        private string _labelServerBuild;
        public string LabelServerBuild
        {
            get { return _labelServerBuild; }
            set { SetField(ref _labelServerBuild, value); }
        }

        private double _labelServerHotfix;
        public double LabelServerHotfix
        {
            get { return _labelServerHotfix; }
            set { SetField(ref _labelServerHotfix, value); }
        }

        private string _labelPluginName;
        public string LabelPluginName
        {
            get { return _labelPluginName; }
            set { SetField(ref _labelPluginName, value); }
        }

        private string _labelPluginVersion;
        public string LabelPluginVersion
        {
            get { return _labelPluginVersion; }
            set { SetField(ref _labelPluginVersion, value); }
        }

        private string _labelGenericPluginName;
        public string LabelGenericPluginName
        {
            get { return _labelGenericPluginName; }
            set { SetField(ref _labelGenericPluginName, value); }
        }

        private string _labelGenericPluginVersion;
        public string LabelGenericPluginVersion
        {
            get { return _labelGenericPluginVersion; }
            set { SetField(ref _labelGenericPluginVersion, value); }
        }

        public SystemInformationViewModel(GenericCamContext genericCamContext, IEventAggregator eventAggregator, ICamDataRepository camDataRepository)
        {
            _genericCamContext = genericCamContext;
            _camDataRepository = camDataRepository;

            // Subscribing on the UI thread lets the handlers touch the form whichever thread
            // publishes the events.
            eventAggregator.GetEvent<CloseSystemInformationFormEvent>().Subscribe(CloseSystemInformationForm, ThreadOption.UIThread);
            eventAggregator.GetEvent<OpenSystemInformationFormEvent>().Subscribe(SystemInformationButtonClicked, ThreadOption.UIThread);
        }

        public void SystemInformationButtonClicked(Form parentForm)
        {
            if (_systemInformationForm == null)
            {
                ConfigureSystemInformationForm(parentForm);
            }

            // A visible form is hidden, so the same button toggles the window.
            if (_systemInformationForm.Visible == true)
            {
                CloseSystemInformationForm();
            }
            else
            {
                _systemInformationForm.Visible = true;
                // Activating the parent after showing the window returns focus to the parent form.
                parentForm.Activate();
            }
        }

        private void ConfigureSystemInformationForm(Form parentForm)
        {
            _systemInformationForm = new SystemInformationForm(this);
            // Labels are filled before the form is first shown, while the repository call blocks
            // this thread.
            ConfigureLabels();
            _systemInformationForm.Owner = parentForm;
            // Each time visibility changes, the window is placed 10 pixels right of the parent's
            // left edge, with its bottom 45 pixels above the parent's bottom. For a parent at
            // (100, 200) that is 600 high and a window 150 high, the location is (110, 200 + 600 -
            // 150 - 45 = 605).
            _systemInformationForm.VisibleChanged += (sender, args) =>
            {
                _systemInformationForm.StartPosition = FormStartPosition.Manual;
                _systemInformationForm.Location =
                    new Point(parentForm.DesktopLocation.X + 10,
                        (parentForm.DesktopLocation.Y + parentForm.Height) - _systemInformationForm.Height - 45);
            };

            // The move and resize handlers repeat the same placement, so the window follows the
            // parent; they are attached once, to the parent passed on the first open request, and
            // are never removed.
            parentForm.Move += (sender, args) =>
            {
                _systemInformationForm.Location =
                    new Point(parentForm.DesktopLocation.X + 10,
                        (parentForm.DesktopLocation.Y + parentForm.Height) - _systemInformationForm.Height - 45);
            };

            parentForm.Resize += (sender, args) =>
            {
                _systemInformationForm.Location =
                    new Point(parentForm.DesktopLocation.X + 10,
                        (parentForm.DesktopLocation.Y + parentForm.Height) - _systemInformationForm.Height - 45);
            };
        }

        private void ConfigureLabels()
        {
            try
            {
                // Running the asynchronous call on the thread pool and waiting on Result blocks
                // the UI thread until the data arrives, without the continuation needing that
                // thread; a failure surfaces as an exception caught below.
                var systemInformation = Task.Run(() => _camDataRepository.GetSystemDataAsync()).Result;
                if (systemInformation != null)
                {
                    ConfigureGlobalLineLabels(systemInformation);
                }
            }
            catch (Exception exception)
            {
                Logger.Error("Error Occurred In SystemInformationViewModel");
                Logger.Error($"Exception {exception} Occurred With Message:\n{exception.Message}");
                MessageBox.Show(GenericCamMessageResources.TDMGC0019);
            }

            // Plugin labels come from local values, so they are set even when the repository call
            // failed.
            ConfigurePluginLabels();
        }

        /// <summary>
        /// Only fields that are non-empty overwrite a label, so missing values leave the label as
        /// it was.
        /// </summary>
        private void ConfigureGlobalLineLabels(SystemInfo systemInfo)
        {
            if (!string.IsNullOrEmpty(systemInfo.ConnectionString))
            {
                var connectionStringParts = systemInfo.ConnectionString.Split(';');
                foreach (var value in connectionStringParts)
                {
                    // Each semicolon-separated part is searched case-insensitively for the user id
                    // key, and the text after its 8 characters is taken; for "Data Source=db;User
                    // Id=abc" the part "User Id=abc" gives "abc".
                    var index = value.IndexOf("USER ID=", StringComparison.OrdinalIgnoreCase);
                    if (index > -1)
                    {
                        LabelDatabaseUserId = value.Substring(index + 8);
                    }
                }
            }

            if (!string.IsNullOrEmpty(systemInfo.CadDestination))
            {
                var cadDestinationParts = systemInfo.CadDestination.Split(';');
                foreach (var value in cadDestinationParts)
                {
                    // The CAD destination is read after the connection string, so a user id found
                    // here replaces the one found there; within one string, the last matching part
                    // wins.
                    var index = value.IndexOf("USER ID=", StringComparison.OrdinalIgnoreCase);
                    if (index > -1)
                    {
                        LabelDatabaseUserId = value.Substring(index + 8);
                    }
                }
            }

            if (!string.IsNullOrEmpty(systemInfo.DataSource))
            {
                LabelDatabaseServer = systemInfo.DataSource;
            }

            if (!string.IsNullOrEmpty(systemInfo.ProviderName))
            {
                LabelDatabaseType = systemInfo.ProviderName;
            }

            if (!string.IsNullOrEmpty(systemInfo.UserId))
            {
                LabelServerUserId = systemInfo.UserId;
            }

            if (!string.IsNullOrEmpty(systemInfo.Hotfix))
            {
                LabelServerVersion = systemInfo.Hotfix;
            }

            if (!string.IsNullOrEmpty(systemInfo.ServerUrl))
            {
                LabelServerAddress = systemInfo.ServerUrl;
            }

            // The hotfix version is nullable and is only copied when it holds a value.
            if (systemInfo.HotfixVersion != null)
            {
                LabelServerHotfix = (double) systemInfo.HotfixVersion;
            }

            if (!string.IsNullOrEmpty(systemInfo.FileVersion))
            {
                LabelServerBuild = systemInfo.FileVersion;
            }
        }

        private void ConfigurePluginLabels()
        {
            if (_genericCamContext.ExecutingPluginVersion != null)
            {
                LabelPluginVersion = _genericCamContext.ExecutingPluginVersion.ToString();
            }

            LabelPluginName = StringConstants.PluginName;

            // The generic plugin version is read from the assembly that defines the open event.
            LabelGenericPluginVersion = typeof(OpenSystemInformationFormEvent).Assembly.GetName().Version.ToString();

            LabelGenericPluginName = StringConstants.GenericPluginFrameworkName;
        }

        /// <summary>
        /// Hides rather than closes the form so it can be shown again; does nothing before the form
        /// has been built.
        /// </summary>
        public void CloseSystemInformationForm()
        {
            if (_systemInformationForm != null)
            {
                _systemInformationForm.Visible = false;
            }
        }
    }
}
