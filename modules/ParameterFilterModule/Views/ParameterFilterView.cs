using System.Windows.Forms;

namespace IXVANOR.Cam.GenericCamUI.ParameterFilterModule.Views
{
    /// <summary>
    /// The view of the ParameterFilterModule, which is not part of this code: left empty.
    /// </summary>
    public class ParameterFilterView : UserControl
    {
    }
}
