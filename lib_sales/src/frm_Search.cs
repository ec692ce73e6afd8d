/*
 * A modal date-range search dialog. Callers use show(), which runs the form and returns the
 * reference number of the row the user clicked, or "0" if the dialog closes without a pick. On
 * load, grid headers and control texts are passed through Load_language, fonts are reset, and the
 * pickers may switch to date-only. The search button queries rows for Config.comp_id between the
 * two picker values and binds them to the grid; clicking a row stores its manf_no cell and closes
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GenConfig;

namespace lib_sales
{
    public partial class frm_Search : Form
    {
         public frm_Search()
        {
            InitializeComponent();
            
           
        }

         /// <summary>
         /// Grid headers are translated separately because DataGridView columns are not controls
         /// and the tree walk below never reaches them.
         /// </summary>
         void load_language()
         {
             try
             {
                 foreach (DataGridViewColumn c in datagrdview_ManufactSearch.Columns)
                 {
                     try { c.HeaderText = Load_language.getWord(c.HeaderText); }
                     catch { }
                 }

             }
             catch { }
             applayAll(this);

         }

         /// <summary>
         /// Walks depth-first, so a control is translated before its children.
         /// </summary>
         public void applayAll(Control control)
         {
             try
             {
                 lang_action(control);
                 foreach (Control c in control.Controls)
                 {

                     applayAll(c);
                 }
             }
             catch { }
         }
         /// <summary>
         /// The checks compare type names. The form's type name equals its Name, "frm_Search", so
         /// the form itself keeps its font. Pickers keep their text and font, and text boxes and
         /// list boxes keep their font.
         /// </summary>
         private void lang_action(Control c)
         {
             try
             {
                 if (c.GetType().Name != "DateTimePicker")
                 { c.Text = Load_language.getWord(c.Text); }

                 if ( c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                 {
                     Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                     c.Font = f;
                 }

             }
             catch { }
         }

        /// <summary>
        /// The value show() returns; it stays "0" unless a row is clicked.
        /// </summary>
        string manuf_no = "0";
        
        private void frm_Search_Load(object sender, EventArgs e)
        {
            load_language();
            if (Config.DATEONLYSEARCH == "1")
            {
                try 
                {
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                }
                catch
                {}
            }
            // With auto-generation off, only the designer columns appear, each filled through its
            // DataPropertyName.
            datagrdview_ManufactSearch.AutoGenerateColumns = false;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                // With DATEONLYSEARCH off the pickers' times are sent as set; otherwise the start
                // drops to midnight and the end runs to the last moment of its day, so a range of
                // 05-01 to 05-01 spans the whole day.
                DateTime from_date = Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime to_date = Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
                datagrdview_ManufactSearch.DataSource = MethordLib.Method.ManufactureMethod.Manufactureinfo_billsearch_bydate(Config.comp_id, from_date, to_date);
            }
            catch(Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ShowDialog blocks until the form closes. The using disposes the form only after manuf_no
        /// has been read.
        /// </summary>
        public static string show()
        {
            using (frm_Search frm = new frm_Search())
            {
                frm.ShowDialog();
                return frm.manuf_no;
            }
        }

        /// <summary>
        /// A click on the header row arrives with RowIndex -1 and is ignored. Full-row select with
        /// MultiSelect off makes CurrentRow the clicked row.
        /// </summary>
        private void datagrdview_ManufactSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            try
            {
                manuf_no = datagrdview_ManufactSearch["manf_no", datagrdview_ManufactSearch.CurrentRow.Index].Value.ToString();
                this.Close();
            }
            catch(Exception ex) { Config.Error(this.Text, ex.Message); }
        }

        private void dtp_todate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When DATEPICKER is "1", a mouse press opens frmCalender, and the date it returns
        /// replaces the picker's value.
        /// </summary>
        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_todate.Value = frmCalender.show();
            }
        }


    }
}
