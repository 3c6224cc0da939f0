/*
 * Keeps settings in a line-based ini text file, rereading it on every call and rewriting all of it
 * on every set. Reads and writes locate a key through findKey, so both agree on which line holds
 * it. Getters return the caller's default when the file, section or key is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace AV_USB_RS
{
    /// <summary>
    /// iniファイル読み書き
    /// Reads and writes a plain ini text file of "[section]" lines and "key=value" lines. An empty
    /// key is a key like any other ("=value").
    /// </summary>
    public static class IniFileUtil
    {
        /// <summary>
        /// 文字列値取得 (ファイル・セクション・キーがなければ既定値)
        /// </summary>
        public static string getKeyValueString(string path, string section, string key, string defaultValue)
        {
            if (!File.Exists(path))
            {
                return defaultValue;
            }

            string[] lines = File.ReadAllLines(path);
            int index = findKey(lines, section, key);
            if (index < 0)
            {
                return defaultValue;
            }
            // Everything after the first '=' is the value, so "url=a=b" yields "a=b"; spaces
            // around it are trimmed.
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 整数値取得 (数値でなければ既定値)
        /// </summary>
        public static int getKeyValueInt(string path, string section, string key, int defaultValue)
        {
            int value;
            // A missing key and text that does not parse both end up as defaultValue.
            if (!int.TryParse(getKeyValueString(path, section, key, ""), out value))
            {
                return defaultValue;
            }
            return value;
        }

        /// <summary>
        /// 文字列値設定 (ファイル・セクション・キーがなければ作成)
        /// </summary>
        public static void setKeyValueString(string path, string section, string key, string value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path));
            }

            string line = key + "=" + value;
            int index = findKey(lines.ToArray(), section, key);
            if (index >= 0)
            {
                lines[index] = line;
            }
            else
            {
                // No key line yet: the new line goes straight after the section header, so it
                // becomes the first line of its section; a missing section is appended at the end
                // of the file.
                int sectionIndex = lines.FindIndex(l => l.Trim() == "[" + section + "]");
                if (sectionIndex < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(line);
                }
                else
                {
                    lines.Insert(sectionIndex + 1, line);
                }
            }
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// キー行の検索 (なければ-1)
        /// </summary>
        private static int findKey(string[] lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Every header resets the flag, so only lines between a matching header and
                    // the next header count; matching is case-sensitive on trimmed lines.
                    inSection = (line == "[" + section + "]");
                }
                else if (inSection && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
