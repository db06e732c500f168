using System.Windows.Forms;

namespace IXVANOR.Cam.GenericCamUI.ToolListResultModule.Views
{
    /// <summary>
    /// The view of the ToolListResultModule, which is not part of this code: left empty.
    /// </summary>
    public class ToolListResultView : UserControl
    {
    }
}
