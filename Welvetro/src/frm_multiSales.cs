using System;
using System.Windows.Forms;

namespace Welvetro
{
    /// <summary>
    /// Many Sales: several New Sales bills (lib_sales.frm_Sales) open at once, one a tab; New Bill
    /// starts another. A bill's Exit closes its tab.
    /// </summary>
    public partial class frm_multiSales : Form
    {
        public frm_multiSales()
        {
            InitializeComponent();
        }

        private void frm_multiSales_Load(object sender, EventArgs e)
        {
            btn_new_Click(sender, e);
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                lib_sales.frm_Sales sales = new lib_sales.frm_Sales();
                sales.TopLevel = false;
                sales.FormBorderStyle = FormBorderStyle.None;
                sales.Dock = DockStyle.Fill;
                TabPage page = new TabPage("Bill " + (tabControl1.TabPages.Count + 1));
                page.Controls.Add(sales);
                sales.FormClosed += (s, a) => tabControl1.TabPages.Remove(page);
                tabControl1.TabPages.Add(page);
                tabControl1.SelectedTab = page;
                sales.Show();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
    }
}
