/*
 * Restores the database behind the application's connection from a chosen backup file and logs the
 * restore. btn_browse_Click picks a file and starts in the configured backup folder when one is
 * set. btn_restore_Click checks that the file exists, opens a connection only to read its database
 * name, runs the restore, and writes a log row only when Restore reports success.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GenConfig;

namespace UserConfiglib
{
    /// <summary>
    /// Administration > Data > Restore (also offered at start-up when activation fails): the
    /// database is restored from a backup file that Save Backup wrote, and the restore is logged.
    /// </summary>
    public partial class frm_datarestore : Form
    {
        public frm_datarestore()
        {
            InitializeComponent();
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                fd.Filter = "Backup (*.bak)|*.bak|All files (*.*)|*.*";
                if (Config.BackupLocation != "")
                    fd.InitialDirectory = Config.BackupLocation;
                if (fd.ShowDialog() == DialogResult.OK)
                    txt_file.Text = fd.FileName;
            }
        }

        private void btn_restore_Click(object sender, EventArgs e)
        {
            try
            {
                string path = txt_file.Text.Trim();
                if (!File.Exists(path))
                {
                    MyMessageBox.ShowMessage("Select a Backup File", "error");
                    return;
                }
                string database;
                // The using block closes the connection right after its database name is read, so
                // it is not held open during the restore.
                using (System.Data.SqlClient.SqlConnection cn = DataLib.Method.StartConnection())
                    database = cn.Database;
                // The wait cursor is reset both after Restore returns and in the catch, so an
                // exception does not leave it showing.
                Cursor = Cursors.WaitCursor;
                bool done = MethordLib.Method.GeneralMethod.Restore(database, path);
                Cursor = Cursors.Default;
                if (!done)
                {
                    MyMessageBox.ShowMessage("Restore Failed", "error");
                    return;
                }
                MethordLib.Method.SpecialMethod.InsertBackuplog(path, "Restore", Config.comp_id, Config.genID());
                MyMessageBox.ShowMessage("Restore Completed : " + path, "Information");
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
