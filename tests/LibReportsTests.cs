/*
 * Logs one error under company LRT through the library's insert call and checks that the call
 * reports success. It then opens the error log report, runs its search through the button handler
 * and looks for a grid row holding both that message and module "Sales".
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // lib_reports over the database: Reports > User > Error Log lists what the program logged.
    public class LibReportsTests
    {
        [Fact]
        public void Error_log_report_lists_todays_logged_error()
        {
            GenConfig.Config.comp_id = "LRT";
            GenConfig.Config.DATEONLYSEARCH = "1"; // whole days: from 00:00 to 23:59:59.999
            // genID makes the message unique, so only the entry written by this run can match.
            string info = "lost connection " + GenConfig.Config.genID();
            Assert.True(MethordLib.Method.SpecialMethod.InsertErrorLog("LRT", GenConfig.Config.genID(), "Sales", info));

            using (var frm = new lib_reports.frm_ErrorLogReport())
            {
                Ui.Call(frm, "button2_Click", null, EventArgs.Empty);
                var grid = Ui.Field<DataGridView>(frm, "dataGridView_error");
                bool found = false;
                // Equals is called on the expected strings, so a null cell counts as no match.
                foreach (DataGridViewRow r in grid.Rows)
                    if (info.Equals(r.Cells["col_info"].Value) && "Sales".Equals(r.Cells["col_error"].Value)) found = true;
                Assert.True(found);
            }
        }
    }
}
