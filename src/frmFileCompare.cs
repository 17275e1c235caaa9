using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using RENLAVIK.Utility.Logger;

namespace RENLAVIK.AutoDeploymentTool
{
    /// <summary>
    /// 文件比对窗口
    /// </summary>
    public partial class frmFileCompare : Form
    {
        private string CurrentPath = string.Empty;
        private string ComparePath = string.Empty;
        private Thread compareThread;

        /// <summary>
        /// 文件比对窗口
        /// </summary>
        /// <param name="currentPath">当前目录</param>
        public frmFileCompare(string currentPath)
        {
            InitializeComponent();
            this.CurrentPath = currentPath;
        }

        /// <summary>
        /// 获得指定目录文件列表（包含子目录）
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private List<string> GetFliePathList(string path)
        {
            try
            {
                // Indexes the last character, so an empty path throws and is caught below,
                // returning null.
                if (path[path.Length - 1] != '\\') path += "\\";
                if (!Directory.Exists(path)) return null;
                // Any folder whose path contains a segment starting with a dot, and everything
                // under it, is skipped.
                if (path.Contains("\\."))
                {
                    return null;
                }
                List<string> filelist = new List<string>();
                foreach (string p in Directory.GetDirectories(path))
                {
                    List<string> templist = GetFliePathList(p + "\\");
                    if (templist != null) filelist.AddRange(templist);
                }
                foreach (string fp in Directory.GetFiles(path))
                    filelist.Add(fp);
                return filelist;
            }
            catch (Exception ex)
            {
                // Any access or IO error drops the whole folder from the result rather than
                // stopping the walk.
                LoggerManager.Info(ex);
                return null;
            }
        }

        /// <summary>
        /// 删除路径中的根目录
        /// </summary>
        /// <param name="list"></param>
        /// <param name="rootPath"></param>
        private void RemoveRootPath(List<string> list, string rootPath)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Replace removes every occurrence, not just the prefix, so the root text
                // appearing deeper in a path is also removed.
                list[i] = list[i].Replace(rootPath, string.Empty);
            }
        }

        /// <summary>
        /// 写入文件路径到RichTextBox
        /// </summary>
        /// <param name="content"></param>
        /// <param name="rtx"></param>
        private void WriteRichTextBox(string content, RichTextBox rtx)
        {
            // Called from the worker thread; BeginInvoke marshals the append onto the UI thread
            // without waiting. Once the form is closed there is nothing to write to, and the
            // output is dropped.
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    rtx.AppendText(content);
                    rtx.AppendText("\r\n");
                }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// 写入文件路径列表
        /// </summary>
        /// <param name="list"></param>
        private void WriteFileList(List<string> list, RichTextBox rtx)
        {
            foreach (string path in list)
            {
                WriteRichTextBox(path, rtx);
            }
            WriteRichTextBox(string.Format("（共{0}个文件......）", list.Count), rtx);
        }

        /// <summary>
        /// 写入具有差异的文件路径列表
        /// </summary>
        /// <param name="list"></param>
        private void WriteFileCompareList(List<string> list)
        {
            int fileCount = 0;
            foreach (string relativePath in list)
            {
                try
                {
                    // One hash is reused for both files so the same algorithm is used on each
                    // side.
                    HashAlgorithm hash = HashAlgorithm.Create();
                    FileStream fileStream1 = new FileStream(this.CurrentPath + relativePath, FileMode.Open, FileAccess.Read);
                    byte[] bytes1 = hash.ComputeHash(fileStream1);
                    fileStream1.Close();
                    FileStream fileStream2 = new FileStream(this.ComparePath + relativePath, FileMode.Open, FileAccess.Read);
                    byte[] bytes2 = hash.ComputeHash(fileStream2);
                    fileStream2.Close();
                    // Comparing the hex strings equals comparing the hash bytes; equal hashes mean
                    // the file is treated as unchanged.
                    if (BitConverter.ToString(bytes1) != BitConverter.ToString(bytes2))
                    {
                        WriteRichTextBox(relativePath, this.rtxDifference);
                        fileCount++;
                    }
                }
                catch
                {
                    // A file that cannot be read on either side is listed too, not taken as
                    // unchanged.
                    WriteRichTextBox(relativePath + "（无法读取）", this.rtxDifference);
                    fileCount++;
                }
            }
            // The count covers the files that hashed differently and those that could not be
            // read.
            WriteRichTextBox(string.Format("（共{0}个文件......）", fileCount), this.rtxDifference);
        }

        /// <summary>
        /// 选择部署目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectDeployDir_Click(object sender, EventArgs e)
        {
            DialogResult dr = folderBrowserDialog.ShowDialog();

            if (dr == DialogResult.OK)
            {
                string path = this.folderBrowserDialog.SelectedPath;
                // A folder is accepted only if it holds Web\Web.config, marking it as a deployed
                // site root.
                if (string.IsNullOrEmpty(path) || !File.Exists(path + "\\Web\\Web.config"))
                {
                    MessageBox.Show("请正确选择平台部署站点所在目录！");
                    this.txtDeployDir.Clear();
                    return;
                }
                this.txtDeployDir.Text = path;
            }
        }

        /// <summary>
        /// 比对
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            // One comparison at a time: a click while one runs is ignored, so the running thread
            // keeps its compare path and the boxes it writes to.
            if (compareThread != null && compareThread.IsAlive)
                return;
            if (string.IsNullOrEmpty(txtDeployDir.Text) || !File.Exists(txtDeployDir.Text + "\\Web\\Web.config"))
            {
                MessageBox.Show("请正确选择平台部署站点所在目录！");
                this.txtDeployDir.Clear();
                return;
            }
            // Set on the UI thread before the worker starts, so the worker reads a fixed compare
            // path.
            this.ComparePath = this.txtDeployDir.Text;
            this.rtxNew.Clear();
            this.rtxOld.Clear();
            this.rtxDifference.Clear();
            // Runs on a separate thread so hashing large trees does not freeze the form; output
            // arrives via BeginInvoke.
            Thread thread = new Thread(() =>
            {
                //获取当前文件列表
                List<string> currentFileList = GetFliePathList(this.CurrentPath);
                //获取比对文件列表
                List<string> compareFileList = GetFliePathList(this.ComparePath);
                // A root folder that cannot be listed gives no list, and the comparison stops.
                if (currentFileList == null || compareFileList == null)
                {
                    WriteRichTextBox("无法读取目录的文件列表，比对已停止", this.rtxDifference);
                    return;
                }
                //剔除根目录
                RemoveRootPath(currentFileList, this.CurrentPath);
                RemoveRootPath(compareFileList, this.ComparePath);
                //差异数据
                List<string> newFileList = currentFileList.Where(x => !compareFileList.Contains(x)).ToList();
                this.WriteFileList(newFileList, this.rtxNew);
                List<string> oldFileList = compareFileList.Where(x => !currentFileList.Contains(x)).ToList();
                this.WriteFileList(oldFileList, this.rtxOld);
                // Files present in both trees; only these are hashed for content differences.
                List<string> differenceFileList = currentFileList.Where(x => compareFileList.Contains(x)).ToList();
                this.WriteFileCompareList(differenceFileList);
            });
            compareThread = thread;
            thread.Start();
        }
    }
}
