/*
 * Backs the current database up to a timestamped .bak file in a folder chosen on screen, and shows
 * the company's active backup log. Load fills the folder box and the log grid. The Backup Now
 * button, or Shown when AUTOBACKUP is "1", runs backup(), which reads the database name from a
 * fresh connection, creates the folder if needed, writes the file and then adds a log row. The
 * grid is reloaded after every attempt, so a new row appears at once.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>
    /// Backs the database up into the configured BackupLocation and records it in the backup log.
    /// With AUTOBACKUP "1" the backup starts as soon as the screen opens.
    /// </summary>
    public partial class frm_AutoBackup : Form
    {
        public frm_AutoBackup()
        {
            InitializeComponent();
        }

        private void frm_AutoBackup_Load(object sender, EventArgs e)
        {
            // An empty BackupLocation falls back to a Backup folder under the user's Documents;
            // that folder need not exist yet, because backup() creates it.
            txt_location.Text = Config.BackupLocation != ""
                ? Config.BackupLocation
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Backup");
            load_log();
        }

        private void frm_AutoBackup_Shown(object sender, EventArgs e)
        {
            // Starting from Shown rather than Load means the screen is already visible while the
            // backup runs; the setting must be exactly "1".
            if (Config.AUTOBACKUP == "1")
                btn_backup_Click(sender, e);
        }

        private void load_log()
        {
            try
            {
                // Lists only rows with status Active for the current company.
                dgv_log.DataSource = MethordLib.Method.BackUpLogMethod.select_backupLog_by_companyid_status(Config.comp_id, "Active");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fb = new FolderBrowserDialog())
            {
                fb.SelectedPath = txt_location.Text;
                if (fb.ShowDialog() == DialogResult.OK)
                    txt_location.Text = fb.SelectedPath;
            }
        }

        /// <summary>Writes the backup file; returns its path, or null when it failed.</summary>
        internal string backup()
        {
            string database;
            // The connection is opened only to read its database name and is disposed at once.
            using (System.Data.SqlClient.SqlConnection cn = DataLib.Method.StartConnection())
                database = cn.Database;
            string folder = txt_location.Text.Trim();
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            // The file name is the database name, an underscore, a yyyyMMdd_HHmmss stamp and .bak,
            // so names sort by time.
            string path = Path.Combine(folder, database + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak");
            // A failed backup returns null before the log insert, so only written files are
            // logged.
            if (!MethordLib.Method.GeneralMethod.Backup(database, path))
                return null;
            MethordLib.Method.SpecialMethod.InsertBackuplog(path, "Backup", Config.comp_id, Config.genID());
            return path;
        }

        private void btn_backup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string path = backup();
                // The cursor is reset before the message box so it is not busy while the user
                // reads it; the catch also resets it in case backup() throws.
                Cursor = Cursors.Default;
                if (path == null)
                    MyMessageBox.ShowMessage("Backup Failed", "error");
                else
                    MyMessageBox.ShowMessage("Backup Saved : " + path, "Information");
                load_log();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
