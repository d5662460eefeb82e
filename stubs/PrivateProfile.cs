// Stand-in for Windows' private-profile (INI) functions GetPrivateProfileStringW and
// WritePrivateProfileStringW of kernel32, which Mono on Linux does not have: this part of FormInput
// does their INI work in managed code.
using System;
using System.Collections.Generic;
using System.IO;

namespace Coef3973
{
    public partial class FormInput
    {
        /// <summary>
        /// The value of key in [section], or an empty string when the file, the section or the key
        /// is missing.
        /// </summary>
        private static string GetPrivateProfileStringW(string section, string key, string fileName)
        {
            if (!File.Exists(fileName)) { return string.Empty; }

            bool inSection = false;
            foreach (string line in File.ReadAllLines(fileName))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    inSection = string.Equals(text.Substring(1, text.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                int eq = text.IndexOf('=');
                if (inSection && eq > 0 && string.Equals(text.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return text.Substring(eq + 1).Trim();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Sets key=value in [section]: replaces the key's line, else adds it at the end of the
        /// section, adding [section] at the end of the file (created if missing) where it is not
        /// there. Every other line stays as it was.
        /// </summary>
        private static void WritePrivateProfileStringW(string section, string key, string value, string fileName)
        {
            List<string> lines = File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName)) : new List<string>();
            bool inSection = false;
            int insertAt = -1;

            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    inSection = string.Equals(text.Substring(1, text.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection) { insertAt = i + 1; }
                    continue;
                }
                if (!inSection || text.Length == 0) { continue; }

                int eq = text.IndexOf('=');
                if (eq > 0 && string.Equals(text.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(fileName, lines);
                    return;
                }
                insertAt = i + 1;
            }

            if (insertAt < 0)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }
            lines.Insert(insertAt, key + "=" + value);
            File.WriteAllLines(fileName, lines);
        }
    }
}
