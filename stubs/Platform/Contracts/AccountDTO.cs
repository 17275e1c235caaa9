// Stand-in for the platform's account data contract.
using System.Runtime.Serialization;

namespace RENLAVIK.Web
{
    [DataContract]
    public class AccountDTO
    {
        [DataMember]
        public string LoginId { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
