/*
 * Lets the user pick a c_type, then a row of that type, and multiplies an entered quantity by that
 * row's c_value. Loading the form fills the type list, and each type change refills the second
 * list. calculate writes the product to lbl_result, and show returns that text after the dialog
 * closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>Unit conversion: a quantity in one unit converted to another.</summary>
    public partial class frm_convertion : Form
    {
        public frm_convertion()
        {
            InitializeComponent();
        }

        /// <summary>The converted quantity as text; "0" when cancelled.</summary>
        public static string show()
        {
            using (frm_convertion frm = new frm_convertion())
            {
                // The result is read inside the using block, before the form is disposed; any
                // other dialog result gives "0".
                if (frm.ShowDialog() == DialogResult.OK)
                    return frm.lbl_result.Text;
                return "0";
            }
        }

        private void frm_convertion_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = MethordLib.Method.ConvertionMethod.GetConvertionType();
                // Both members name c_type, so SelectedValue holds the type text, and the change
                // handler passes it on.
                cmb_type.DisplayMember = "c_type";
                cmb_type.ValueMember = "c_type";
                cmb_type.DataSource = dt;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmb_type.SelectedValue == null)
                    return;
                DataTable dt = MethordLib.Method.ConvertionMethod.GetConvertionByType(Math.RetrunStingString(cmb_type.SelectedValue));
                cmb_convertion.DisplayMember = "c_name";
                cmb_convertion.ValueMember = "c_id";
                cmb_convertion.DataSource = dt;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void calculate(object sender, EventArgs e)
        {
            DataRowView row = cmb_convertion.SelectedItem as DataRowView;
            decimal qty, factor = 0;
            decimal.TryParse(txt_qty.Text, out qty);
            // If no row is selected or c_value is DBNull, factor stays 0; a failed parse leaves
            // qty at 0. Either way the result reads "0".
            if (row != null && !(row["c_value"] is DBNull))
                factor = Convert.ToDecimal(row["c_value"]);
            // Example: 2.5 times 1000 gives "2500", and 0.1234567 times 1 gives "0.123457". The
            // result has at most six decimals and always uses a dot.
            lbl_result.Text = (qty * factor).ToString("0.######", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
