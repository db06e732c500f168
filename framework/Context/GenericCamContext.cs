using System;
using IXVANOR.Cam.GenericCamUI.Enums;

namespace IXVANOR.Cam.GenericCamUI.Context
{
    /// <summary>
    /// State shared by the modules, one instance for the whole program.
    /// </summary>
    public class GenericCamContext
    {
        public ToolManagerSearchMode ToolManagerSearchMode { get; set; }

        public Version ExecutingPluginVersion { get; set; }
    }
}
