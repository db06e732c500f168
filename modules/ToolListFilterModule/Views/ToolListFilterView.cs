using System.Windows.Forms;

namespace IXVANOR.Cam.GenericCamUI.ToolListFilterModule.Views
{
    /// <summary>
    /// The view of the ToolListFilterModule, which is not part of this code: left empty.
    /// </summary>
    public class ToolListFilterView : UserControl
    {
    }
}
