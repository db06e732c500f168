using System.Windows.Forms;
using Prism.Events;

namespace IXVANOR.Cam.GenericCamUI.EventManager
{
    /// <summary>
    /// Carries the main form, next to which the system information window is placed.
    /// </summary>
    public class OpenSystemInformationFormEvent : PubSubEvent<Form>
    {
    }
}
