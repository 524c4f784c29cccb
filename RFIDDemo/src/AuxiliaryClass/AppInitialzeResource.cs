using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using SOLRINIX.Bases;
using SOLRINIX.Initializer;
using System.Text;

namespace Valsanex.AuxiliaryClass
{
    /// <summary>
    /// Single This Class Use for Setup Application Resource
    /// </summary>
    public class AppInitialzeResource
    {
        /// <summary>
        /// Use This Single Class IniteConsiderations(),Show Attention in Startup Form Shown Event 
        /// </summary>
        /// <param name="rtxtAttendtion">Startup Form Attendtion RichTextBox</param>
        public static void InitConsiderations(ref RichTextBox rtxtAttendtion)
        {
            // Reads the localized startup notes from an embedded resource and appends them to the
            // given box; Chinese uses the GB2312 file, every other language the English one.
            Assembly asm = Assembly.GetExecutingAssembly();
            Stream stream;
            StreamReader sr;
            if (IniSettings.AppsLanguage == LngType.LngCN)
            {
                stream = asm.GetManifestResourceStream("Valsanex.ads.considerations.ads");
                if (stream == null) return;
                // The Chinese notes file is decoded as GB2312, so it has to be saved in that
                // encoding.
                sr = new StreamReader(stream, Encoding.GetEncoding("gb2312"));
            }
            else
            {
                stream = asm.GetManifestResourceStream("Valsanex.ads.considerationsen.ads");
                if (stream == null) return;
                // With no encoding given, StreamReader falls back to UTF-8 unless the file starts
                // with a byte order mark.
                sr = new StreamReader(stream);
            }
            // A missing resource (none ships) leaves the box as it is.
            ConvertControl.Append(sr, ref rtxtAttendtion);
        }

        #region Load Embedded Resource of Application
        public static void LoadEmbeddedResource()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] ss;
            //Get all ManifestResourceName
            foreach (String resourceName in asm.GetManifestResourceNames())
            {
                // Only resources whose name contains "Valsanex.Embedded" are extracted, and their
                // names are turned into paths under the startup folder.
                if (resourceName.Contains("Valsanex.Embedded"))
                {
                    // Example: "Valsanex.Embedded.Lib.x.dll" splits into Valsanex, Embedded, Lib,
                    // x, dll; the first two parts are skipped, the middle ones become folders, and
                    // the last part is the extension, giving StartupPath\Lib\x.dll.
                    ss = resourceName.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                    string savepath;
                    savepath = Application.StartupPath;
                    for (int xn = 2; xn < ss.Length - 1; xn++)
                    {
                        // The directory is created only once the path has every folder, one step
                        // before the file name segment is added.
                        if (xn == ss.Length - 2)
                        {
                            if (!Directory.Exists(savepath))
                            {
                                Directory.CreateDirectory(savepath);
                            }
                            Console.WriteLine(savepath);
                        }
                        savepath = savepath + "\\" + ss[xn];
                    }
                    // A resource name with only two parts leaves savepath as the startup path and
                    // appends the last part to it as an extension.
                    savepath = savepath + "." + ss[ss.Length - 1];
                    LoadEmbeddedResource(savepath, resourceName);
                }
            }
        }
        public static void LoadEmbeddedResource(string savepath, string resourcename)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            // Files that already exist are never overwritten, so a changed embedded file is not
            // extracted again.
            if (!File.Exists(savepath))
            {
                Stream s = asm.GetManifestResourceStream(resourcename);
                FileStream fileStream = new FileStream(savepath, FileMode.Create, FileAccess.Write);
                byte[] buffer = new byte[4096];
                int bytesRead;
                while ((bytesRead = s.Read(buffer, 0, buffer.Length)) != 0)
                {
                    fileStream.Write(buffer, 0, bytesRead);
                }
                fileStream.Close();
                FileInfo fi = new FileInfo(savepath);   //I need a file name with path 
                // Extracted files are marked read-only, so a later overwrite has to clear that
                // attribute first.
                fi.Attributes = fi.Attributes | FileAttributes.ReadOnly;
            }
        }
        #endregion
    }
}
