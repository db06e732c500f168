/*
 * Checks the system information window opened from the side bar: a single form owned by the main
 * window. Its labels come from the repository's system data and the plugin's own names and
 * versions. It is placed at the main window's lower left and follows that window. Its button,
 * Escape and CloseSystemInformationFormEvent hide it. The unit cases build the view model
 * directly, with a fake repository that returns chosen SystemInfo, null, or throws.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Prism.Events;
using Unity;
using Xunit;
using IXVANOR.Cam.DataService.Contracts;
using IXVANOR.Cam.GenericCamUI.Constants;
using IXVANOR.Cam.GenericCamUI.Context;
using IXVANOR.Cam.GenericCamUI.EventManager;
using IXVANOR.Cam.GenericCamUI.Shell;
using IXVANOR.Cam.GenericCamUI.SideBarModule.ViewModels;
using IXVANOR.Cam.GenericCamUI.SideBarModule.Views;
using IXVANOR.CamData.Repository.Contracts;
using IXVANOR.GenericCam.TranslationResources;

namespace IXVANOR.Cam.GenericCamUI.Tests
{
    public class SystemInformationTests
    {
        [Fact]
        public void TheSideBarButton_OpensTheWindowFilledFromTheSettings_AndTogglesIt()
        {
            using (var shell = new RunningShell())
            {
                shell.Click("SystemInformationButton");

                var window = Assert.IsType<SystemInformationForm>(Assert.Single(shell.MainForm.OwnedForms));
                Assert.True(window.Visible);
                // The left edge sits 10 pixels inside the main window's left edge, and the bottom
                // edge 45 pixels above the main window's bottom.
                Assert.Equal(shell.MainForm.DesktopLocation.X + 10, window.Left);
                Assert.Equal(shell.MainForm.DesktopLocation.Y + shell.MainForm.Height - 45, window.Bottom);
                // The settings that ship: the user ID of CadDestination wins over the connection string's.
                Assert.Equal("caduser", LabelText(window, "LabelDatabaseUserId"));
                Assert.Equal("localhost", LabelText(window, "LabelDatabaseServer"));
                Assert.Equal("System.Data.SqlClient", LabelText(window, "LabelDatabaseType"));
                Assert.Equal("2026.1", LabelText(window, "LabelServerVersion"));
                // The hotfix label is a number in the view model, which the empty-data case
                // expects to be 0.
                Assert.Equal("3", LabelText(window, "LabelServerHotfix"));
                Assert.Equal("http://localhost:8080/", LabelText(window, "LabelServerAddress"));
                // The repository fills this from Environment.UserName, so it is the login of
                // whoever runs the tests.
                Assert.Equal(Environment.UserName, LabelText(window, "LabelServerUserId"));
                // Only non-empty is checked, since the file version depends on the built assembly.
                Assert.NotEmpty(LabelText(window, "LabelServerBuild"));
                Assert.Equal(StringConstants.PluginName, LabelText(window, "LabelPluginName"));
                // The plugin version comes from the shell's assembly, and the framework version
                // from the assembly holding the events, so the two can differ.
                Assert.Equal(typeof(Bootstrapper).Assembly.GetName().Version.ToString(), LabelText(window, "LabelPluginVersion"));
                Assert.Equal(StringConstants.GenericPluginFrameworkName, LabelText(window, "LabelGenericPluginName"));
                Assert.Equal(typeof(OpenSystemInformationFormEvent).Assembly.GetName().Version.ToString(), LabelText(window, "LabelGenericPluginVersion"));

                // The button toggles: a second click hides the window, and a third shows the same
                // instance again rather than creating another.
                shell.Click("SystemInformationButton");
                Assert.False(window.Visible);

                shell.Click("SystemInformationButton");
                Assert.True(window.Visible);
                Assert.Same(window, Assert.Single(shell.MainForm.OwnedForms));
            }
        }

        [Fact]
        public void TheWindow_FollowsTheMainWindowWhenItMovesOrResizes()
        {
            using (var shell = new RunningShell())
            {
                shell.Click("SystemInformationButton");
                var window = shell.MainForm.OwnedForms.Single();

                // With the default height of 700, moving to (120, 40) must put the window's left
                // at 130 and its bottom at 40 + 700 - 45 = 695.
                shell.MainForm.Location = new System.Drawing.Point(120, 40);
                RunningShell.Pump();
                Assert.Equal(new System.Drawing.Point(130, 40 + shell.MainForm.Height - 45), new System.Drawing.Point(window.Left, window.Bottom));

                // Resizing alone also repositions the window: with height 600 its bottom becomes
                // the main window's Y plus 555.
                shell.MainForm.Height = 600;
                RunningShell.Pump();
                Assert.Equal(shell.MainForm.DesktopLocation.Y + 600 - 45, window.Bottom);
            }
        }

        [Fact]
        public void TheCloseButtonEscapeAndTheCloseEvent_HideTheWindow()
        {
            using (var shell = new RunningShell())
            {
                var closeEvent = shell.Container.Resolve<IEventAggregator>().GetEvent<CloseSystemInformationFormEvent>();
                // Before the first open there is nothing to hide.
                shell.Container.Resolve<SystemInformationViewModel>().CloseSystemInformationForm();

                shell.Click("SystemInformationButton");
                var window = shell.MainForm.OwnedForms.Single();
                ((Button)window.Controls.Find("CloseSystemInformationButton", true).Single()).PerformClick();
                Assert.False(window.Visible);

                shell.Click("SystemInformationButton");
                // ProcessDialogKey is protected, so reflection reaches it to simulate the Escape
                // key without real keyboard input.
                typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { Keys.Escape });
                Assert.False(window.Visible);

                shell.Click("SystemInformationButton");
                closeEvent.Publish();
                // The event is published from the test thread; pumping runs any handler that was
                // posted to the UI thread before the check.
                RunningShell.Pump();
                Assert.False(window.Visible);
            }
        }

        [Fact]
        public void TheDatabaseUserId_IsTakenFromTheLastUserIdPart()
        {
            // The connection string names the user twice, in different case, and the later one
            // wins. CadDestination has no user ID, so it does not override.
            var viewModel = OpenWith(() => new SystemInfo
            {
                ConnectionString = "User Id=first;Data Source=db;USER ID=second",
                CadDestination = "Data Source=cad"
            });

            Assert.Equal("second", viewModel.LabelDatabaseUserId);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EmptySystemData_LeavesItsLabelsEmpty_AndFillsThePluginLabels(bool noSystemData)
        {
            // Both a null SystemInfo and one with empty strings must leave the data labels at
            // their defaults, null text and a hotfix of 0, while the plugin labels are still
            // filled.
            var viewModel = OpenWith(() => noSystemData ? null : new SystemInfo { ConnectionString = "", Hotfix = "" });

            Assert.Null(viewModel.LabelDatabaseUserId);
            Assert.Null(viewModel.LabelDatabaseServer);
            Assert.Null(viewModel.LabelServerVersion);
            Assert.Equal(0, viewModel.LabelServerHotfix);
            Assert.Equal(StringConstants.PluginName, viewModel.LabelPluginName);
        }

        [Fact]
        public void WhenTheSystemDataCannotBeLoaded_TheErrorIsLogged_TheMessageShown_AndThePluginLabelsFilled()
        {
            var standardError = Console.Error;
            var log = new StringWriter();
            string shownMessage = null;
            // Closes the modal message box as soon as it is up, keeping its text.
            var closer = new Timer { Interval = 50 };
            closer.Tick += (sender, args) =>
            {
                // On this runtime a message box is a Form of type MessageBoxForm, so it appears in
                // OpenForms. The timer ticks inside the box's modal loop, which pumps messages.
                foreach (var messageBox in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Mono's message box keeps its text in this field.
                    shownMessage = (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(messageBox);
                    messageBox.Close();
                }
            };
            // The timer has to run before the view model shows the box, because the box blocks
            // until it is closed.
            closer.Start();
            // The logger writes to standard error, so redirecting it captures the logged message.
            Console.SetError(log);
            try
            {
                // The view model has to catch the error, log it, show the TDMGC0019 message and
                // still fill the plugin labels.
                var viewModel = OpenWith(() => throw new ConfigurationErrorsException("Setting 'Hotfix' is missing."));

                Assert.Contains("Setting 'Hotfix' is missing.", log.ToString());
                Assert.Equal(GenericCamMessageResources.TDMGC0019, shownMessage);
                Assert.Equal(StringConstants.PluginName, viewModel.LabelPluginName);
                Assert.Equal(StringConstants.GenericPluginFrameworkName, viewModel.LabelGenericPluginName);
            }
            finally
            {
                // Restored in finally, so that a failing assertion still leaves later tests with
                // the real standard error and no running timer.
                Console.SetError(standardError);
                closer.Dispose();
            }
        }

        private static string LabelText(Form window, string labelName)
        {
            // Searches nested controls too; Single fails the test when the name is missing or
            // appears more than once.
            return window.Controls.Find(labelName, true).Single().Text;
        }

        /// <summary>
        /// Opens the window of a view model whose repository answers with the given system data.
        /// </summary>
        private static SystemInformationViewModel OpenWith(Func<SystemInfo> systemData)
        {
            // Bypasses the container: a fresh context and aggregator, and the fake repository.
            var viewModel = new SystemInformationViewModel(new GenericCamContext(), new EventAggregator(), new Repository(systemData));
            // The parent form serves only to place the window and is disposed right away, so these
            // cases read the view model's labels rather than the window.
            using (var parentForm = new Form())
            {
                viewModel.SystemInformationButtonClicked(parentForm);
            }

            return viewModel;
        }

        private class Repository : ICamDataRepository
        {
            private readonly Func<SystemInfo> _systemData;

            public Repository(Func<SystemInfo> systemData)
            {
                _systemData = systemData;
            }

            public Task<SystemInfo> GetSystemDataAsync()
            {
                // The func is called before Task.FromResult, so a throwing func raises its
                // exception directly from GetSystemDataAsync instead of returning a faulted task.
                return Task.FromResult(_systemData());
            }
        }
    }
}
