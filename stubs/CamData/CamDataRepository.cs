// Stand-in for the CAM data server's repository: it answers from this machine instead of the
// server, reading the program's settings file and working out the rest itself. A setting that
// it can't read makes it throw.
using System;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Threading.Tasks;
using IXVANOR.Cam.DataService.Contracts;
using IXVANOR.CamData.Repository.Contracts;

namespace IXVANOR.CamData.Repository
{
    public class CamDataRepository : ICamDataRepository
    {
        private const string ConnectionStringName = "CamData";

        public Task<SystemInfo> GetSystemDataAsync()
        {
            return Task.Run(() =>
            {
                var connectionString = ConfigurationManager.ConnectionStrings[ConnectionStringName]
                    ?? throw new ConfigurationErrorsException($"Connection string '{ConnectionStringName}' is missing.");
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString.ConnectionString };
                builder.TryGetValue("Data Source", out var dataSource);

                return new SystemInfo
                {
                    ConnectionString = connectionString.ConnectionString,
                    ProviderName = connectionString.ProviderName,
                    DataSource = dataSource as string,
                    CadDestination = Setting("CadDestination"),
                    ServerUrl = Setting("ServerUrl"),
                    Hotfix = Setting("Hotfix"),
                    HotfixVersion = double.Parse(Setting("HotfixVersion"), CultureInfo.InvariantCulture),
                    UserId = Environment.UserName,
                    FileVersion = FileVersionInfo.GetVersionInfo(typeof(CamDataRepository).Assembly.Location).FileVersion
                };
            });
        }

        private static string Setting(string name)
        {
            return ConfigurationManager.AppSettings[name]
                ?? throw new ConfigurationErrorsException($"Setting '{name}' is missing.");
        }
    }
}
