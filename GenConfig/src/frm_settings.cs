/*
 * Shows the current company's setting/value rows in a two-column grid. Every key in the fixed list
 * comes first, in list order and blank where no row exists, followed by any stored keys outside
 * the list. The loaded dictionary keeps the values as read. Save compares each grid row with it
 * and calls ConfigMethod.Insert only for changed values, or for non-empty values of keys that had
 * no row. Each successful insert updates the dictionary, so saving again without edits writes
 * nothing; a failed insert stops the loop and leaves earlier rows written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>
    /// Edits this company's settings rows (config table). The next login loads them into Config.
    /// </summary>
    public partial class frm_settings : Form
    {
        // Every setting the login knows, in its order.
        private static readonly string[] keys =
        {
            "LinePrinter", "MRPSPECIALPER", "AutoBatch", "SEARCH", "BackupLocation", "RATE1NAME",
            "SalesDiscount", "SalesDiscountPer", "MRPDiscount", "MRPDiscountPer", "MRP", "RATE1", "Profit",
            "BATCH", "SL", "DATE", "DATENAME", "PAYMENT", "STOCK", "ITEMDISC", "ITEMDISC2", "MRPCHECK",
            "RATE1CHECK", "MRWITH", "MRWITHOUT", "FREE", "AUTOBACKUP", "LNVISIBLE", "CODE", "USERNAME",
            "PASSWORD", "REMARK", "REMARKNAME", "MULTIWINDOW", "ROUNDOFF", "SIMPLESEARCH", "EXPIRE",
            "DUPLICATE", "BATCHSTOCK", "0AMOUNT", "DEALERNONZERORATE", "RATE1TOMRP", "RATETAXNAME",
            "EXPENCEBYDEALER", "HIDERATE", "HIDETAXPER", "HIDESL", "MINITAB", "LASTMRP", "NEXTTOLINE",
            "ESTHIDEMRP", "ESTHIDERATE", "ESTHIDEREMARK", "ESTHIDESL", "ESTHIDESLNOS", "ESTHIDETAX",
            "ESTMRP2RATE", "ESTNEXTLINE", "ESTRATETAXNAME", "ESTMINTAB", "ESTDUPLICATE", "DISABLEREADONLY",
            "CUSTOMERGROUP", "TAXSUMMERY", "TAXNO", "EDITDATE", "SOFTKEYBOARD", "SOFTKEYPAD", "IMAGE",
            "TUCHCUSTOMER", "PARTIALPAYMENT", "NEXTCUSTOMER", "LARGEFONT", "NOROUNDOFF",
            "CUSTOMEROUTSTANDING", "TRADEDISCOUNT", "SLOWCONFIG", "TUCHONSCREEN", "NOGSTIN", "SECONDBILL",
            "ONSCREENNOIMAGE", "AUTOPRINT", "TEXTFONTSIZE", "ITEMFONTSIZE", "ITEMFONTCOLOR",
            "REMARKSELECT", "PUREST", "LASTEST", "MINWITHEST", "MINWITHOUTEST", "SMALLGROUP",
            "LEDDISPITEM", "DATEPICKER", "BCTABCOUNT", "QTYTOBARCODE", "WINDOWSKEYBOARD", "TOKEN",
            "LASTSR", "AUTODAYRESET", "DATEONLYSEARCH", "OUTERUNIT", "REMARKWINDOW", "PURCHSEONSALES",
            "FULLSCREENSALES", "DISABLERATEEDIT", "SPECIALBARCODE", "BCPB", "BCPE", "BCRB", "BCRE", "BCQB",
            "BCQE", "BCRDB", "BCRDE", "BCQDB", "BCQDE", "BARCODEFOCUS", "FIXEDSALES", "ADVANCEDPURCHASE",
            "FIXEDSALESCOUNT", "ALLACCOUNTS", "CESS", "INTRACESS", "INVALIDSTOCK", "PRVISIBLEPK",
            "PRVISIBLEDISCPER", "PRVISIBLEDISAMOUNT", "PRVISIBLEREMARK", "PRVISIBLEEMDATE",
            "PRVISIBLEBDATE", "PRVISIBLEMDATE", "PRVISIBLESRPERCENTAGE", "PRVISIBLESRWITHOUT",
            "PRVISIBLEDISCRIPTION", "ESTIMATEAUTORATE", "ESTIMATE2AUTORATE", "ITEMUPDATE",
            "DIGITALLINEPRINT", "HIDESTOCKBALANCE", "MRPNAME", "MINRATENAME", "RATE3UPDATEWITHPURCHASE",
            "DIGIT4", "CESSDEDUCTION"
        };

        // Values as loaded, to save only what changed.
        private readonly Dictionary<string, string> loaded = new Dictionary<string, string>();

        public frm_settings()
        {
            InitializeComponent();
        }

        private void frm_settings_Load(object sender, EventArgs e)
        {
            load_settings();
        }

        private void load_settings()
        {
            try
            {
                // Cleared first so the dictionary mirrors only this load; Save relies on it to
                // tell existing keys from new ones.
                loaded.Clear();
                DataTable dt = MethordLib.AdvancedReport.ConfigMethod.LoadSettings(Config.comp_id);
                // If the table holds the same setting name twice, the last row read wins.
                foreach (DataRow row in dt.Rows)
                    loaded[row["config_setting"].ToString()] = row["config_value"].ToString();
                dgv_settings.Rows.Clear();
                foreach (string key in keys)
                {
                    string value;
                    // A missing key leaves value null and shows as an empty cell; for example,
                    // AUTOPRINT with no row appears as "" and Save skips it unless something is
                    // typed.
                    loaded.TryGetValue(key, out value);
                    dgv_settings.Rows.Add(key, value ?? "");
                }
                // Stored keys outside the list are appended after it, so they can still be seen
                // and edited.
                foreach (KeyValuePair<string, string> kv in loaded)
                {
                    // A linear search over the key list is made for each stored key.
                    if (Array.IndexOf(keys, kv.Key) < 0)
                        dgv_settings.Rows.Add(kv.Key, kv.Value);
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so its text is in Value before the loop
                // reads it.
                dgv_settings.EndEdit();
                int saved = 0;
                foreach (DataGridViewRow row in dgv_settings.Rows)
                {
                    string key = Math.RetrunStingString(row.Cells["cell_setting"].Value);
                    string value = Math.RetrunStingString(row.Cells["cell_value"].Value);
                    string old;
                    // For a loaded key, the row is written only when its value differs. For a key
                    // with no row, it is written only when it is non-empty. For example: old "1"
                    // with cell "1" is skipped, old "1" with cell "" writes "", and no row with
                    // cell "" is skipped.
                    if (loaded.TryGetValue(key, out old) ? old == value : value == "")
                        continue;
                    // On the first failed insert the loop stops: rows already written stay in the
                    // table and in loaded, and the count message is not shown.
                    if (!MethordLib.AdvancedReport.ConfigMethod.Insert(Config.comp_id, key, value))
                    {
                        MyMessageBox.ShowMessage("Setting " + key + " not saved", "error");
                        return;
                    }
                    // Recording the written value means a second Save without edits finds nothing
                    // changed.
                    loaded[key] = value;
                    saved++;
                }
                // The count covers only the rows written by this click.
                MyMessageBox.ShowMessage(saved + " setting(s) saved. They take effect at the next login.", "Information");
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Unsaved edits in the grid are dropped without a prompt.
            Close();
        }
    }
}
