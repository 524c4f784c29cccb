/*
 * Reads and writes key=value settings in an INI file by loading every line, finding the key with
 * FindKey, and, for writes, rewriting the whole file. Each call reads the file again, and nothing
 * is cached between calls. Lookups search only the first section whose name matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SOLRINIX.Initializer
{
    /// <summary>
    /// INI 文件读写: [节] 下的 键=值, 节名和键名不区分大小写, 文件为 UTF-8
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        private List<string> ReadLines()
        {
            // A missing file reads as empty, so reads return their defaults and the first write
            // creates the file.
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static string SectionName(string line)
        {
            string text = line.Trim();
            // "[ Net ]" gives "Net"; a line that is not in brackets gives null.
            return text.StartsWith("[") && text.EndsWith("]") ? text.Substring(1, text.Length - 2).Trim() : null;
        }

        /// <summary>
        /// 键所在行, 没有时返回-1; sectionEnd 为节末可插入新键的行, 没有该节时为-1
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string name = SectionName(lines[i]);
                if (name != null)
                {
                    // Reaching the next header after the wanted section ends the search, so a
                    // later section with the same name is never read.
                    if (inSection) break;
                    inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                    if (inSection) sectionEnd = i + 1;
                    continue;
                }
                if (!inSection || lines[i].Trim().Length == 0) continue;
                // sectionEnd lies just after the section's last non-blank line, so a new key goes
                // there, ahead of any blank lines before the next header; for a header alone it is
                // the line after the header.
                sectionEnd = i + 1;
                int equal = lines[i].IndexOf('=');
                // equal > 0 skips lines with no '=' or with '=' first; a line such as "Port = 5"
                // matches the key "port".
                if (equal > 0 && string.Equals(lines[i].Substring(0, equal).Trim(), key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);
            string line = key + "=" + value;
            if (index >= 0)
                lines[index] = line;
            else if (sectionEnd >= 0)
                lines.Insert(sectionEnd, line);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(line);
            }
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }

        public void WriteValue(string section, string key, int value)
        {
            WriteValue(section, key, value.ToString());
        }

        public void WriteValue(string section, string key, bool value)
        {
            WriteValue(section, key, value.ToString());
        }

        public string GetString(string section, string key, string defaultValue)
        {
            List<string> lines = ReadLines();
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);
            if (index < 0) return defaultValue;
            // Only the first '=' splits the line, so "a=b=c" yields "b=c".
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 取值开头的整数, 其后的注释(如 "0  //Database = 0")不计
        /// </summary>
        public int GetInt32(string section, string key, int defaultValue)
        {
            int value;
            Match match = Regex.Match(GetString(section, key, ""), @"^[-+]?\d+");
            // "0  //Database = 0" yields 0; an empty or non-numeric value, or digits beyond int
            // range, yields the default.
            return match.Success && int.TryParse(match.Value, out value) ? value : defaultValue;
        }

        public bool GetBoolean(string section, string key, bool defaultValue)
        {
            bool value;
            // bool.TryParse accepts "True" or "false" in any letter case, so it reads what the
            // bool overload of WriteValue writes.
            return bool.TryParse(GetString(section, key, ""), out value) ? value : defaultValue;
        }
    }
}
