using System.Windows.Forms;

namespace IXVANOR.Cam.GenericCamUI.ClassFilterModule.Views
{
    /// <summary>
    /// The view of the ClassFilterModule, which is not part of this code: left empty.
    /// </summary>
    public class ClassFilterView : UserControl
    {
    }
}
