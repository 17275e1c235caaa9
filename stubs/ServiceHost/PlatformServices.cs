// Stand-in for the platform's district, attachment and authority services: plain answers only
// (no district, no attachment, no such account).
using System.Collections.Generic;
using System.ServiceModel;
using RENLAVIK.Interface;
using RENLAVIK.Interface.DTO.Attachment;
using RENLAVIK.Interface.DTO.InfrastructureData;
using RENLAVIK.Web;

namespace RENLAVIK.ServiceHost.Stub
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class PlatformServices : IDistrictService, IAttachmentService, IAuthorityService
    {
        public List<DistrictDTO> GetRootDistricts()
        {
            return new List<DistrictDTO>();
        }

        public AttachmentDTO GetAttach(string id)
        {
            return null;
        }

        public AccountDTO GetAccountByLoginId(string loginId)
        {
            return null;
        }
    }
}
