/*
 * Pairs a host address with its port, both kept as unparsed strings.
 */
namespace RENLAVIK.AutoDeploymentTool
{
    public class IpAndPort
    {
        public string Ip
        {
            get;
            set;
        }
        public string Port
        {
            get;
            set;
        }
    }
}
