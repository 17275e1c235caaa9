// Stand-in for the platform's attachment data contract.
using System.Runtime.Serialization;

namespace RENLAVIK.Interface.DTO.Attachment
{
    [DataContract]
    public class AttachmentDTO
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string FileName { get; set; }
    }
}
