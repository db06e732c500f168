// Stand-in for the repository contract of the CAM data server.
using System.Threading.Tasks;
using IXVANOR.Cam.DataService.Contracts;

namespace IXVANOR.CamData.Repository.Contracts
{
    public interface ICamDataRepository
    {
        Task<SystemInfo> GetSystemDataAsync();
    }
}
