/*
 * Starts the program: a new Unity container, the main window built from it, and the Windows Forms
 * message loop until that window closes.
 */
using System;
using System.Windows.Forms;
using Unity;

namespace IXVANOR.Cam.GenericCamUI.Shell
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(Bootstrapper.CreateMainForm(new UnityContainer()));
        }
    }
}
