namespace IXVANOR.Cam.GenericCamUI.Constants
{
    /// <summary>
    /// The regions of the main window that modules put their views into.
    /// </summary>
    public static class RegionNames
    {
        public const string SideBarRegion = "SideBarRegion";
        public const string ClassFilterRegion = "ClassFilterRegion";
        public const string ParameterFilterRegion = "ParameterFilterRegion";
    }
}
