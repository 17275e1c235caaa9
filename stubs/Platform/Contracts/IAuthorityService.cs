// Stand-in for the platform's SSO authority service contract (only the operation the tool calls).
using System.ServiceModel;

namespace RENLAVIK.Web
{
    [ServiceContract]
    public interface IAuthorityService
    {
        [OperationContract]
        AccountDTO GetAccountByLoginId(string loginId);
    }
}
