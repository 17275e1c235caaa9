using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// 公共辅助方法类
/// </summary>
public class CommonHelpers
{
    public CommonHelpers()
    {
    }

    /// <summary>
    /// 复制文件到指定目录下 
    /// </summary>
    /// <param name="from">要被复制的目录</param>
    /// <param name="to">复制到的目的目录</param>
    /// <returns></returns>
    public static bool CopyFilesToTargetPath(string from, string to)
    {

        // Any failure, in this folder or in a subfolder, returns false, possibly after part of the
        // tree is already copied; an empty target also ends here with false.
        try
        {
            if (!Directory.Exists(to))
                Directory.CreateDirectory(to);

            // 子文件夹s
            if (to[to.Length - 1] != '\\')
                to += '\\';

            // Subfolders are copied recursively before the files of this folder.
            foreach (string sub in Directory.GetDirectories(from))
                if (!CopyFilesToTargetPath(sub + '\\', to + Path.GetFileName(sub) + '\\'))
                    return false;

            // Existing files with the same name are overwritten.
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, to + Path.GetFileName(file), true);

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
