// Stand-in for the platform's attachment service contract (only the operation the tool calls).
using System.ServiceModel;
using RENLAVIK.Interface.DTO.Attachment;

namespace RENLAVIK.Interface
{
    [ServiceContract]
    public interface IAttachmentService
    {
        [OperationContract]
        AttachmentDTO GetAttach(string id);
    }
}
