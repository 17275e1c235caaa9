using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace RENLAVIK.AutoDeploymentTool.Tests
{
    /// <summary>
    /// Working copies of the stand-in package (stubs/package), symlinks kept.
    /// </summary>
    public static class Package
    {
        public static readonly string Source = FindSource();

        public const string ConnectionString = "Data Source=127.0.0.1;Port=13306;Database=platform;User ID=platform;Password=platform";

        private static string FindSource()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string package = Path.Combine(dir.FullName, "stubs", "package");
                if (Directory.Exists(package))
                    return package;
            }
            throw new DirectoryNotFoundException("stubs/package");
        }

        /// <summary>A fresh copy of the package in a new temporary folder of its own.</summary>
        public static string NewCopy()
        {
            string dest = Path.Combine(Path.GetTempPath(), "renlavik-tests", Guid.NewGuid().ToString("N"), "package");
            Directory.CreateDirectory(dest);
            Copy(dest);
            return dest;
        }

        /// <summary>
        /// Lays the package around the test program's folder, the way the tool sits in a folder of
        /// its own inside the update package, and starts the program from that folder.
        /// </summary>
        public static string AroundTool()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            foreach (string entry in Directory.GetFileSystemEntries(Source))
            {
                Shell("rm", "-rf", Path.Combine(root, Path.GetFileName(entry)));
            }
            Copy(root);
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            return root;
        }

        /// <summary>
        /// Makes a tool folder inside the copy, with the package's stand-in script in place of the
        /// tool's .bat files (as start.sh lays it), and starts the program from it.
        /// </summary>
        public static void StartToolIn(string copy)
        {
            string tool = Path.Combine(copy, "AutoDeploymentTool");
            string scripts = Path.Combine(tool, "自动部署脚本");
            Directory.CreateDirectory(scripts);
            foreach (string bat in new[] { "Install.bat", "GrantAuthorityToWebSite.bat" })
                File.Copy(Path.Combine(copy, "ServiceHost", "V75", "installService.bat"), Path.Combine(scripts, bat), true);
            Environment.CurrentDirectory = tool;
        }

        /// <summary>Puts the stand-ins for cmd.exe, iisreset and explorer.exe on PATH.</summary>
        public static void StubsOnPath()
        {
            string bin = Path.Combine(Path.GetDirectoryName(Source), "bin");
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(bin + ":"))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        }

        private static void Copy(string dest)
        {
            Shell("cp", "-a", Source + "/.", dest);
        }

        public static void Shell(string program, params string[] args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(program, string.Join(" ", Array.ConvertAll(args, a => "'" + a + "'")))
            {
                UseShellExecute = false
            };
            using (Process process = Process.Start(psi))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
