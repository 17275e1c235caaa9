using System;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 计算机信息
    /// </summary>
    public class Computer
    {
        private const string Unknown = "未知";

        public string ComputerName { get; private set; }
        public string CpuID { get; private set; }
        public string DiskID { get; private set; }
        public string IpAddress { get; private set; }
        public string LoginUserName { get; private set; }
        public string MacAddress { get; private set; }
        public string SystemType { get; private set; }
        public string TotalPhysicalMemory { get; private set; }

        private static Computer instance;

        public static Computer Instance()
        {
            if (instance == null)
            {
                instance = new Computer();
            }
            return instance;
        }

        private Computer()
        {
            ComputerName = Read(() => Environment.MachineName);
            LoginUserName = Read(() => Environment.UserName);
            IpAddress = Read(() => Dns.GetHostAddresses(Dns.GetHostName()).First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString());
            MacAddress = Read(() => NetworkInterface.GetAllNetworkInterfaces()
                .First(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .GetPhysicalAddress().ToString());
            CpuID = ReadWmi("Win32_Processor", "ProcessorId");
            DiskID = ReadWmi("Win32_DiskDrive", "Model");
            SystemType = ReadWmi("Win32_ComputerSystem", "SystemType");
            TotalPhysicalMemory = ReadWmi("Win32_ComputerSystem", "TotalPhysicalMemory");
        }

        /// <summary>
        /// 通过WMI读取第一个实例的属性值
        /// </summary>
        private static string ReadWmi(string className, string propertyName)
        {
            return Read(() =>
            {
                using (ManagementClass mc = new ManagementClass(className))
                {
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        return mo.Properties[propertyName].Value.ToString();
                    }
                }
                return null;
            });
        }

        private static string Read(Func<string> read)
        {
            try
            {
                string value = read();
                return string.IsNullOrEmpty(value) ? Unknown : value;
            }
            catch (Exception)
            {
                return Unknown;
            }
        }
    }
}
