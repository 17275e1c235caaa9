/*
 * Builds a flat list of installed .NET Framework versions by walking the version keys under the
 * local machine's NDP setup key in the 32-bit registry view. Name holds the key name and FullName
 * holds the raw Version string. A key with its own Version gives at most one entry. A key without
 * one gives one entry per listed subkey, with that subkey's name as VersionType.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace RENLAVIK.AutoDeploymentTool
{
    public class DotNetVersion
    {
        /// <summary>
        /// 版本名称（如v3.0）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 完整版本号
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Service Pack （如SP1、SP2）
        /// </summary>
        public string ServicePack { get; set; }

        /// <summary>
        /// 版本类型（如Setup、Client、Extended）
        /// </summary>
        public string VersionType { get; set; }

        /// <summary>
        /// 获取Dot net framework版本列表
        /// </summary>
        /// <returns></returns>
        public static IList<DotNetVersion> GetVersionListFromRegistry()
        {
            // Registry32 selects the 32-bit view whatever the bitness of the process.
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                .OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
            {
                List<DotNetVersion> versionlist = new List<DotNetVersion>();
                foreach (string versionKeyName in ndpKey.GetSubKeyNames())
                {
                    if (versionKeyName.StartsWith("v"))
                    {
                        RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName);
                        string name = (string)versionKey.GetValue("Version", "");
                        // SP and Install go through ToString, so a numeric SP of 0 becomes "0",
                        // which counts as non-empty below; a missing value stays "".
                        string sp = versionKey.GetValue("SP", "").ToString();
                        string install = versionKey.GetValue("Install", "").ToString();
                        // A key with neither Install nor subkeys is listed as is, and one with a
                        // non-empty SP and Install 1 is listed with its service pack; any other
                        // key, such as Install 1 with no SP, gets no entry of its own.
                        if (install == "" && versionKey.SubKeyCount == 0)
                            versionlist.Add(new DotNetVersion { Name = versionKeyName, FullName = name });
                        else
                        {
                            if (sp != "" && install == "1")
                            {
                                versionlist.Add(new DotNetVersion { Name = versionKeyName, FullName = name, ServicePack = sp });
                            }
                        }
                        // Subkeys are read only when the version key has no Version of its own.
                        if (name != "")
                        {
                            versionKey.Close();
                            continue;
                        }
                        string parentSp = sp;
                        foreach (string versionTypeName in versionKey.GetSubKeyNames())
                        {
                            RegistryKey vsubkey = versionKey.OpenSubKey(versionTypeName);
                            name = (string)vsubkey.GetValue("Version", "");
                            // When the subkey has no Version, sp is the parent key's value.
                            sp = name != "" ? vsubkey.GetValue("SP", "").ToString() : parentSp;
                            install = vsubkey.GetValue("Install", "").ToString();
                            vsubkey.Close();
                            // A subkey without Install is listed with whatever Version it has,
                            // possibly "". Otherwise Install must be 1. Example: subkey Full under
                            // v4 with Version 4.0.30319, Install 1 and SP 0 yields Name v4,
                            // VersionType Full, ServicePack "0".
                            if (install == "")
                                versionlist.Add(new DotNetVersion { Name = versionKeyName, FullName = name });
                            else
                            {
                                if (sp != "" && install == "1")
                                {
                                    versionlist.Add(new DotNetVersion { Name=versionKeyName, VersionType=versionTypeName, FullName = name, ServicePack = sp });
                                }
                                else if (install == "1")
                                {
                                    versionlist.Add(new DotNetVersion { Name = versionKeyName, VersionType = versionTypeName, FullName = name });
                                }
                            }
                        }
                        versionKey.Close();
                    }
                }
                return versionlist;
            }
        }
    }
}
