/*
 * Sets up the main window once at startup and routes menu clicks to feature forms. first_load
 * checks activation first, then enables or hides menu items and toolbar controls by comparing the
 * shared GenConfig.Config.user_type against the role values held in GenConfig.Language. It then
 * sets the window title from config values and pins the minimum size to the screen's working area.
 * Every click handler that does anything creates a new form instance and opens it through the same
 * switch on GenConfig.Config.MULTIWINDOW: the string "0" opens it modally, and any other value
 * opens it modelessly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using GenConfig;
using MethordLib;

namespace Welvetro
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Startup routine whose order matters: the activation gate runs first, then role-based
        /// menu setup, then the title, then window sizing. The role chain reads user_type once per
        /// comparison and touches only the controls named below. Menu items absent from every
        /// branch, such as stock items, dealers, customers, income or expenses, keep their designer
        /// state for every role.
        /// </summary>
        private void first_load()
        {
            // Both checks must return false to enter this block, so passing either activation
            // check alone is enough to skip it. Otherwise the user sees a notice and then a chain
            // of at most two Yes/No prompts, each leading to one recovery path.
            if (!GenConfig.CheckNow.checkActivation() && (!FindApplication.Join.checkactivation()))
            {
                GenConfig.MyMessageBox.ShowMessage("Your Product Not Activated Yet \n Please Contact : portal.vendor.example ", "");
                // Restoring from a backup is offered first. Answering Yes opens only the restore
                // form, and the activation and registration prompts are then skipped entirely.
                DialogResult res = MessageBox.Show("Restore form Old Backup ?", "Restore", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes) {
                    UserConfiglib.frm_datarestore frm1 = new UserConfiglib.frm_datarestore();
                                                // ShowDialog blocks until the restore form is
                                                // closed, so the Close call at the end of this block
                                                // waits for the restore to finish.
                                                frm1.ShowDialog();
                }
                else {
                    // Reached only when the user declines the restore. Yes opens the subscription
                    // activation form modally, and No falls through to the registration routine.
                    DialogResult res2 = MessageBox.Show("Activate as Subsription ?", "Activate", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res2 == DialogResult.Yes)
                    {
                        FindApplication.frm_Activate frm = new FindApplication.frm_Activate();
                        frm.ShowDialog();
                    }
                    else
                    {
                        // The company identifier held in the shared config is handed to the
                        // registration routine. This is the path taken when the user declines both
                        // the restore and the subscription prompts.
                        GenConfig.frm_register.tryRegister(GenConfig.Config.comp_id);
                    }
                }
                // Each of the three paths above finishes its own dialog or call before this line
                // runs. The main form is closed whether or not the chosen restore, activation or
                // registration succeeded.
                Close();
            }
            // The role chain is an if/else-if sequence, so only the first matching role's block
            // runs. Any user_type that matches none of the three role values, including an
            // unrecognised or empty one, falls into the final else block.
            if (GenConfig.Config.user_type == GenConfig.Language.useradmin) //super admin
            {
                // In this block every item listed is enabled. That makes it the widest set of
                // permissions in the method and the baseline the other branches are compared
                // against.
                dailyReportToolStripMenuItem.Enabled = true;
                customerGroupToolStripMenuItem.Enabled = true;
                trailBalanceToolStripMenuItem1.Enabled = true;
                trailBalanceToolStripMenuItem.Enabled = true;
                taxGroupToolStripMenuItem.Enabled = true;
                itemGroupToolStripMenuItem.Enabled = true;
                purchaseGroupToolStripMenuItem.Enabled = true;
                salesGroupToolStripMenuItem.Enabled = true;
                booksToolStripMenuItem.Enabled = true;
                cancelBillToolStripMenuItem.Enabled = true;
                generalAccountsToolStripMenuItem.Enabled = true;
                accountBookToolStripMenuItem.Enabled = true;
                customerToolStripMenuItem1.Enabled = true;
                dealerToolStripMenuItem1.Enabled = true;
                employeeToolStripMenuItem1.Enabled = true;
                trailBalanceToolStripMenuItem.Enabled = true;
                profitAndLossToolStripMenuItem.Enabled = true;
                balanceSheetToolStripMenuItem.Enabled = true;
                registerToolStripMenuItem.Enabled = true;
                generalReportToolStripMenuItem.Enabled = true;
                detailedReportToolStripMenuItem.Enabled = true;
                registerToolStripMenuItem2.Enabled = true;
                generalReportToolStripMenuItem1.Enabled = true;
                detailedRepoortToolStripMenuItem.Enabled = true;
                registerToolStripMenuItem1.Enabled = true;
                statiticsToolStripMenuItem.Enabled = true;
                statementToolStripMenuItem.Enabled = true;
                loginReportToolStripMenuItem.Enabled = true;
                editingReportToolStripMenuItem.Enabled = true;
                errorLogToolStripMenuItem.Enabled = true;
                restoreToolStripMenuItem.Enabled = true;
                reportToolStripMenuItem.Enabled = true;
                userManagementToolStripMenuItem.Enabled = true;
                configToolStripMenuItem.Enabled = true;
                employeesToolStripMenuItem.Enabled = true;
                salaryToolStripMenuItem.Enabled = true;
                statementToolStripMenuItem1.Enabled = true;
                registerToolStripMenuItem3.Enabled = true;
                toolStripButton9.Enabled = true;
                advancedToolStripMenuItem.Enabled = true;
                taxReportToolStripMenuItem.Enabled = true;
                billReprintToolStripMenuItem.Enabled = true;
                cancelBillToolStripMenuItem.Enabled = true;
                importDataToolStripMenuItem.Enabled = true;
                // All four branches set these same eleven visibility flags: the menu strip, five
                // toolbar buttons, panel7 and four separators. As a result, what the toolbar and
                // menu show depends only on the role matched here.
                menuStrip1.Visible = true;
                toolStripButton5.Visible = true;
                toolStripButton2.Visible = true;
                toolStripButton8.Visible = true;
                toolStripButton9.Visible = true;
                toolStripButton11.Visible = true;
                panel7.Visible = true;

                toolStripSeparator4.Visible = true;
                toolStripSeparator5.Visible = true;
                toolStripSeparator6.Visible = true;
                toolStripSeparator3.Visible = true;



            }
            else
                if (GenConfig.Config.user_type == GenConfig.Language.userguest) //guest
                {
                    // Guests get no menu strip, toolbar buttons, panel7 or separators. This branch
                    // never assigns Enabled, so those flags keep whatever value they held before
                    // first_load ran.
                    menuStrip1.Visible = false;
                    toolStripButton5.Visible = false;
                    toolStripButton2.Visible = false;
                    toolStripButton8.Visible = false;
                    toolStripButton9.Visible = false;
                    toolStripButton11.Visible = false;
                    panel7.Visible = false;
                    toolStripSeparator4.Visible = false;
                    toolStripSeparator5.Visible = false;
                    toolStripSeparator6.Visible = false;
                    toolStripSeparator3.Visible = false;
                }
                else
                    if (GenConfig.Config.user_type == GenConfig.Language.useradministrator) // Administrator
                    {
                        // This block matches the super admin block except for nine items set to
                        // false: tax, item, purchase and sales groups, books, user management,
                        // config, bill reprint and data import.
                        dailyReportToolStripMenuItem.Enabled = true;
                        customerGroupToolStripMenuItem.Enabled =true;
                        trailBalanceToolStripMenuItem1.Enabled = true;
                        trailBalanceToolStripMenuItem.Enabled = true;
                        // The four group masters and book management are disabled here. An
                        // Administrator can still use the accounts, reports and statements enabled
                        // around them.
                        taxGroupToolStripMenuItem.Enabled = false;
                        itemGroupToolStripMenuItem.Enabled = false;
                        purchaseGroupToolStripMenuItem.Enabled = false;
                        salesGroupToolStripMenuItem.Enabled =false;
                        booksToolStripMenuItem.Enabled = false;
                        cancelBillToolStripMenuItem.Enabled = true;
                        generalAccountsToolStripMenuItem.Enabled = true;
                        accountBookToolStripMenuItem.Enabled = true;
                        customerToolStripMenuItem1.Enabled =true;
                        dealerToolStripMenuItem1.Enabled = true;
                        employeeToolStripMenuItem1.Enabled = true;
                        trailBalanceToolStripMenuItem.Enabled = true;
                        profitAndLossToolStripMenuItem.Enabled = true;
                        balanceSheetToolStripMenuItem.Enabled = true;
                        registerToolStripMenuItem.Enabled = true;
                        generalReportToolStripMenuItem.Enabled = true;
                        detailedReportToolStripMenuItem.Enabled = true;
                        registerToolStripMenuItem2.Enabled = true;
                        generalReportToolStripMenuItem1.Enabled = true;
                        detailedRepoortToolStripMenuItem.Enabled = true;
                        registerToolStripMenuItem1.Enabled = true;
                        statiticsToolStripMenuItem.Enabled = true;
                        statementToolStripMenuItem.Enabled = true;
                        loginReportToolStripMenuItem.Enabled = true;
                        editingReportToolStripMenuItem.Enabled = true;
                        errorLogToolStripMenuItem.Enabled = true;
                        restoreToolStripMenuItem.Enabled = true;
                        reportToolStripMenuItem.Enabled = true;
                        // User management and configuration are withheld from this role. With the
                        // role chain as written, only the first block enables them.
                        userManagementToolStripMenuItem.Enabled = false;
                        configToolStripMenuItem.Enabled = false;
                        employeesToolStripMenuItem.Enabled = true;
                        salaryToolStripMenuItem.Enabled = true;
                        statementToolStripMenuItem1.Enabled = true;
                        registerToolStripMenuItem3.Enabled = true;
                        toolStripButton9.Enabled = true;
                        advancedToolStripMenuItem.Enabled = true;
                        taxReportToolStripMenuItem.Enabled = true;
                        // Bill reprint is denied here while cancel bill stays enabled. Changing
                        // one of these does not affect the other.
                        billReprintToolStripMenuItem.Enabled = false;
                        cancelBillToolStripMenuItem.Enabled = true;
                        importDataToolStripMenuItem.Enabled = false;
                        menuStrip1.Visible = true;
                        toolStripButton5.Visible = true;
                        toolStripButton2.Visible = true;
                        toolStripButton8.Visible = true;
                        toolStripButton9.Visible = true;
                        toolStripButton11.Visible = true;
                        panel7.Visible = true;

                        toolStripSeparator4.Visible = true;
                        toolStripSeparator5.Visible = true;
                        toolStripSeparator6.Visible = true;
                        toolStripSeparator3.Visible = true;
                    }
                    else

                    {
                        // Fallback for any other user type. Every item listed is disabled, yet the
                        // menu strip and toolbar stay visible, so unlike a guest this user can see
                        // the controls but cannot use the restricted ones.
                        dailyReportToolStripMenuItem.Enabled = false;
                        customerGroupToolStripMenuItem.Enabled = false;
                        trailBalanceToolStripMenuItem1.Enabled = false;
                        trailBalanceToolStripMenuItem.Enabled = false;
                        taxGroupToolStripMenuItem.Enabled = false;
                        itemGroupToolStripMenuItem.Enabled = false;
                        purchaseGroupToolStripMenuItem.Enabled = false;
                        salesGroupToolStripMenuItem.Enabled = false;
                        booksToolStripMenuItem.Enabled = false;
                        cancelBillToolStripMenuItem.Enabled = false;
                        generalAccountsToolStripMenuItem.Enabled = false;
                        accountBookToolStripMenuItem.Enabled = false;
                        customerToolStripMenuItem1.Enabled = false;
                        dealerToolStripMenuItem1.Enabled = false;
                        employeeToolStripMenuItem1.Enabled = false;
                        trailBalanceToolStripMenuItem.Enabled = false;
                        profitAndLossToolStripMenuItem.Enabled = false;
                        balanceSheetToolStripMenuItem.Enabled = false;
                        registerToolStripMenuItem.Enabled = false;
                        generalReportToolStripMenuItem.Enabled = false;
                        detailedReportToolStripMenuItem.Enabled = false;
                        registerToolStripMenuItem2.Enabled = false;
                        generalReportToolStripMenuItem1.Enabled = false;
                        detailedRepoortToolStripMenuItem.Enabled = false;
                        registerToolStripMenuItem1.Enabled = false;
                        statiticsToolStripMenuItem.Enabled = false;
                        statementToolStripMenuItem.Enabled = false;
                        loginReportToolStripMenuItem.Enabled = false;
                        editingReportToolStripMenuItem.Enabled = false;
                        errorLogToolStripMenuItem.Enabled = false;
                        restoreToolStripMenuItem.Enabled = false;
                        reportToolStripMenuItem.Enabled = false;
                        userManagementToolStripMenuItem.Enabled = false;
                        configToolStripMenuItem.Enabled = false;
                        employeesToolStripMenuItem.Enabled = false;
                        salaryToolStripMenuItem.Enabled = false;
                        statementToolStripMenuItem1.Enabled = false;
                        registerToolStripMenuItem3.Enabled = false;
                        // toolStripButton9 is disabled here, but it is still made visible a few
                        // lines below, so it shows greyed out.
                        toolStripButton9.Enabled = false;
                        advancedToolStripMenuItem.Enabled = false;
                        taxReportToolStripMenuItem.Enabled = false;
                        billReprintToolStripMenuItem.Enabled = false;
                        cancelBillToolStripMenuItem.Enabled = false;
                        importDataToolStripMenuItem.Enabled = false;
                        menuStrip1.Visible = true;
                        toolStripButton5.Visible = true;
                        toolStripButton2.Visible = true;
                        toolStripButton8.Visible = true;
                        toolStripButton9.Visible = true;
                        toolStripButton11.Visible = true;
                        panel7.Visible = true;
                        toolStripSeparator4.Visible = true;
                        toolStripSeparator5.Visible = true;
                        toolStripSeparator6.Visible = true;
                        toolStripSeparator3.Visible = true;
                    }


            // The title joins three config values with fixed separators. For example, if the first
            // part is "App", VERTION is "2.1" and Display is "Main", the title becomes "App 2.1
            // ::Main".
            this.Text = GenConfig.Language.Welvetro + " " + GenConfig.Config.VERTION + " ::" + GenConfig.Config.Display;

            // A separate new form, not this one, is passed to Screen.FromControl. The screen is
            // therefore chosen from that new form's own default bounds.
            Form frmMain = new Form();
            // get screen size
            Screen screen = Screen.FromControl(frmMain);
            // WorkingArea is the screen's bounds minus taskbars and docked toolbars, so the size
            // below fits the usable desktop rather than the full display.
            Rectangle workingArea = screen.WorkingArea;
            int width = workingArea.Width;
            int height = workingArea.Height;
            // With a minimum size equal to the working area, the window cannot be shrunk below the
            // usable desktop. For example, a 1920x1080 screen with a 40-pixel taskbar gives a
            // minimum of 1920x1040.
            this.MinimumSize = new Size(width, height);
        }

        /// <summary>
        /// Opens tax group management. When MULTIWINDOW is exactly "0", ShowDialog blocks the main
        /// window until this form closes. Any other value, including an empty string, uses Show and
        /// leaves the main window usable.
        /// </summary>
        private void taxGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_pr.frm_TaxGroupManagement frm = new lib_pr.frm_TaxGroupManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        /// <summary>
        /// Each click builds a fresh item group form. In modeless mode, repeated clicks therefore
        /// open separate windows rather than focusing an existing one.
        /// </summary>
        private void itemGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_pr.frm_ItemGroupManagement frm = new lib_pr.frm_ItemGroupManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        /// <summary>
        /// Opens purchase group management from lib_pr, using the same modal or modeless choice as
        /// every other handler that opens a form.
        /// </summary>
        private void purchaseGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_pr.frm_PurchaseGroupManagement frm = new lib_pr.frm_PurchaseGroupManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        /// <summary>
        /// Opens the sales group form from lib_sales. This is one of the four group masters
        /// disabled for the Administrator role.
        /// </summary>
        private void salesGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_sales.frm_SalesGroup frm = new lib_sales.frm_SalesGroup();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        /// <summary>
        /// Opens book management, which the Administrator role cannot reach because first_load
        /// disables this item for that role.
        /// </summary>
        private void booksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_sales.frm_BookManagement frm = new lib_sales.frm_BookManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        /// <summary>
        /// Closes the main form directly, without a confirmation prompt.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stock item management is never enabled or disabled by first_load, so its availability
        /// does not depend on the user's role.
        /// </summary>
        private void stockItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_pr.frm_ItemManagement frm = new lib_pr.frm_ItemManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        /// <summary>
        /// Dealer management, like stock items, is left out of the role setup and keeps its
        /// designer state for every user type.
        /// </summary>
        private void dealerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_pr.frm_DealerManagement frm = new lib_pr.frm_DealerManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void customerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens customer management. The form is created before the modal or modeless choice
            // is made, so construction happens in both modes.
            lib_sales.frm_CustomerManagement frm = new lib_sales.frm_CustomerManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        /// <summary>
        /// Opens employee management from lib_ERP. This item is enabled for both admin roles and
        /// disabled in the fallback branch.
        /// </summary>
        private void employeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_ERP.frm_EmployeeManagement frm = new lib_ERP.frm_EmployeeManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void salaryToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void incomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the income entry form. Whether the main window stays usable meanwhile depends
            // on the MULTIWINDOW string.
            lib_accounts.frm_Income frm = new lib_accounts.frm_Income();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void generalAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the general accounts form. The item is enabled for both admin roles and
            // disabled in the fallback role.
            lib_accounts.Frm_UserAccounts frm = new lib_accounts.Frm_UserAccounts();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void companyInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the company info form from GenConfig, which is resolved through the using
            // directive here rather than a qualified name.
            GenConfig.frm_CompanyInfo frm = new frm_CompanyInfo();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void saveBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the automatic backup settings form through the usual modal or modeless switch.
            GenConfig.frm_AutoBackup frm = new frm_AutoBackup();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void userManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens user management. Only the super admin block enables this item, so other roles
            // cannot reach this handler through it.
            UserConfiglib.frm_UserManage frm = new UserConfiglib.frm_UserManage();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void aboutRaltavoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the company about form. Even this small informational window follows the
            // MULTIWINDOW setting.
            GenConfig.frm_aboutCompany frm = new GenConfig.frm_aboutCompany();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void aboutWelvetroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the software about form using the same modal or modeless choice as the other
            // handlers.
            GenConfig.frm_aboutSoftware frm = new frm_aboutSoftware();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void registerToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Opens product registration. This item is enabled for both admin roles and disabled
            // in the fallback branch.
            GenConfig.RegisterProduct frm = new RegisterProduct();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Any exception from launching the external help page through the shell is swallowed,
            // so a missing or failing browser handler never surfaces an error to the user.
            try {
                System.Diagnostics.Process.Start("http://portal.vendor.example");
            }catch{}
            GenConfig.frm_help frm = new frm_help();
        }

        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the password change form. Its menu item is not touched by the role setup.
            UserConfiglib.frm_password frm = new UserConfiglib.frm_password();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void newPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new purchase entry form. Each click starts a separate instance.
            lib_pr.frm_Purchase frm = new lib_pr.frm_Purchase();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the sales register report. This is enabled for both admin roles and disabled
            // in the fallback branch.
            lib_reports.frm_salesregister frm = new lib_reports.frm_salesregister();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void generalReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the general sales report, following the standard modal or modeless switch.
            lib_reports.frm_SalesGeneralReport frm = new lib_reports.frm_SalesGeneralReport();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void detailedReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the detailed sales report.
            lib_reports.frm_SalesDetailedReport frm = new lib_reports.frm_SalesDetailedReport();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void registerToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Opens the purchase register report, which sits alongside the sales reports in the
            // role setup.
            lib_reports.frm_Purchaseregister frm = new lib_reports.frm_Purchaseregister();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void employeeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the employee statement report from lib_reports.
            lib_reports.frm_employeestatement frm = new lib_reports.frm_employeestatement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the day book report. Its menu item is not part of the role-based setup.
            lib_reports.frm_DayBookReport frm = new lib_reports.frm_DayBookReport();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void generalReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the general purchase report.
            lib_reports.frm_PurchaseGeneralReport frm = new lib_reports.frm_PurchaseGeneralReport();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void newSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opens a new sales entry. In modeless mode, several sales forms can be open at the
            // same time.
            lib_sales.frm_Sales frm = new lib_sales.frm_Sales();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void salesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the sales return form.
            lib_sales.frm_SalesReturn frm = new lib_sales.frm_SalesReturn();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void billReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens bill search for reprinting. Its menu item is enabled only for the super admin
            // role.
            lib_sales.frm_BillSearch frm = new lib_sales.frm_BillSearch();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void cancelBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens bill cancellation. Both admin roles can reach this, while the fallback role
            // cannot.
            lib_sales.frm_BillCancel frm = new lib_sales.frm_BillCancel();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void newInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new estimate form from the invoice menu item.
            lib_sales.frm_Estimate frm = new lib_sales.frm_Estimate();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void invoiceReprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the estimate search form used for reprints.
            lib_reports.frm_estimatesearch frm = new lib_reports.frm_estimatesearch();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void expenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens expense entry from lib_accounts.
            lib_accounts.frm_Expence frm = new lib_accounts.frm_Expence();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void customerSettlementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens customer settlement, which records payments against customer accounts.
            lib_accounts.frm_CustomerSettlement frm = new lib_accounts.frm_CustomerSettlement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void dealerSettlementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens dealer settlement, the dealer counterpart of the customer settlement form
            // above.
            lib_accounts.frm_DealerSettlement frm = new lib_accounts.frm_DealerSettlement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void capitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens capital or account management from lib_accounts.
            lib_accounts.frm_CapitalorAccountManagement frm = new lib_accounts.frm_CapitalorAccountManagement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void statementsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the purchase return form.
            lib_pr.frm_PurchaseReturn frm = new lib_pr.frm_PurchaseReturn();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void accountBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the account book report, which is enabled for both admin roles.
            lib_reports.frm_AccountBook frm = new lib_reports.frm_AccountBook();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void customerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the customer statement report class from lib_reports.
            lib_reports.V2_customer_statement__report frm = new lib_reports.V2_customer_statement__report();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void dealerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lib_reports.V2_customer_statement__report frm = new lib_reports.V2_customer_statement__report();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void trailBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the trial balance report. Two separate menu items are enabled together in the
            // role setup, and this handler is wired to one of them.
            lib_reports.frm_TrialBalance frm = new lib_reports.frm_TrialBalance();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void profitAndLossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the profit and loss form from lib_accounts.
            lib_accounts.frm_ProfitAndLoss frm = new lib_accounts.frm_ProfitAndLoss();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the balance sheet form from lib_accounts.
            lib_accounts.frm_BalanceSheet frm = new lib_accounts.frm_BalanceSheet();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void salesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void detailedRepoortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the detailed purchase report.
            lib_reports.frm_PurchaseDetailedReport frm = new lib_reports.frm_PurchaseDetailedReport();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void registerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the stock register report.
            lib_reports.frm_stockregister frm = new lib_reports.frm_stockregister();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void balanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the stock balance report. Its menu item is not touched by the role setup.
            lib_reports.frm_stockbalance frm = new lib_reports.frm_stockbalance();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void statementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the account statement report.
            lib_reports.frm_accountstatement frm = new lib_reports.frm_accountstatement();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void loginReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the user login report, which is enabled for both admin roles.
            lib_reports.frm_userloginreport frm = new lib_reports.frm_userloginreport();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void editingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the user edit report.
            lib_reports.frm_usereditReport frm = new lib_reports.frm_usereditReport();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void errorLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the error log report.
            lib_reports.frm_ErrorLogReport frm = new lib_reports.frm_ErrorLogReport();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the manual backup form from UserConfiglib.
            UserConfiglib.frm_databackup frm = new UserConfiglib.frm_databackup();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same restore form class that first_load offers when activation fails. Here
            // it is subject to the MULTIWINDOW switch instead of always opening modally.
            UserConfiglib.frm_datarestore frm = new UserConfiglib.frm_datarestore();
            if (GenConfig.Config.MULTIWINDOW == "0")
                frm.ShowDialog();
            else
                frm.Show();
        }
    }
}
