/*
 * Lists active customers or dealers for a search text and returns the one picked. Show sets the
 * type, can seed the search with a first key and fills the grid before the dialog opens. Every
 * text change reruns the search. Enter in the search box or the grid, or a click on a row, copies
 * the hidden id column into dealer_id and closes the form, and Show reads it back before disposing
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;

namespace lib_pr
{
    /// <summary>
    /// Modal customer/dealer picker. Show returns the cust_dlr_id of the row picked with Enter or
    /// a click, or "" when the dialog closes without a pick, which the bill forms read as no
    /// party.
    /// </summary>
    public partial class frm_Dealers : Form
    {
        /// <summary>
        /// Set only by select_row and a cell click.
        /// </summary>
        public string dealer_id = "";
        /// <summary>
        /// "Customer" or "Dealer": the cust_type listed.
        /// </summary>
        public string type = "Customer";

        public frm_Dealers()
        {
            InitializeComponent();
        }

        private void load_language()
        {
            try
            {
                // The nested catches let one failing header leave the others translated.
                try
                {
                    foreach (DataGridViewColumn c in datagrdview_dealer.Columns)
                    {
                        try
                        {
                            c.HeaderText = Load_language.getWord(c.HeaderText);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                applayAll(this);
            }
            catch
            {
            }
        }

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
            catch
            {
            }
        }

        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text is its date, so it is not translated.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }
                // The form's type name equals its Name, "frm_Dealers", so the form keeps its own
                // font while its child controls other than these types are resized.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {
            }
        }

        private void frm_Dealers_Load(object sender, EventArgs e)
        {
            load_language();
            // The title comes from the type: "Dealer" looks up "Dealers", replacing the designer's
            // "Customers".
            this.Text = Load_language.getWord(type + "s");
            txt_search.Select();
            // The caret goes to the end so a key seeded by Show(type, firstKey) is kept and typing
            // continues after it.
            txt_search.SelectionStart = txt_search.Text.Length;
        }

        private void load_dealer()
        {
            try
            {
                // Only the designer columns show, each bound by DataPropertyName, for example
                // balance2 into Balance.
                datagrdview_dealer.AutoGenerateColumns = false;
                datagrdview_dealer.DataSource = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealerSearch(Config.comp_id, type, "Active", txt_search.Text);
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        public static string Show(string type)
        {
            using (frm_Dealers frm = new frm_Dealers())
            {
                frm.type = type;
                // Loading before ShowDialog means the grid is already filled when the dialog
                // appears.
                frm.load_dealer();
                frm.ShowDialog();
                return frm.dealer_id;
            }
        }

        /// <summary>
        /// The key typed in the party box starts the search.
        /// </summary>
        public static string Show(string type, char firstKey)
        {
            using (frm_Dealers frm = new frm_Dealers())
            {
                frm.type = type;
                // Control keys such as Backspace or Enter are not put into the search; a key 'a'
                // opens the list already filtered on "a".
                if (!char.IsControl(firstKey))
                {
                    frm.txt_search.Text = firstKey.ToString();
                }
                // Setting the text already searches through TextChanged; this call covers a
                // control key, where the text stays empty.
                frm.load_dealer();
                frm.ShowDialog();
                return frm.dealer_id;
            }
        }

        private void select_row()
        {
            // CurrentCell is null when the search finds nothing, so Enter then picks nothing and
            // the dialog stays open.
            if (datagrdview_dealer.CurrentCell != null)
            {
                dealer_id = datagrdview_dealer["col_cust_dlr_id", datagrdview_dealer.CurrentCell.RowIndex].Value.ToString();
                Close();
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            load_dealer();
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    select_row();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves focus to the grid so the arrow keys browse rows and Enter picks
                    // there.
                    datagrdview_dealer.Select();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_dealer_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    select_row();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_dealer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for the header row, so a header click picks nothing.
                if (e.RowIndex >= 0)
                {
                    dealer_id = datagrdview_dealer["col_cust_dlr_id", e.RowIndex].Value.ToString();
                    Close();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            // Closing here leaves dealer_id as "", and btn_exit is also the CancelButton, so Esc
            // ends the dialog the same way.
            Close();
        }
    }
}
