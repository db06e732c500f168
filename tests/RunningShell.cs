using System;
using System.Linq;
using System.Windows.Forms;
using Unity;
using IXVANOR.Cam.GenericCamUI.Shell;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IXVANOR.Cam.GenericCamUI.Tests
{
    /// <summary>
    /// The program as its start wires it, with the main window shown.
    /// </summary>
    internal sealed class RunningShell : IDisposable
    {
        public readonly IUnityContainer Container = new UnityContainer();
        public readonly Form MainForm;

        public RunningShell()
        {
            MainForm = Bootstrapper.CreateMainForm(Container);
            MainForm.Show();
            Pump();
        }

        public void Click(string buttonName)
        {
            ((Button)MainForm.Controls.Find(buttonName, true).Single()).PerformClick();
            Pump();
        }

        /// <summary>
        /// The view that the panel of the region shows, or null.
        /// </summary>
        public Control ShownIn(string regionName)
        {
            return MainForm.Controls[regionName].Controls.Cast<Control>().SingleOrDefault();
        }

        /// <summary>
        /// Runs the handlers posted to the UI thread.
        /// </summary>
        public static void Pump()
        {
            for (var i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        public void Dispose()
        {
            MainForm.Dispose();
        }
    }
}
