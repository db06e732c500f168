// Stand-in for the data service contract of the CAM data server: the members that the program reads.
namespace IXVANOR.Cam.DataService.Contracts
{
    public class SystemInfo
    {
        public string ConnectionString { get; set; }

        public string ProviderName { get; set; }

        public string DataSource { get; set; }

        public string CadDestination { get; set; }

        public string UserId { get; set; }

        public string ServerUrl { get; set; }

        /// <summary>
        /// The server's release, shown as its version.
        /// </summary>
        public string Hotfix { get; set; }

        public double? HotfixVersion { get; set; }

        public string FileVersion { get; set; }
    }
}
