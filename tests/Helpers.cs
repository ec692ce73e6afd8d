using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    // What the test classes share: SQL against the test database through the program's own
    // connection (DataLib), and reaching a form's private controls and handlers.
    static class Db
    {
        internal static void Sql(string text)
        {
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlCommand cmd = new SqlCommand(text, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        internal static object Scalar(string text)
        {
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlCommand cmd = new SqlCommand(text, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        internal static DataTable Query(string text)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlDataAdapter da = new SqlDataAdapter(text, cn))
                da.Fill(dt);
            return dt;
        }
    }

    static class Ui
    {
        internal static T Field<T>(object o, string name)
        {
            // A form derived from another finds the base form's controls too.
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null || t.BaseType == null) return (T)f.GetValue(o);
            }
        }

        internal static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null || t.BaseType == null) return m.Invoke(o, args);
            }
        }
            // Opens a bill form (New Sales, New Order) on an STA thread and plays the user once it is
        // up. Message boxes are closed and their texts returned; a "line printing?" question is
        // answered Yes. Two timers: the user's actions run in one tick, and the boxes they raise
        // are closed by the other one while that tick waits.
        internal static List<string> DriveBill<F>(Action<F> act) where F : Form, new()
        {
            Exception failure = null;
            List<string> boxes = new List<string>();
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer actor = new System.Windows.Forms.Timer { Interval = 200 };
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                actor.Tick += (s, e) =>
                {
                    actor.Stop();
                    foreach (Form f in Application.OpenForms)
                        if (f is F)
                        {
                            try { act((F)f); } catch (Exception ex) { failure = ex; }
                            f.Close();
                            break;
                        }
                };
                closer.Tick += (s, e) =>
                {
                    List<Form> open = new List<Form>();
                    foreach (Form x in Application.OpenForms) open.Add(x);
                    foreach (Form f in open)
                    {
                        if (f is GenConfig.MyMessageBox) { boxes.Add(Field<Label>(f, "lbl_message").Text); f.Close(); }
                        else if (!(f is F))
                            foreach (Control c in f.Controls)
                                if (c is Button && c.Text.Replace("&", "") == "Yes") { ((Button)c).PerformClick(); break; }
                    }
                };
                actor.Start();
                closer.Start();
                try { using (F bill = new F()) bill.ShowDialog(); } catch (Exception ex) { failure = ex; }
                closer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (failure != null) throw new Exception("driving " + typeof(F).Name, failure);
            return boxes;
        }

        // The batch picker (frm_BachLis4Sales) that a bill's Batch cell opens, played once it is up:
        // its rows listed as "batch stock rate rate1 rate2", then its second row clicked.
        internal static System.Windows.Forms.Timer BatchPicker(List<string> listed)
        {
            System.Windows.Forms.Timer picker = new System.Windows.Forms.Timer { Interval = 100 };
            picker.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms)
                    if (x is lib_sales.frm_BachLis4Sales)
                    {
                        picker.Stop();
                        DataGridView p = Field<DataGridView>(x, "datagrdview_stockbal");
                        foreach (DataGridViewRow r in p.Rows)
                            listed.Add(r.Cells["batch_"].Value + " " + r.Cells["date_"].Value + " " + r.Cells["Rate_"].Value + " " + r.Cells["Rate1"].Value + " " + r.Cells["Rate2"].Value);
                        p.CurrentCell = p["batch_", 1];
                        Call(x, "datagrdview_stockbal_Click", p, EventArgs.Empty);
                        break;
                    }
            };
            return picker;
        }

        // A barcode scanned into the last (blank) row of a bill grid, then quantity and rate typed into it.
        internal static void Sell(Form f, string barcode, string qty, string rate)
        {
            DataGridView g = Field<DataGridView>(f, "datagrdview_purchase");
            int row = g.Rows.Count - 1;
            foreach (string[] cell in new[] { new[] { "cell_barcode", barcode }, new[] { "cell_qty", qty }, new[] { "cell_rate", rate } })
            {
                g.CurrentCell = g[cell[0], row];
                g[cell[0], row].Value = cell[1];
                Call(f, "datagrdview_purchase_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns[cell[0]].Index, row));
            }
        }
    }

    // What the default printer wrote (cups-pdf, README: ~/PDF): the text of a PDF printed since
    // start that holds mark, waited for. A PDF found once is not taken again, so that a test never
    // reads the print of the test before it.
    static class Printer
    {
        static readonly HashSet<string> taken = new HashSet<string>();

        internal static string Pdf(DateTime start, string mark)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            for (int i = 0; i < 80; i++)
            {
                Thread.Sleep(500);
                if (!Directory.Exists(dir)) continue;
                foreach (string pdf in Directory.GetFiles(dir, "*.pdf").Where(p => File.GetLastWriteTimeUtc(p) >= start && !taken.Contains(p)))
                {
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (text.Contains(mark) && taken.Add(pdf)) return text;
                }
            }
            throw new Exception("no PDF in " + dir + " holds " + mark);
        }
    }
}
