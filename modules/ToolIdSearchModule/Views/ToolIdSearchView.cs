using System.Windows.Forms;

namespace IXVANOR.Cam.GenericCamUI.ToolIdSearchModule.Views
{
    /// <summary>
    /// The view of the ToolIdSearchModule, which is not part of this code: left empty.
    /// </summary>
    public class ToolIdSearchView : UserControl
    {
    }
}
