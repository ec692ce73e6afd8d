/*
 * A modal dialog lists the barcodes stored for one item id under the current company and lets the
 * user add the barcode typed in the text box or delete the selected row. The static show sets id_
 * before ShowDialog, so the Load handler fetches the list for that id. After each successful
 * insert or delete, the text box is cleared and the grid's data source is fetched again. Load also
 * translates headers and control texts and resets fonts by walking the control tree.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GenConfig;
using MethordLib;

namespace lib_pr
{
    public partial class frm_BarcodeSearch : Form
    {
        /// <summary>
        /// Stays "0" unless show assigns it; Load and both buttons read it, so it must be set
        /// before the form loads.
        /// </summary>
        private string id_ = "0";
        public frm_BarcodeSearch()
        {
            InitializeComponent();
        }

        public static void show(string id)
        {
            using (frm_BarcodeSearch fr = new frm_BarcodeSearch())
            {
                fr.id_ = id;
                fr.ShowDialog();
            }
        }
        private void frm_Accounts_Load(object sender, EventArgs e)
        {
            try
            {
                // The columns come from the designer and bind by DataPropertyName, so auto
                // generation is turned off to keep extra columns from being added.
                datagrdview_Product_Search.AutoGenerateColumns = false;
                load_language();
                load_barcode();
            }
            catch (Exception exp) { Config.Error(this.Text, exp.Message); }
        }
        private void load_barcode()
        {
            datagrdview_Product_Search.DataSource = MethordLib.Method.ItemsMethod.GetBarcodeFrom(id_,Config.comp_id);
        }
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn column in datagrdview_Product_Search.Columns)
                    {
                        try
                        {
                            // Each header is translated inside its own try, so one failing word
                            // leaves the other headers as they are.
                            column.HeaderText = Load_language.getWord(column.HeaderText);
                        }
                        catch { }
                    }

                }
                catch { }

                applayAll(this);

            }
            catch { }
        }
        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);

                foreach (Control action in control.Controls)
                {
                    applayAll(action);
                }
            }
            catch { }
        }
        private void lang_action(Control c)
        {
            try
            {
                // DateTimePicker text is never translated.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // The form itself (its type name equals its Name), list boxes, text boxes and date
                // pickers keep their font; every other control gets the configured size.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font font = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = font;
                }
            }
            catch { }
        }


        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_Bar_name_Leave(object sender, EventArgs e)
        {
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid CurrentRow is null, so this throws and the message goes to
                // Config.Error.
                string Barcode = GenConfig.Math.RetrunStingString(datagrdview_Product_Search["barcode_", datagrdview_Product_Search.CurrentRow.Index].Value);
                if (MethordLib.Method.ItemsMethod.delete_barcode(id_,Config.comp_id,Barcode))
                {
                    MyMessageBox.ShowMessage("Barcode Deleted Successfully", "");
                    txt_Bar_name.Text = "";
                    datagrdview_Product_Search.DataSource = MethordLib.Method.ItemsMethod.GetBarcodeFrom(id_, Config.comp_id);
                }
            }
            catch (Exception exp) { Config.Error(this.Text, exp.Message); }

        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is passed as typed; the grid refreshes only when the insert reports
                // true.
                if (MethordLib.Method.ItemsMethod.insert_barcode(id_, Config.comp_id, txt_Bar_name.Text))
                {
                    MyMessageBox.ShowMessage("Barcode Saved Successfully", "");
                    txt_Bar_name.Text = "";
                    datagrdview_Product_Search.DataSource = MethordLib.Method.ItemsMethod.GetBarcodeFrom(id_, Config.comp_id);
                }
            }
            catch (Exception exp) { Config.Error(this.Text, exp.Message); }
        }


    }
}
