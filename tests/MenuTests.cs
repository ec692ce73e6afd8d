using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GenConfig;
using Welvetro;
using Xunit;

namespace Tests
{
    // Every menu entry and toolbar button of the main window, clicked as the admin sees them,
    // opens its form without an exception or an error message.
    public class MenuTests
    {
        // Not clicked: they end the program or log out (Exit, the Exit button, Logout), or start
        // an external program (Help starts a web browser, Calculator starts calc). Hidden entries
        // (the Service menu without its add-on licence, those the designer hides) are not either.
        static readonly string[] Skipped = { "exitToolStripMenuItem", "toolStripButton6", "logoutToolStripMenuItem",
                                             "helpToolStripMenuItem1", "toolStripButton7" };

        static IEnumerable<ToolStripItem> Entries(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
                if (i.Available && i.Enabled && (i is ToolStripMenuItem || i is ToolStripButton) && !Skipped.Contains(i.Name))
                {
                    ToolStripMenuItem menu = i as ToolStripMenuItem;
                    if (menu != null && menu.DropDownItems.Count > 0)
                        foreach (ToolStripItem c in Entries(menu.DropDownItems)) yield return c;
                    else
                        yield return i;
                }
        }

        [Fact]
        public void Each_menu_entry_and_toolbar_button_opens_its_form()
        {
            Config.comp_id = "1";
            Config.user_type = Language.useradmin;
            Config.MULTIWINDOW = "0";
            // The main window shown as StartTests shows it; once its Load has set the menu for the
            // admin (and the activation check has refused), each entry is clicked in turn.
            frm_main m = new frm_main();
            List<ToolStripItem> entries = null;
            Dictionary<string, List<string>> opened = new Dictionary<string, List<string>>();
            List<string> failed = new List<string>();
            string current = null;
            m.Load += (s, a) =>
            {
                entries = Entries(Ui.Field<MenuStrip>(m, "menuStrip1").Items)
                    .Concat(Entries(Ui.Field<ToolStrip>(m, "toolStrip1").Items)).ToList();
                foreach (ToolStripItem i in entries)
                {
                    opened[current = i.Name] = new List<string>();
                    try { i.PerformClick(); }
                    catch (Exception e) { failed.Add(i.Name + ": " + e.GetType().Name + " " + e.Message); }
                }
                // What the opened forms show while Play disposes them.
                opened[current = "(forms disposed)"] = new List<string> { "" };
            };
            StartTests.Play(m, null, d =>
            {
                if (current != null)
                    opened[current].Add(d is MyMessageBox ? "message " + Ui.Field<Label>(d, "lbl_message").Text
                                                          : d.GetType().FullName + " '" + d.Text + "'");
                return false;
            });
            foreach (KeyValuePair<string, List<string>> e in opened)
                if (e.Value.Count == 0 || e.Value.Any(w => w.StartsWith("message") || w.Contains("MessageBox") || w.Contains("ThreadException")))
                    failed.Add(e.Key + ": " + string.Join(" | ", e.Value));
            Assert.True(entries.Count > 100, entries.Count + " entries");
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }
    }
}
