// Stand-in for the platform's district data contract.
using System.Runtime.Serialization;

namespace RENLAVIK.Interface.DTO.InfrastructureData
{
    [DataContract]
    public class DistrictDTO
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
