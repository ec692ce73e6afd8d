/*
 * Maintains the current company's service records in a form that pairs a grid of active services
 * with editing fields. On load it fills the service-type, tax-group and unit lists, translates
 * captions and sets fonts, then binds the grid. Selecting a grid row runs load_data, which reads
 * that service by id into the editors and stores the id in lbl_id. lbl_id is the state that
 * decides what Save does: when empty it inserts a new record, otherwise it updates that id; New
 * and a successful insert empty it. Each text box can open a Windows or on-screen keyboard,
 * depending on configuration flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MethordLib.Method;
using GenConfig;


namespace Service
{
    public partial class Frm_ServiceMaster : Form
    {

        public Frm_ServiceMaster()
        {
            InitializeComponent();
            // The flag is compared as the exact string "1", so any other value leaves MinimizeBox
            // as the designer set it.
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                MinimizeBox=true;
            }
            
        }

        private void Frm_ServiceMaster_Load(object sender, EventArgs e)
        {
            // load_type runs outside the try, so an exception from it escapes this Load handler
            // instead of going to Config.Error. The type, tax and unit lists are bound before
            // listitemgroup because binding the grid fires SelectionChanged, and load_data then
            // sets SelectedValue on these combos.
            load_type();
            load_language();
            try
            {
                // Without this, the bound table's columns would be added to the grid. The designer
                // columns are kept, and load_data reads the service id from the hidden grid_id
                // column.
                datagrdview_itemmanagement.AutoGenerateColumns = false;
                lbl_id.Text = "";
                cmb_taxname.DataSource = TaxGroupMethod.TaxGroup_by_TaxGroupId_companyId_status(Config.comp_id,"Active");
                cmb_taxname.ValueMember = "tax_grp_id";
                cmb_taxname.DisplayMember = "taxname";
                cmb_unit.DataSource = ItemsMethod.SelectUnit();
                cmb_unit.ValueMember = "unit";
                cmb_unit.DisplayMember = "unit";

                listitemgroup();

                
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
        
        private void load_type()
        {
            cmb1_type_id.DataSource = ServiceMasterMethod.SelectServiceMType(Config.comp_id, "Active");
            cmb1_type_id.ValueMember = "service_type_id";
            cmb1_type_id.DisplayMember = "service_type_name";
        }

        /// <summary>
        /// The two keyboard flags are independent, so both keyboards can open on one click. The
        /// ReadOnly check only stops the soft keyboard, whose returned text replaces the box's
        /// whole text.
        /// </summary>
        private void txt_itemName_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_itemName.ReadOnly)
                {
                    return;
                }
                txt_itemName.Text = GenConfig.frmKeyboard.show(txt_itemName.Text);
            }

        }

        private void txt_itemName_TextChanged(object sender, EventArgs e)
        {
            // Removes the icon Save sets for an empty name as soon as the name is edited.
            errorProvider1.Clear();
        }



        /// <summary>
        /// Same keyboard handling as txt_itemName_Click, for the description box.
        /// </summary>
        private void txt_description_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_description.ReadOnly)
                {
                    return;
                }
                txt_description.Text = GenConfig.frmKeyboard.show(txt_description.Text);
            }
        }

        private void txt_purchaseRate_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_cost.ReadOnly)
                {
                    return;
                }
                txt_cost.Text = GenConfig.frmKeyboard.show(txt_cost.Text);
            }
        }

        private void txt_minRate_Click(object sender, EventArgs e)
        {
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }
            
            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_Rate.ReadOnly)
                {
                    return;
                }
                txt_Rate.Text = GenConfig.frmKeyboard.show(txt_Rate.Text);
            }
        }

        private void txt_minRate_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Emptying lbl_id makes the next Save an insert. SelectedIndex = 0 throws if a list has no
        /// items; the lines after it are then skipped and the error is reported. The service type
        /// combo keeps its current selection.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                txt_itemName.Text = "";
                txt_description.Text = "";
                lbl_id.Text = "";
                cmb_taxname.SelectedIndex = 0;
                cmb_unit.SelectedIndex = 0;
                txt_cost.Text = "";
                txt_Rate.Text = "";
                txt_remark.Text = "";
                btn_delete.Enabled = false;
                txt_itemName.Select();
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
                // Only an exactly empty name is refused; a name of spaces passes and is saved.
                if (txt_itemName.Text == "")
                {
                    errorProvider1.SetError(txt_itemName, "Enter Item Name");

                }
                else
                {
                    // An empty lbl_id means no record is loaded, so a new id from Config.genID()
                    // is created and the record is inserted.
                    if (lbl_id.Text == "")
                    {
                        MethordLib.Data.ServiceMasterData serMaster = new MethordLib.Data.ServiceMasterData();
                        serMaster.service_id = Config.genID();
                        serMaster.service_name = txt_itemName.Text;
                        // SelectedValue is null when no type is selected. ToString then throws,
                        // the outer catch reports the error, and nothing is saved.
                        serMaster.service_type_id = cmb1_type_id.SelectedValue.ToString();
                        // The unit comes from the combo's text, so a unit typed in that is not in
                        // the list is stored as typed.
                        serMaster.service_unit = cmb_unit.Text;
                        serMaster.company_id = Config.comp_id; 
                        serMaster.service_description1 = txt_description.Text;
                        serMaster.service_description2 = "";
                        serMaster.service_description3 = "";
                        serMaster.service_description4 = "";
                        // Cost and rate are passed through RetrunStingInt before being stored, so
                        // whatever that helper does to a non-numeric entry decides what is written;
                        // the remark is free text and is stored as typed.
                        serMaster.service_cost = GenConfig.Math.RetrunStingInt(txt_cost.Text);
                        serMaster.service_remarks = txt_remark.Text;
                        serMaster.service_status = "Active";
                        serMaster.service_rate1 = GenConfig.Math.RetrunStingInt(txt_Rate.Text);
                        // Only rate1 and description1 come from the form. The other rates are
                        // written as "0" and the other descriptions as empty.
                        serMaster.service_rate2 = "0";
                        serMaster.service_rate3 = "0";
                        serMaster.service_rate4 = "0";
                        
                        serMaster.service_taxgroup_id = cmb_taxname.SelectedValue.ToString();
                        
                        

                        // If the insert returns false, nothing happens and the entered values stay
                        // in the fields. On success the unit list is queried again, then the grid
                        // is rebound.
                        if (ServiceMasterMethod.InsertServiceType(serMaster))
                        {
                            MyMessageBox.ShowMessage("New Item Information Saved Successfully","");
                            cmb_unit.DataSource = ItemsMethod.SelectUnit();
                            cmb_unit.ValueMember = "unit";
                            cmb_unit.DisplayMember = "unit";
                            listitemgroup();
                            // Rebinding can fire SelectionChanged, and load_data then fills the
                            // fields and lbl_id from a row. These lines run after the rebind, so
                            // the form ends up empty and the next Save is again an insert.
                            txt_itemName.Text = "";
                            txt_description.Text = "";
                            lbl_id.Text = "";
                            cmb_unit.Text = "";
                            cmb_taxname.SelectedIndex = 0;
                            txt_cost.Text = "";
                            txt_Rate.Text = "";
                            txt_remark.Text = "";
                            cmb1_type_id.Text = "";
                            btn_delete.Enabled = false;
                            txt_itemName.Select();
                        }


                    }
                    else
                    {
                        MethordLib.Data.ServiceMasterData serMaster = new MethordLib.Data.ServiceMasterData();
                        // The loaded id is kept, so the update targets the row that load_data last
                        // read.
                        serMaster.service_id = lbl_id.Text;
                        serMaster.service_name = txt_itemName.Text;
                        serMaster.service_type_id = cmb1_type_id.SelectedValue.ToString();
                        serMaster.service_unit = cmb_unit.Text;
                        serMaster.service_description1 = txt_description.Text;
                        serMaster.service_description2 = "";
                        serMaster.service_description3 = "";
                        serMaster.service_description4 = "";
                        serMaster.service_cost = GenConfig.Math.RetrunStingInt(txt_cost.Text);
                        serMaster.service_remarks = txt_remark.Text;
                        serMaster.service_status = "Active";
                        serMaster.service_rate1 = GenConfig.Math.RetrunStingInt(txt_Rate.Text);
                        serMaster.service_rate2 = "0";
                        serMaster.service_rate3 = "0";
                        serMaster.service_rate4 = "0";
                        serMaster.company_id = Config.comp_id;
                        serMaster.service_taxgroup_id = cmb_taxname.SelectedValue.ToString();


                        if (ServiceMasterMethod.UpdateServiceType(serMaster)) 
                        {
                            MyMessageBox.ShowMessage("Item Information Updated Successfully", "");
                          
                            int tempind;
                            // The row index is read from lbl_index through RetrunInt before the
                            // grid is rebound, because rebinding moves the selection.
                            tempind =(int)GenConfig.Math.RetrunInt(lbl_index.Text);
                            listitemgroup();
                            txt_itemName.Select();

                            try
                            {
                                // Setting the current cell back to that row and calling load_data
                                // shows the saved values again. Any exception here is ignored, so
                                // failing to reselect the row does not report an error.
                                datagrdview_itemmanagement.CurrentCell = datagrdview_itemmanagement["Column1", tempind];
                                load_data();
                            }
                            catch  { }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Delete is enabled only after load_data has loaded a row, so lbl_id holds the id passed
        /// here. The record is not removed; the UpdateServiceType overload is given the status
        /// "Delete". listitemgroup then queries only "Active" records.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Conform Delete ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    if (ServiceMasterMethod.UpdateServiceType(Config.comp_id,lbl_id.Text,"Delete"))
                    {
                        listitemgroup();
                    }
                }
                catch (Exception ex)
                {
                    Config.Error(this.Text, ex.Message);
                }
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebinds the grid to the company's active services. When the result has no rows, no
        /// selection event will fill the editors, so they are cleared here and Delete is disabled.
        /// SelectedIndex = 0 throws on an empty list, and that error goes to Config.Error.
        /// </summary>
        private void listitemgroup()
        {
            try
            {
                datagrdview_itemmanagement.AutoGenerateColumns = false;
                datagrdview_itemmanagement.DataSource = ServiceMasterMethod.SelectServiceType(Config.comp_id, "Active");
               
                if (datagrdview_itemmanagement.Rows.Count == 0)
                {
                    txt_itemName.Text = "";
                    txt_description.Text = "";
                    lbl_id.Text = "";
                    cmb_unit.SelectedIndex = 0;
                    cmb_taxname.SelectedIndex = 0;
                    cmb1_type_id.Text = "";
                    txt_cost.Text = "";
                    txt_Rate.Text = "";
                    txt_remark.Text = "";


                    btn_delete.Enabled = false;
               }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }



        /// <summary>
        /// Looks up the current row's service_id with SelectServiceTypeByID and copies the first
        /// result row into the editors. If no row comes back, the editors are cleared and Delete is
        /// disabled. Setting lbl_id here makes the next Save an update. Exceptions are rethrown to
        /// CellClick or SelectionChanged, which do not catch them.
        /// </summary>
        private void load_data()
        {
            try
            {
                
                // CellClick and SelectionChanged both call this method, and SelectionChanged also
                // fires while the grid is being rebound (under Mono before it has a current row),
                // so a grid with no current row has to be skipped here.
                if (datagrdview_itemmanagement.Rows.Count > 0 && datagrdview_itemmanagement.CurrentRow != null)
                {
                    string str_id;
                    str_id = datagrdview_itemmanagement["grid_id", datagrdview_itemmanagement.CurrentRow.Index].Value.ToString();
                    DataTable dt = ServiceMasterMethod.SelectServiceTypeByID(Config.comp_id, str_id);
                    if (dt.Rows.Count != 0)
                    {

                        txt_remark.Text=dt.Rows[0]["service_remarks"].ToString();
                        txt_taxpercentage.Text = dt.Rows[0]["tax_percentage"].ToString();
                        lbl_id.Text = str_id;
                        btn_delete.Enabled = true;
                        txt_Rate.Text = dt.Rows[0]["service_rate1"].ToString();
                        txt_itemName.Text = dt.Rows[0]["service_name"].ToString();
                        txt_description.Text = dt.Rows[0]["service_description1"].ToString();
                        // Save stores the unit box's text, so the text is set: selecting the unit the
                        // list already stands on (after a save cleared the text) would leave it empty.
                        cmb_unit.Text = dt.Rows[0]["service_unit"].ToString();
                        txt_cost.Text = dt.Rows[0]["service_cost"].ToString();
                        // Setting the tax group raises cmb_taxname_SelectedIndexChanged_1, which
                        // queries the percentage again. The next line then writes the percentage
                        // stored with this service's row.
                        cmb_taxname.SelectedValue = dt.Rows[0]["service_taxgroup_id"].ToString();
                        txt_taxpercentage.Text = dt.Rows[0]["tax_percentage"].ToString();
                        // The type combo is matched by service_type_id, the ValueMember set in
                        // load_type.
                        cmb1_type_id.SelectedValue = dt.Rows[0]["service_type_id"].ToString();
                        btn_delete.Enabled = true;            
  

                    }
                    else
                    {
                        
                        txt_cost.Text = "";
                        txt_Rate.Text = "";
                        txt_itemName.Text = "";
                        txt_description.Text = "";
                        lbl_id.Text = "";
                        txt_remark.Text = "";
                        cmb_taxname.SelectedIndex = 0;
                        btn_delete.Enabled = false;

                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        
        #region "load_language"

        /// <summary>
        /// Each column header is translated in its own try, so one failing header does not stop the
        /// rest. applayAll then walks every control on the form.
        /// </summary>
        private void load_language()
        {

            try
            {

                try 
                {
                    foreach (DataGridViewColumn dgc in datagrdview_itemmanagement.Columns)
                    {
                        try
                        {
                            dgc.HeaderText = Load_language.getWord(dgc.HeaderText);
                        
                        }
                        catch { }
                    }
                
                }catch {}
                
                applayAll(this);  // TO APPLAY FUNCTION OF GET WORD TO ALL LABELS
            }
            catch { }
        }



        /// <summary>
        /// Handles the control first, then recurses into each child, so controls inside groupBox1
        /// are reached as well. An exception inside the loop stops that control's remaining
        /// children.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {

                lang_action(control); // TO APPLAY FUNCTION OF GET WORD

                foreach (Control c in control.Controls)
                    applayAll(c);   // TO APPLAY FUNCTION OF GET WORD TO ALL LABELS 
            }
            catch { }
        }


        /// <summary>
        /// Types are matched by their Name string. The form's own type name is the same as
        /// this.Name ("Frm_ServiceMaster"), so the form's caption is translated but its font is
        /// left alone.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {


                if (c.GetType().Name != "DateTimePicker")
                {
                    // Text is passed through getWord for every control except DateTimePicker,
                    // including text boxes.
                    c.Text = Load_language.getWord(c.Text);
                }



                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    System.Drawing.Font myFont;
                    // A new Font is created for each control that passes the filter. Its size is
                    // Config.TEXTFONTSIZE converted by RetrunFloat, and the family is fixed.
                    myFont = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = myFont;
                }

            }
            catch { }
        }


        #endregion

        private void cmb_unit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

       

        /// <summary>
        /// Shows the percentage of the chosen tax group. If the query returns no row, the box keeps
        /// its previous value.
        /// </summary>
        private void cmb_taxname_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = TaxGroupMethod.SelectTaxGroup(cmb_taxname.SelectedValue.ToString(), Config.comp_id);
                if (dt.Rows.Count != 0)
                {
                    txt_taxpercentage.Text = dt.Rows[0]["tax_percentage"].ToString();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void txt_remark_Click(object sender, EventArgs e)
        {
            // Same keyboard handling as txt_itemName_Click, for the remark box. The box has
            // TabStop off, so it is normally reached by clicking.
            if (Config.WINDOWSKEYBOARD == "1")
            {
                Config.showWinKeyBoard();
            }

            if (Config.SOFTKEYBOARD == "1")
            {
                if (txt_remark.ReadOnly)
                {
                    return;
                }
                txt_remark.Text = GenConfig.frmKeyboard.show(txt_remark.Text);
            }

        }

        private void textBox1_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking a row, even the one already selected, reads that service from the database
        /// again.
        /// </summary>
        private void datagrdview_itemmanagement_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            load_data();
        }

        /// <summary>
        /// Also fires when the grid is rebound, which is why load_data checks for a current row.
        /// </summary>
        private void datagrdview_itemmanagement_SelectionChanged(object sender, EventArgs e)
        {
            load_data();
        }


    }
}
