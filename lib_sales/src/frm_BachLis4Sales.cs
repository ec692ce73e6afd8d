/*
 * A modal batch picker for one item. Show or Show_batch builds the form, sets item, fills the grid
 * through SalesDataMethod.SelectBatchDetailsAll, then blocks in ShowDialog. A mouse click on the
 * grid stores the hidden data_id into batch_data_id, and Enter stores the visible batch text into
 * batch_name. Either one closes the form. Show returns batch_data_id and Show_batch returns
 * batch_name, each still "" if the window closes some other way. On Load, column headers and
 * control texts are translated and fonts are resized from configuration.
 */
namespace lib_sales
{
    using GenConfig;
    using MethordLib.Method;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    public class frm_BachLis4Sales : Form
    {
        private IContainer components;
        public string dealer_id = "";
        private Button btn_tab;
        /// <summary>
        /// Written only by the grid Click handler and returned by Show.
        /// </summary>
        public string batch_data_id = "";
        /// <summary>
        /// Written only by the Enter key path and returned by Show_batch.
        /// </summary>
        public string batch_name = "";
        /// <summary>
        /// Item key passed to the batch query; it must be set before load_data runs.
        /// </summary>
        public string item = "";
        private DataGridViewTextBoxColumn batch_;
        private DataGridView datagrdview_stockbal;
        private DataGridViewTextBoxColumn date_;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn data_id;
        private DataGridViewTextBoxColumn Rate_;
        private DataGridViewTextBoxColumn Rate1;
        private DataGridViewTextBoxColumn Rate2;

        public frm_BachLis4Sales()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            // btn_tab is the form's AcceptButton but not a tab stop, so where AcceptButton
            // handling applies, Enter moves focus forward instead of closing. The flags are
            // forward, tab stops only, nested, and wrap.
            Control parent = ((Button)sender).Parent;
            parent.SelectNextControl(base.ActiveControl, true, true, true, true);
        }

        private void datagrdview_stockbal_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void datagrdview_stockbal_Click(object sender, EventArgs e)
        {
            // Any click on the grid closes the form, even on a header or an empty area; with no
            // current row the stored id stays "".
            if (this.datagrdview_stockbal.CurrentRow != null)
            {
                // The id is read by column Name from the invisible data_id column.
                this.batch_data_id = GenConfig.Math.RetrunStingString(this.datagrdview_stockbal["data_id", this.datagrdview_stockbal.CurrentRow.Index].Value);
            }
            base.Close();
        }

