/*
 * Fixed display names of the plugin and its framework, shown as labels in the system information
 * window.
 */
namespace IXVANOR.Cam.GenericCamUI.Constants
{
    public static class StringConstants
    {
        public const string PluginName = "Generic CAM UI";
        public const string GenericPluginFrameworkName = "Generic Plugin Framework";
    }
}
