/*
 * Reads a CSV file, calls LanguageMethod.Delete, and then builds one LanguageData per data row,
 * taking the five language columns by header name through Cell. Rows with an empty English cell
 * are skipped, and the number of successful inserts is reported. The import button checks that the
 * file exists first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MethordLib.Data;

namespace GenConfig
{
    /// <summary>
    /// Replaces the translations with those of a comma-separated file whose first line names the
    /// columns English, Malayalam, Hindi, Tamil, Arabic. They are used from the next start.
    /// </summary>
    public partial class frm_importLang : Form
    {
        public frm_importLang()
        {
            InitializeComponent();
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog od = new OpenFileDialog())
            {
                od.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                if (od.ShowDialog() == DialogResult.OK)
                    txt_file.Text = od.FileName;
            }
        }

        /// <summary>
        /// Searches the header for name, ignoring case, and returns the cell at that index; the
        /// first match wins. A missing column, or a row too short to reach it, gives "". Example:
        /// head {"english","Hindi"} with row {"Yes"} gives "Yes" for English and "" for Hindi.
        /// </summary>
        private static string Cell(string[] head, string[] row, string name)
        {
            for (int c = 0; c < head.Length && c < row.Length; c++)
                if (string.Equals(head[c], name, StringComparison.OrdinalIgnoreCase))
                    return row[c];
            return "";
        }

        /// <summary>Replaces the language table with the file's rows; returns how many were saved.</summary>
        internal int import(string fileName)
        {
            List<string[]> rows = Csv.Read(fileName);
            // Returning here, before Delete, leaves the table as it was when the file is empty or
            // holds only a header.
            if (rows.Count < 2)
                return 0;
            string[] head = rows[0];
            // Delete reports false when the table was already empty.
            MethordLib.Method.LanguageMethod.Delete();
            int saved = 0;
            for (int i = 1; i < rows.Count; i++)
            {
                LanguageData d = new LanguageData();
                d.English = Cell(head, rows[i], "English");
                d.Malayalam = Cell(head, rows[i], "Malayalam");
                d.Hindi = Cell(head, rows[i], "Hindi");
                d.Tamil = Cell(head, rows[i], "Tamil");
                d.Arabic = Cell(head, rows[i], "Arabic");
                // English is required: a row with other translations but a blank English cell is
                // dropped.
                if (d.English == "")
                    continue;
                // Only inserts that report true are counted.
                if (MethordLib.Method.LanguageMethod.Insert(d))
                    saved++;
            }
            return saved;
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(txt_file.Text))
                {
                    MyMessageBox.ShowMessage("Select the file to import", "error");
                    return;
                }
                int n = import(txt_file.Text);
                MyMessageBox.ShowMessage(n + " word(s) imported. They are used from the next start.", "Information");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
