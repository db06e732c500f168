using Prism.Events;

namespace IXVANOR.Cam.GenericCamUI.EventManager
{
    /// <summary>
    /// Published when the search mode changes, so results of the previous mode are cleared.
    /// </summary>
    public class ClearRegionsEvent : PubSubEvent
    {
    }
}
