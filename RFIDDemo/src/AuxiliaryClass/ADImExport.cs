using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Valsanex.AuxiliaryClass
{
    /// <summary>
    /// Import and export of TXT lists: one record a line, its fields split by commas (an exported
    /// line ends with one). Records are keyed by the field at KeyIndex, the EPC to write for the
    /// custom write page.
    /// </summary>
    public static class ADImExport
    {
        /// <summary>The field that keys the records of the last import (0: the first).</summary>
        public static int KeyIndex { get; private set; } = 0;

        /// <summary>
        /// The fields of a line: split at commas and trimmed; the empty field after a closing comma
        /// is dropped, empty fields inside the line stay so the columns keep their places.
        /// </summary>
        public static string[] GetItems(string line)
        {
            List<string> items = (line ?? "").Split(',').Select(s => s.Trim()).ToList();
            if (items.Count > 1 && items[items.Count - 1] == "") items.RemoveAt(items.Count - 1);
            return items.ToArray();
        }

        /// <summary>
        /// Reads the records of a TXT file (fileName null: the user picks it), keyed by the field
        /// keyIndex; head: the first line is a heading. A key that comes again keeps its first
        /// record and blank lines are skipped. Returns an empty list when the user cancels and null
        /// when the file can't be read.
        /// </summary>
        public static Dictionary<string, string> ImportTxt(int keyIndex, string fileName, bool head)
        {
            if (fileName == null)
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "TXT(*.txt)|*.txt|All(*.*)|*.*" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK) return new Dictionary<string, string>();
                    fileName = dialog.FileName;
                }
            }
            string[] lines;
            try
            {
                lines = File.ReadAllLines(fileName, Encoding.Default);
            }
            catch (Exception)
            {
                return null;
            }
            KeyIndex = keyIndex;
            var records = new Dictionary<string, string>();
            foreach (string line in lines.Skip(head ? 1 : 0))
            {
                if (line.Trim() == "") continue;
                string[] items = GetItems(line);
                string key = keyIndex < items.Length ? items[keyIndex] : "";
                if (!records.ContainsKey(key)) records.Add(key, line.Trim());
            }
            return records;
        }

        /// <summary>
        /// Writes the records, one a line as they are (keyed by field keyIndex); cover: the file is
        /// written anew, else the lines are added at its end.
        /// </summary>
        public static void Export(Dictionary<string, string> records, int keyIndex, string fileName, bool cover)
        {
            Write(fileName, records.Values, cover);
        }

        /// <summary>
        /// Adds one line to a log file (keyIndex 0: a log isn't keyed); a new file starts with the
        /// heading.
        /// </summary>
        public static void Export(string head, string line, int keyIndex, string fileName)
        {
            bool exists = File.Exists(fileName);
            Write(fileName, exists ? new[] { line } : new[] { head, line }, false);
        }

        static void Write(string fileName, IEnumerable<string> lines, bool cover)
        {
            string folder = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            using (StreamWriter writer = new StreamWriter(fileName, !cover, Encoding.Default))
            {
                foreach (string line in lines) writer.WriteLine(line);
            }
        }
    }
}
