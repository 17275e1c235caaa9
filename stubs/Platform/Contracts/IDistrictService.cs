// Stand-in for the platform's district service contract (only the operation the tool calls).
using System.Collections.Generic;
using System.ServiceModel;
using RENLAVIK.Interface.DTO.InfrastructureData;

namespace RENLAVIK.Interface
{
    [ServiceContract]
    public interface IDistrictService
    {
        [OperationContract]
        List<DistrictDTO> GetRootDistricts();
    }
}
