/*
 * Reads or rewrites one key=value line in the ini file at filePath, working on a list of the
 * file's lines that is reread on every call. A section is found by its bracketed header, ignoring
 * case. The key is then looked for only in the lines before the next header. Reading returns the
 * trimmed text after the first '=', or the fallback. Writing replaces the line in place, appends a
 * new section at the end, or inserts the key into an existing section, and then writes the whole
 * file back.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace WeldeTra._0
{
    /// <summary>
    /// Reads and writes key=value lines under [section] headers of the ini file at filePath.
    /// </summary>
    public class IniConfigHelper
    {
        /// <summary>
        /// Must be set before either call; the path is used as given.
        /// </summary>
        public string filePath;

        public string ReadIniData(string section, string key, string noText)
        {
            if (!File.Exists(filePath))
                return noText;
            List<string> lines = new List<string>(File.ReadAllLines(filePath));
            int line = FindKey(lines, FindSection(lines, section), key);
            if (line < 0)
                return noText;
            // Only the first '=' splits the line, so "a=b=c" yields "b=c".
            return lines[line].Substring(lines[line].IndexOf('=') + 1).Trim();
        }

        public void WriteIniData(string section, string key, string value)
        {
            List<string> lines = new List<string>();
            if (File.Exists(filePath))
                lines.AddRange(File.ReadAllLines(filePath));
            int head = FindSection(lines, section);
            int line = FindKey(lines, head, key);
            if (line >= 0)
            {
                lines[line] = key + "=" + value;
            }
            else if (head < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                // The new key goes after the section's last line that is not blank.
                int end = SectionEnd(lines, head);
                // Example: with lines "[studs]", "x=2", "", "[b]", head is 0 and SectionEnd gives
                // 3; the blank line at 2 moves end to 2, so the key lands after "x=2".
                while (end > head + 1 && lines[end - 1].Trim() == "")
                    end--;
                lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(filePath, lines);
        }

        private int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // The first matching header wins, so any later section with the same name is never
                // read or written.
                if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private int SectionEnd(List<string> lines, int head)
        {
            int i = head + 1;
            // A section runs until the next line that starts with '[' after leading spaces, or to
            // the end of the list.
            while (i < lines.Count && !lines[i].TrimStart().StartsWith("["))
                i++;
            return i;
        }

        private int FindKey(List<string> lines, int head, string key)
        {
            if (head < 0)
                return -1;
            int end = SectionEnd(lines, head);
            for (int i = head + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines that have no '=' or start with '=', and the first matching
                // key is the one used.
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
