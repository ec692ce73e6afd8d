/*
 * Splits each non-blank line of a UTF-8 file into trimmed fields, keeping commas that fall inside
 * double quotes. Every line is parsed on its own, so a quoted field cannot span lines, and rows
 * may differ in field count.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GenConfig
{
    /// <summary>Reads comma-separated files (quoted fields allowed) for the import screens.</summary>
    internal static class Csv
    {
        internal static List<string[]> Read(string fileName)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                if (line.Trim().Length == 0)
                    continue;
                List<string> cells = new List<string>();
                StringBuilder cell = new StringBuilder();
                bool quoted = false;
                for (int i = 0; i < line.Length; i++)
                {
                    char c = line[i];
                    if (quoted)
                    {
                        // Inside quotes a doubled quote is kept as one: "a""b" gives a"b.
                        if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { cell.Append('"'); i++; }
                        else if (c == '"') quoted = false;
                        else cell.Append(c);
                    }
                    else if (c == '"') quoted = true;
                    else if (c == ',') { cells.Add(cell.ToString().Trim()); cell.Length = 0; }
                    else cell.Append(c);
                }
                // The field after the last comma is added here, so "a,b," gives three fields, the
                // last empty.
                cells.Add(cell.ToString().Trim());
                rows.Add(cells.ToArray());
            }
            return rows;
        }
    }
}
