/*
 * Provides Windows Forms file helpers: typed open and save dialogs, listing files under a folder,
 * filling a TreeView with a folder's contents, and reading and writing text files in gb2312. The
 * methods share no state, so any of them can be called alone and in any order. The TreeView
 * helpers recurse through subfolders, and so does LoadFileName when asked to. The log helpers
 * build a path and hand off to SaveToFile, which creates missing folders and appends one line per
 * call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using SOLRINIX.Bases;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// Stateless helper class, so each call creates its own dialogs and streams and one instance
    /// can be reused freely.
    /// </summary>
    public class FileBase
    {
        /// <summary>
        /// Same as the two-argument overload, opening the dialog in the application's startup
        /// folder.
        /// </summary>
        public string OpenFileName(FILETYPE type)
        {
            return OpenFileName(type, Application.StartupPath);
        }
        /// <summary>
        /// 打开文件对话框
        /// </summary>
        /// <param name="type"></param>
        /// <returns> filename fullname</returns>
        public string OpenFileName(FILETYPE type, string directory)
        {
            // Each FILETYPE picks a default extension and a filter string in "label|pattern" form,
            // with several patterns joined by ';'.
            OpenFileDialog openFile = new OpenFileDialog();
            switch (type)
            {
                case (FILETYPE.INI):
                    openFile.DefaultExt = "ini"; openFile.Filter = "INI|*.ini"; break;
                case (FILETYPE.TXT):
                    openFile.DefaultExt = "txt"; openFile.Filter = "TXT|*.txt"; break;
                case (FILETYPE.EXCEL):
                    openFile.DefaultExt = "xls"; openFile.Filter = "Excel|*.xls;*.xlsx"; break;
                case (FILETYPE.JPG):
                    openFile.DefaultExt = "jpg"; openFile.Filter = "JEPG|*.jpg;*.jepg"; break;
                case (FILETYPE.ADS):
                    // ADS is the only type whose filter has a second "All|*.*" entry, so the user
                    // can switch to every file.
                    openFile.DefaultExt = "ads"; openFile.Filter = "ADS|*.ads|All|*.*"; break;
                // Any FILETYPE not listed above falls back to showing all files.
                default: openFile.DefaultExt = "All"; openFile.Filter = "All|*.*"; break;
            }
            openFile.InitialDirectory = directory;
            openFile.ShowDialog();
            string fileName = openFile.FileName;
            // A cancelled dialog leaves FileName empty, which has no ':' and so returns ""; a
            // chosen drive path contains the drive colon and is returned whole.
            if (fileName.IndexOf(":") < 0) return ""; else return fileName;
        }
        /// <summary>
        /// 保存文件对话框
        /// </summary>
        /// <param name="type"></param>
        /// <returns>filename</returns>
        public string SaveFileName(string title, FILETYPE type)
        {

            // Unlike OpenFileName, this switch has no default branch, so types such as ADS leave
            // DefaultExt and Filter at the dialog's own defaults.
            SaveFileDialog saveFile = new SaveFileDialog();
            switch (type)
            {
                case (FILETYPE.INI):
                    saveFile.DefaultExt = "ini"; saveFile.Filter = "INI|*.ini"; break;
                case (FILETYPE.TXT):
                    saveFile.DefaultExt = "txt"; saveFile.Filter = "TXT|*.txt"; break;
                case (FILETYPE.EXCEL):
                    saveFile.DefaultExt = "xls"; saveFile.Filter = "Excel|*.xls;*.xlsx"; break;
                case (FILETYPE.JPG):
                    saveFile.DefaultExt = "jpg"; saveFile.Filter = "JEPG|*.jpg;*.jepg"; break;
            }
            saveFile.InitialDirectory = Application.StartupPath;
            // Suggested name is the title followed by year, month and day with no zero padding, so
            // month 3 and day 5 add "35" after the year.
            saveFile.FileName = title + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString();
            saveFile.ShowDialog();
            string fileName = saveFile.FileName;
            // Same empty-string rule as OpenFileName: a name without a ':' is reported as "".
            if (fileName.IndexOf(":") < 0) return ""; else return fileName;
        }

        #region AtFileTreeView
        /// <summary>
        /// 获取主目录下所有主文件的名称（不包含文件名后缀）
        /// </summary>
        /// <param name="mainPath"></param>
        /// <returns> filename fullname</returns>
        public List<string> LoadFileName(string mainPath)
        {
            // Lists only the top folder, returns full paths and applies no extension filter.
            return LoadFileName(mainPath, false, false,"");
        }
        /// <summary>
        /// 获取主目录下所有文件的名称（不包含文件名后缀）
        /// </summary>
        /// <param name="mainPath"></param>
        /// <param name="child"></param>
        /// <returns> filename fullname</returns>
        public List<string> LoadFileName(string mainPath, bool child)
        {
            return LoadFileName(mainPath, child, false, "");
        }
        /// <summary>
        /// 获取主目录下所有指定后缀的文件名称（不包含文件名后缀）
        /// </summary>
        /// <param name="mainPath"></param>
        /// <param name="child"></param>
        /// return 
        ///   filename fullname
        ///   filename:true,false,  fullname:true,true
        /// <returns></returns>
        public List<string> LoadFileName(string mainPath, bool child, bool singleName, string extension)
        {

            // The public overloads all end here, wrapping the path in DirectoryInfo and passing it
            // to the recursive private worker.
            DirectoryInfo info = new DirectoryInfo(mainPath);
            return LoadFileName(info, child, singleName, extension);
        }
        /// <summary>
        /// Collects matching files depth-first, calling itself on each subfolder when child is
        /// true; singleName picks bare names without extension over full paths.
        /// </summary>
        private List<string> LoadFileName(DirectoryInfo info, bool child, bool singleName, string extension)
        {
            List<string> list = new List<string>();
            try
            {
                // A missing or unreadable folder throws here, and the empty catch below then
                // returns whatever was gathered so far, which may be an empty list.
                foreach (FileSystemInfo fsInfo in info.GetFileSystemInfos())
                {
                    if (fsInfo is FileInfo)
                    {
                        FileInfo file = (FileInfo)fsInfo;
                        string directory = Path.GetDirectoryName(file.FullName);
                        string ext = Path.GetExtension(file.FullName);
                        string fileName = Path.GetFileNameWithoutExtension(file.FullName);

                        // An empty extension string means every file is kept.
                        if (extension.Length == 0)
                        {
                            if (singleName) list.Add(fileName); else list.Add(file.FullName);
                        }
                        else
                        {
                            // extension is given without the dot and compared case-sensitively, so
                            // "txt" matches "a.txt" but not "a.TXT".
                            if (ext == "." + extension)
                            {
                                if (singleName) list.Add(fileName); else list.Add(file.FullName);
                            }
                        }
                    }
                    else if (fsInfo is DirectoryInfo)
                    {
                        // Each subfolder's list comes from its own call with its own catch, so one
                        // unreadable subfolder does not drop its sibling folders' files.
                        if (child) list.AddRange(LoadFileName((DirectoryInfo)fsInfo, child, singleName, extension));
                    }
                }
            }
            catch { }
            // Files come before or after subfolder contents in the order GetFileSystemInfos
            // returns the entries.
            return list;
        }
        /// <summary>
        /// 绑定目录到 TreeView
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="path"></param>
        public void relateTreeView(TreeView tv, string path)
        {
            // Rebuilds the tree from scratch with one root node, whose children are then filled by
            // TraversingCatalog.
            tv.Nodes.Clear();
            tv.Nodes.Add(new TreeNode());
            // The root caption is the last segment of the full path split on '\', so
            // "C:\work\docs" shows as "docs".
            string[] subValue = System.IO.Path.GetFullPath(path.Trim()).Split(new char[] { char.Parse("\\") });
            //根目录设置
            tv.Nodes[0].Text = subValue[subValue.Length - 1];
            // The root's Name keeps the path as passed in, untrimmed, while child nodes store full
            // paths from DirectoryInfo and FileInfo.
            tv.Nodes[0].Name = path;
            tv.Nodes[0].Expand();//展开目录最开始的节点
            // Fills the whole tree at once rather than when nodes are expanded, so large trees are
            // read completely before the call returns.
            TraversingCatalog(tv.Nodes[0], path);
        }

        /// <summary>
        /// 将目录转换为TreeView节点
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool TraversingCatalog(TreeNode tn, string path)
        {
            // A missing path adds no children and returns false.
            if (!Directory.Exists(path))
            {
                return false;
            }
            DirectoryInfo currentDirectory = new DirectoryInfo(path);
            // Counts subfolders plus files to decide between the empty-folder placeholder and real
            // child nodes.
            int total_Items = currentDirectory.GetDirectories().Length + currentDirectory.GetFiles("*.*").Length;
            //文件夹下存在子文件夹或子文件
            if (total_Items == 0)
            {
                // An empty folder gets one placeholder child with an empty Name, which lets
                // callers tell it apart from real entries that carry a path.
                TreeNode childEmptyTn = new TreeNode();
                childEmptyTn.Text = "（空白）";
                childEmptyTn.Name = "";
                childEmptyTn.ImageIndex = 0;//加入点状符号 
                tn.Nodes.Add(childEmptyTn);
                return false;
            }
            else
            {
                // The counter tracks the node just added, which works because tn starts with no
                // children and folders are added before any files.
                int ChildINDEX1 = -1;//为所有子目录定义一个起始的INDEX
                foreach (DirectoryInfo subDir in currentDirectory.GetDirectories())
                {
                    ChildINDEX1++;
                    TreeNode childTn = new TreeNode();
                    childTn.Text = subDir.Name;
                    childTn.Name = subDir.FullName;
                    childTn.ToolTipText = subDir.Name;
                    childTn.Expand();
                    childTn.ImageIndex = 0;//加入目录图标
                    //添加子节点到父节点，子节点展开
                    tn.Nodes.Add(childTn);
                    // Recurses into the new child; the path is built with "/" while Name holds
                    // subDir.FullName, so the two strings can differ.
                    TraversingCatalog(tn.Nodes[ChildINDEX1], path + "/" + subDir.Name);
                }
                // Files come after all folders and use image index 1, where folders use 0, so the
                // two can be told apart by icon.
                foreach (FileInfo file in currentDirectory.GetFiles("*.*"))
                {
                    TreeNode childFileTn = new TreeNode();
                    childFileTn.Text = file.Name;
                    childFileTn.Name = file.FullName;
                    childFileTn.ToolTipText = file.Name;
                    childFileTn.Expand();
                    childFileTn.ImageIndex = 1;
                    childFileTn.SelectedImageIndex = 1;
                    tn.Nodes.Add(childFileTn);
                }
                return true;
            }
        }
        #endregion

        /// <summary>
        ///  join file
        /// </summary>
        /// <returns></returns>
        public byte[] FileToByteArray(string filePath)
        {
            byte[] data = new byte[1];
            // The stream is opened outside the try, so a missing or locked file throws to the
            // caller instead of returning the one-byte fallback.
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            try
            {
                // The whole file is read in a single Read call into an array sized to the stream
                // length; a failure there yields a one-byte array instead.
                data = new byte[fs.Length];
                fs.Read(data, 0, data.Length);
            }
            catch { data = new byte[1]; }
            finally
            {
                //关闭流
                fs.Close();
            }
            return data;
        }
        /// <summary>
        ///  save
        /// </summary>
        /// <returns></returns>
        public void SaveToFile(string filePath, string msg, FileMode fileMode)
        {
            //check 
            string directoryName = Path.GetDirectoryName(filePath);
            // Creates the parent folder when the path has one, so writing a log into a new folder
            // works on the first call.
            if (!string.IsNullOrEmpty(directoryName) && !Directory.Exists(directoryName)) Directory.CreateDirectory(directoryName);
            try
            {
                // Opening with the given mode and closing at once applies that mode: Create
                // empties an existing file, Append or OpenOrCreate create a missing one, and
                // CreateNew throws if the file exists.
                FileStream fs = new FileStream(filePath, fileMode, FileAccess.Write);
                fs.Close();
                // Always opens for append, so after Create the file holds just this message, and
                // after Append it ends with it; WriteLine adds a line break.
                StreamWriter sw = new StreamWriter(filePath, true, Encoding.GetEncoding("gb2312"));
                sw.WriteLine(msg);
                sw.Close();
            }
            catch (Exception ex) {
                // Failures are printed to the console and not rethrown, so callers get no signal
                // that the write failed.
                Console.WriteLine(ex.ToString());
            }
        }
        public void SaveToFile(string filePath, string msg)
        {
            // Default mode is Append, so repeated calls add one line each.
            SaveToFile(filePath, msg, FileMode.Append);
        }
        /// <summary>
        ///  load
        /// </summary>
        /// <returns></returns>
        public string LoadFile(string filePath)
        {
            string msg = "";
            FileStream fs = new FileStream(filePath,FileMode.OpenOrCreate,FileAccess.Read );
            // Passing true lets a byte order mark pick the encoding; with no mark the text is
            // decoded as gb2312, and closing the reader also closes the stream.
            StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("gb2312"),true);
            msg = sr.ReadToEnd();
            sr.Close();
            return msg ;
        }
        /// <summary>
        ///  load
        /// </summary>
        /// <returns></returns>
        public List<string> LoadForFile(string filePath)
        {
            List<string> list = new List<string>();
            FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Read);
            StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("gb2312"), true);
            string strResult;
            // ReadLine strips line terminators and returns null at end of stream, so an empty file
            // yields an empty list.
            while ((strResult = sr.ReadLine()) != null)
            {
                list.Add(strResult);
            }
            sr.Close();
            return list;
        }
        /// <summary>
        /// 日志保存
        /// </summary>
        /// <param name="log"></param>
        public void OutputLog(string log)
        {
            // Daily log goes in a Data folder under the startup path, with one file per day named
            // "Log" plus yyyyMMdd and ".ini".
            string filePath = Application.StartupPath + "\\\\" + "Data";
            // SaveToFile creates the Data folder if needed and appends the entry as one line.
            filePath = filePath + "\\\\" + "Log" + DateTime.Now.ToString("yyyyMMdd") + ".ini";
            SaveToFile(filePath, log);
        }
        public void OutputLog(string path, string log)
        {
            // Same appending write, but to a path chosen by the caller.
            SaveToFile(path, log);
        }
    }
}
