/*
 * Reads and writes key=value settings in config.ini in the program directory through one shared
 * instance. Each call reads the whole file again under a single lock and locates the key with
 * FindKey. WriteString then writes every line back, so nothing is cached between calls and outside
 * edits show up on the next call. Section and key names match ignoring case and surrounding
 * spaces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// 配置文件帮助类：读写程序目录下的 config.ini（托管代码实现，不依赖 kernel32）
    /// </summary>
    public class IniHelper
    {
        private static readonly IniHelper instance = new IniHelper();
        private readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");
        /// <summary>
        /// Serialises each read-modify-write so that two in-process writers cannot both read the
        /// old file and lose one update.
        /// </summary>
        private readonly object locker = new object();

        public static IniHelper Instance()
        {
            return instance;
        }

        /// <summary>
        /// 读取 [section] 下 key 的值，没有时返回 ""
        /// </summary>
        public string ReadString(string section, string key)
        {
            lock (locker)
            {
                List<string> lines = ReadLines();
                int index = FindKey(lines, section, key);
                if (index < 0)
                {
                    return "";
                }
                // The value is everything after the first '=', trimmed: "Port = 4001" gives
                // "4001", and "a=b=c" under key a gives "b=c".
                return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            }
        }

        /// <summary>
        /// 写入 [section] 下 key 的值，没有该节或该键时添加
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            lock (locker)
            {
                List<string> lines = ReadLines();
                int index = FindKey(lines, section, key);
                if (index >= 0)
                {
                    // The line is rebuilt from the caller's key, so original spacing and the key's
                    // stored case are replaced.
                    lines[index] = key + "=" + value;
                }
                else
                {
                    int sectionIndex = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
                    if (sectionIndex < 0)
                    {
                        lines.Add("[" + section + "]");
                        sectionIndex = lines.Count - 1;
                    }
                    // A new key goes directly under the header, becoming the section's first
                    // entry; a missing section is appended at the end of the file first.
                    lines.Insert(sectionIndex + 1, key + "=" + value);
                }
                // Writes UTF-8 without a BOM and creates the file if it does not exist.
                File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
            }
        }

        private List<string> ReadLines()
        {
            // A missing file reads as no lines, so ReadString returns "" and WriteString starts
            // from an empty list.
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        /// <summary>
        /// 返回 key 所在行号，没有时返回 -1
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Every header resets inSection, so the search stops at the next section; if a
                    // section appears twice, both copies are searched.
                    inSection = line.Substring(1, line.Length - 2).Trim().Equals(section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    // Returns the first match, so a duplicated key only ever has its first
                    // occurrence read or overwritten.
                    return i;
                }
            }
            return -1;
        }
    }
}