        private void datagrdview_stockbal_KeyDown(object sender, KeyEventArgs e)
        {
            // CurrentCell is read before the try; with no current cell the key is ignored.
            if (this.datagrdview_stockbal.CurrentCell == null)
            {
                return;
            }
            int rowIndex = this.datagrdview_stockbal.CurrentCell.RowIndex;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Any row, the first included, is accepted by Enter. Reads the hidden-free
                    // batch_ column by its Name, so renaming that column breaks this lookup.
                    this.batch_name = this.datagrdview_stockbal["batch_", rowIndex].Value.ToString();
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                // A null batch cell makes ToString throw; the message is reported with the form
                // title, and the form stays open.
                GenConfig.Config.Error(this.Text, exception.Message);
            }
        }

        private void dtp_fromdate_ValueChanged(object sender, EventArgs e)
        {
            this.load_data();
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {
            this.load_data();
        }

        private void frm_product_list_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frm_product_list_Load(object sender, EventArgs e)
        {
            this.load_language();
        }

        /// <summary>
        /// Columns bind by DataPropertyName to Batch, Stock, Rate, Date_, data_id, r1 and r2 of the
        /// data source. Code elsewhere looks them up by Name, as batch_ and data_id.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_BachLis4Sales));
            this.btn_tab = new Button();
            this.datagrdview_stockbal = new DataGridView();
            this.batch_ = new DataGridViewTextBoxColumn();
            this.date_ = new DataGridViewTextBoxColumn();
            this.Rate_ = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.data_id = new DataGridViewTextBoxColumn();
            this.Rate1 = new DataGridViewTextBoxColumn();
            this.Rate2 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.datagrdview_stockbal).BeginInit();
            base.SuspendLayout();
            this.btn_tab.Location = new Point(0x23f, 0);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new Size(0x4b, 0x17);
            this.btn_tab.TabIndex = 2;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new EventHandler(this.btn_tab_Click);
            this.datagrdview_stockbal.AllowUserToAddRows = false;
            this.datagrdview_stockbal.AllowUserToDeleteRows = false;
            this.datagrdview_stockbal.AllowUserToResizeColumns = false;
            this.datagrdview_stockbal.AllowUserToResizeRows = false;
            this.datagrdview_stockbal.BackgroundColor = Color.Black;
            this.datagrdview_stockbal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_stockbal.Columns.AddRange(new DataGridViewColumn[] { this.batch_, this.date_, this.Rate_, this.Column1, this.data_id, this.Rate1, this.Rate2 });
            this.datagrdview_stockbal.Dock = DockStyle.Fill;
            this.datagrdview_stockbal.Location = new Point(0, 0);
            this.datagrdview_stockbal.MultiSelect = false;
            this.datagrdview_stockbal.Name = "datagrdview_stockbal";
            this.datagrdview_stockbal.ReadOnly = true;
            this.datagrdview_stockbal.RowHeadersVisible = false;
            this.datagrdview_stockbal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.datagrdview_stockbal.Size = new Size(0x246, 0x10a);
            this.datagrdview_stockbal.TabIndex = 1;
            this.datagrdview_stockbal.CellContentClick += new DataGridViewCellEventHandler(this.datagrdview_stockbal_CellContentClick);
            this.datagrdview_stockbal.KeyDown += new KeyEventHandler(this.datagrdview_stockbal_KeyDown);
            this.datagrdview_stockbal.Click += new EventHandler(this.datagrdview_stockbal_Click);
            this.batch_.DataPropertyName = "Batch";
            this.batch_.HeaderText = "Batch";
            this.batch_.Name = "batch_";
            this.batch_.ReadOnly = true;
            this.date_.DataPropertyName = "Stock";
            this.date_.HeaderText = "Stock Balance";
            this.date_.Name = "date_";
            this.date_.ReadOnly = true;
            this.Rate_.DataPropertyName = "Rate";
            this.Rate_.HeaderText = "Landing";
            this.Rate_.Name = "Rate_";
            this.Rate_.ReadOnly = true;
            this.Rate_.Width = 70;
            this.Column1.DataPropertyName = "Date_";
            this.Column1.HeaderText = "E/M Date";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 90;
            this.data_id.DataPropertyName = "data_id";
            this.data_id.HeaderText = "data_id";
            this.data_id.Name = "data_id";
            this.data_id.ReadOnly = true;
            this.data_id.Visible = false;
            this.Rate1.DataPropertyName = "r1";
            this.Rate1.HeaderText = "Rate1";
            this.Rate1.Name = "Rate1";
            this.Rate1.ReadOnly = true;
            this.Rate2.DataPropertyName = "r2";
            this.Rate2.HeaderText = "Rate2";
            this.Rate2.Name = "Rate2";
            this.Rate2.ReadOnly = true;
            base.AcceptButton = this.btn_tab;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.ClientSize = new Size(0x246, 0x10a);
            base.Controls.Add(this.datagrdview_stockbal);
            base.Controls.Add(this.btn_tab);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "frm_BachLis4Sales";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Batch Available";
            base.Load += new EventHandler(this.frm_product_list_Load);
            base.KeyDown += new KeyEventHandler(this.frm_product_list_KeyDown);
            ((ISupportInitialize)this.datagrdview_stockbal).EndInit();
            base.ResumeLayout(false);
        }

        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text is its date value, so it is not sent for translation.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // The form's Name equals its type name, so this test keeps the form itself, along
                // with list boxes, text boxes and date pickers, out of the font change.
                if (((c.GetType().Name != "ListBox") && (c.GetType().Name != base.Name)) && ((c.GetType().Name != "TextBox") && (c.GetType().Name != "DateTimePicker")))
                {
                    Font font = new Font("Microsoft Sans Serif", (float)GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Depth-first walk that applies lang_action to the control and then to every nested child,
        /// so controls inside containers are covered too.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {
                this.lang_action(control);
                foreach (Control control2 in control.Controls)
                {
                    this.applayAll(control2);
                }
            }
            catch
            {
            }
        }

        private void load_data()
        {
            // Set before DataSource so that only the designer columns show, matched by
            // DataPropertyName, and no extra columns are generated from the result.
            this.datagrdview_stockbal.AutoGenerateColumns = false;
            this.datagrdview_stockbal.DataSource = SalesDataMethod.SelectBatchDetailsAll(this.item, Config.comp_id, Config.INVALIDSTOCK);
        }

        private void load_language()
        {
            try
            {
                try
                {
                    // Headers are translated once per Load; running this again would pass already
                    // translated text to getWord.
                    foreach (DataGridViewColumn column in this.datagrdview_stockbal.Columns)
                    {
                        try
                        {
                            column.HeaderText = Load_language.getWord(column.HeaderText);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                this.applayAll(this);
            }
            catch
            {
            }
        }

        private string RemoveLastChar(string p)
        {
            // TrimEnd removes every trailing repeat of the last character, not just one: "12,,"
            // becomes "12".
            return (string.IsNullOrEmpty(p) ? p : p.TrimEnd(new char[] { p[p.Length - 1] }));
        }

        public static string Show(string d_id, string item_id)
        {
            using (frm_BachLis4Sales d_bach_data = new frm_BachLis4Sales())
            {
                d_bach_data.dealer_id = d_id;
                d_bach_data.item = item_id;
                // The grid is filled before ShowDialog, so the rows are present when the dialog
                // first paints.
                d_bach_data.load_data();
                d_bach_data.ShowDialog();
                // The field is read inside the using block, before the form is disposed.
                return d_bach_data.batch_data_id;
            }
        }

        public static string Show_batch(string d_id, string item_id)
        {
            using (frm_BachLis4Sales d_bach_data = new frm_BachLis4Sales())
            {
                d_bach_data.dealer_id = d_id;
                d_bach_data.item = item_id;
                d_bach_data.load_data();
                d_bach_data.ShowDialog();
                // Same flow as Show, but returns the batch text set by the Enter key path.
                return d_bach_data.batch_name;
            }
        }
    }
}
