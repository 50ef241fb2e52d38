/*
 * Stores settings in a plain INI text file. Every Read and Write loads the whole file and finds
 * the key with FindKey, and Write saves all the lines back. Section and key names match
 * case-insensitively, values are trimmed on read, and a missing file reads as empty. Write
 * replaces an existing key line, inserts a new key after its section's last entry, or appends a
 * new section at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PDFMerger
{
    /// <summary>
    /// Reads and writes the keys of an INI file, section by section.
    /// </summary>
    public class SettingManager
    {
        #region Constructor

        public SettingManager(string FilePath)
        {
            this._filePath = FilePath;
        }

        #endregion

        #region Private Members

        private string _filePath;

        #endregion

        #region Public Methods

        public string Read(string Section, string Key)
        {
            List<string> lines = ReadLines();
            int insertAt;
            int index = FindKey(lines, Section, Key, out insertAt);
            // The value is the text after the first '=', so "Path = a=b" reads as "a=b". A missing
            // key, section or file returns "".
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void Write(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines();
            int insertAt;
            int index = FindKey(lines, Section, Key, out insertAt);
            if (index >= 0)
            {
                // The rewritten line loses any spaces the old line had around '='.
                lines[index] = Key + "=" + Value;
            }
            else
            {
                // When the section is missing, its header goes at the end of the file and the key
                // goes right after it.
                if (insertAt < 0)
                {
                    lines.Add("[" + Section + "]");
                    insertAt = lines.Count;
                }
                lines.Insert(insertAt, Key + "=" + Value);
            }
            // WriteAllLines creates the file if it does not exist yet.
            File.WriteAllLines(_filePath, lines.ToArray());
        }

        #endregion

        #region Private Methods

        List<string> ReadLines()
        {
            return File.Exists(_filePath) ? new List<string>(File.ReadAllLines(_filePath)) : new List<string>();
        }

        // Answers the line of Key in Section, or -1; insertAt is the line after the section's last entry, or -1 without the section.
        static int FindKey(List<string> lines, string Section, string Key, out int insertAt)
        {
            // Also marks whether the scan is inside the wanted section: it stays -1 until that
            // header is found.
            insertAt = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // The first header after the wanted section ends the search, so a second
                    // section with the same name is never searched.
                    if (insertAt >= 0)
                    {
                        break;
                    }
                    if (string.Equals(line, "[" + Section + "]", StringComparison.OrdinalIgnoreCase))
                    {
                        insertAt = i + 1;
                    }
                }
                else if (insertAt >= 0 && line != "")
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                    // Any non-blank line moves insertAt, but blank lines do not. For "[A]", "x=1",
                    // "", "[B]", writing y to A inserts it at index 2, before the blank line.
                    insertAt = i + 1;
                }
            }
            return -1;
        }

        #endregion
    }
}
