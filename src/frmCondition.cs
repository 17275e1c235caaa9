using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 运行环境检查
    /// </summary>
    public partial class frmCondition : Form
    {
        public frmCondition()
        {
            InitializeComponent();
            // Checks run on a worker thread so the form stays responsive; every label change goes
            // back through BeginInvoke, which needs the window handle, so it is created first.
            CreateHandle();
            Thread t1 = new Thread(delegate()
            {
                InitComputer();
                NetConditionTest();
                ODACConditionTest();
                WCFConditionTest();
            });
            t1.Start();
        }

        private void btnConditionTest_Click(object sender, EventArgs e)
        {
            // Reruns only the three install checks; the machine details are not reloaded.
            Thread t1 = new Thread(delegate()
            {
                NetConditionTest();
                ODACConditionTest();
                WCFConditionTest();
            });
            t1.Start();
        }

        /// <summary>
        /// 加载计算机信息
        /// </summary>
        private void InitComputer()
        {
            // The whole delegate, including Computer.Instance(), runs on the UI thread;
            // BeginInvoke only queues it.
            this.BeginInvoke(new MethodInvoker
                  (delegate()
                  {
                      Computer p = Computer.Instance();
                      lbComputer.Text = "\r";
                      lbComputer.Text += "　　计算机名：" + p.ComputerName + "\r\t\n";
                      lbComputer.Text += "　　CPU序列号代码：" + p.CpuID + "\r\t\n";
                      lbComputer.Text += "　　硬盘ID：" + p.DiskID + "\r\t\n";
                      lbComputer.Text += "　　IP地址 ：" + p.IpAddress + "\r\t\n";
                      lbComputer.Text += "　　操作系统的登录用户名：" + p.LoginUserName + "\r\t\n";
                      lbComputer.Text += "　　网卡硬件地址：" + p.MacAddress + "\r\t\n";
                      lbComputer.Text += "　　PC类型：" + p.SystemType + "\r\t\n";
                      lbComputer.Text += "　　物理内存：" + p.TotalPhysicalMemory;
                      // The loading hint is hidden only after all details are written.
                      lbLoading.Visible = false;
                  }
                ));
        }

        /// <summary>
        /// 测试 .Net Framework 是否已安装
        /// </summary>
        private void NetConditionTest()
        {
            bool flag = false;
            Version netVersion = new Version("4.5");
            IList<DotNetVersion> list = DotNetVersion.GetVersionListFromRegistry();
            foreach (DotNetVersion dotNetVersion in list)
            {
                Version version = new Version(dotNetVersion.FullName);
                // Strictly greater, so a FullName equal to 4.5 does not count; 4.5.51209 passes
                // because its build part exceeds the unset one.
                if (version.CompareTo(netVersion) > 0)
                {
                    flag = true;
                    break;
                }
            }
            SetStatus(flag, lbNetStatus);
        }

        /// <summary>
        /// 测试 ODAC 是否已安装 
        /// </summary>
        private void ODACConditionTest()
        {
            // where searches the current directory and PATH, so oci.dll is found only if reachable
            // that way.
            string cmd = @"where oci.dll";//设置命令
            Process p = new Process();//建立新的进程
            p.StartInfo.FileName = "cmd.exe";//确定程序名
            p.StartInfo.UseShellExecute = false;    //是否使用操作系统shell启动
            p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息
            p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息
            p.StartInfo.RedirectStandardError = true;//重定向标准错误输出
            p.StartInfo.CreateNoWindow = true;//不显示程序窗口
            p.Start();//启动程序

            p.StandardInput.WriteLine(cmd + "&exit");//向cmd窗口写入命令
            p.StandardInput.AutoFlush = true;
            //向标准输入写入要执行的命令。这里使用&是批处理命令的符号，表示前面一个命令不管是否执行成功都执行后面(exit)命令，如果不执行exit命令，后面调用ReadToEnd()方法会假死

            //获取cmd窗口的输出信息
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            p.Close();
            // Installed means a line of the captured standard output ends in oci.dll, as the paths
            // where prints do; the command cmd echoes ends in "&exit". Standard error is never read.
            bool flag = output.Split('\n').Any(l => l.Trim().EndsWith("oci.dll"));
            SetStatus(flag, lbODACStatus);
        }

        /// <summary>
        /// 测试 WCF 是否已安装 
        /// </summary>
        private void WCFConditionTest()
        {
            bool flag = false;
            Version WCFVersion = new Version("3.5");
            IList<DotNetVersion> list = DotNetVersion.GetVersionListFromRegistry();
            foreach (DotNetVersion dotNetVersion in list)
            {
                Version version = new Version(dotNetVersion.FullName);
                // Any 3.5 build, or any higher version, reports installed.
                if (version.CompareTo(WCFVersion) >= 0)
                {
                    flag = true;
                    break;
                }
            }
            SetStatus(flag, lbWCFStatus);
        }

        /// <summary>
        /// 设置检测是否成功
        /// </summary>
        /// <param name="status"></param>
        /// <param name="lb"></param>
        private void SetStatus(bool status, Label lb)
        {
            // Blue marks installed and red not installed; red is also the designer's initial
            // colour.
            if (status)
            {
                this.BeginInvoke(new MethodInvoker
                  (delegate()
                  {
                      lb.Text = "已安装";
                      lb.ForeColor = Color.Blue;
                  }
                ));
            }
            else
            {
                this.BeginInvoke(new MethodInvoker
                  (delegate()
                  {
                      lb.Text = "未安装";
                      lb.ForeColor = Color.Red;
                  }
                ));
            }
        }


    }
}
