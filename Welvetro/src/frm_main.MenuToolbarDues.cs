/*
 * Handles the main window's menu and toolbar clicks, mostly by creating a new instance of a form
 * from another library and showing it. Most handlers use the shared setting
 * GenConfig.Config.MULTIWINDOW to choose how the form opens: the exact string "0" opens it modally
 * with ShowDialog, and any other value opens it modeless with Show. A later group of handlers
 * ignores that setting and always opens its form modally. Two timers drive the window: one
 * rewrites a clock label, and the other starts a dues load and then switches itself off. That dues
 * load shares a busy flag with the refresh button so that Load_Dues is not entered twice. Key
 * presses on the form are collected into a buffer, and the buffer is checked when Enter is
 * pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvetro
{
    public partial class frm_main : Form
    {
        #region Menu Processing

        /// <summary>
        /// Most handlers below use the same opening pattern. Each click creates a new form object.
        /// When MULTIWINDOW equals "0", ShowDialog blocks here until the user closes the form, and
        /// the return skips Show. Otherwise Show returns at once and the main window stays usable,
        /// so repeated clicks open several copies side by side. The comparison is ordinal string
        /// equality, so values such as "1", " 0" or null all take the modeless branch.
        /// </summary>
        private void configToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GenConfig.frm_settings ss = new GenConfig.frm_settings();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                // The return is needed because a form closed from ShowDialog is hidden rather than
                // disposed. Without the return, the Show call below would reopen the same form as
                // a modeless window as soon as the dialog closed.
                ss.ShowDialog();
                return;
            }
            ss.Show();
        }

        /// <summary>
        /// Opens the employee statement report, following the MULTIWINDOW rule above.
        /// </summary>
        private void statementToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lib_reports.frm_employeestatement ss = new lib_reports.frm_employeestatement();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                ss.ShowDialog();
                return;
            }
            ss.Show();
        }

        /// <summary>
        /// Closes this main form. Its FormClosing and FormClosed events are raised first, and any
        /// FormClosing handler that cancels will keep the window open.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the password form, following the same modal or modeless rule.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            UserConfiglib.frm_password fp = new UserConfiglib.frm_password();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fp.ShowDialog();
                return;
            }
            fp.Show();
        }

        /// <summary>
        /// Opens the backup report. Like every handler here, it creates a fresh instance, so no
        /// state carries over from an earlier opening of this report.
        /// </summary>
        private void reportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_reports.frm_backupReport fr = new lib_reports.frm_backupReport();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fr.ShowDialog();
                return;
            }
            fr.Show();
        }

        /// <summary>
        /// Rewrites the clock label on every tick using a 12-hour format with a leading space. For
        /// example, at 14:05:09 the label reads " 02:05 09 PM", with a colon between hours and
        /// minutes and a space before the seconds. The AM/PM text comes from the current culture,
        /// so its wording can differ between machines.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lbl_time.Text = DateTime.Now.ToString(" hh:mm ss tt");
        }

        /// <summary>
        /// Opens the sales return form, following the MULTIWINDOW rule.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            lib_sales.frm_SalesReturn fps = new lib_sales.frm_SalesReturn();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fps.ShowDialog();
                return;
            }
            fps.Show();
        }

        /// <summary>
        /// Opens the sales form, following the MULTIWINDOW rule.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            lib_sales.frm_Sales fs = new lib_sales.frm_Sales();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fs.ShowDialog();
                return;
            }
            fs.Show();
        }

        /// <summary>
        /// Opens the same order form as newOrderToolStripMenuItem_Click, so the toolbar button and
        /// the menu entry behave identically.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            lib_sales.frm_Order fo = new lib_sales.frm_Order();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fo.ShowDialog();
                return;
            }
            fo.Show();
        }

        /// <summary>
        /// Opens the purchase form, following the MULTIWINDOW rule.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            lib_pr.frm_Purchase fp = new lib_pr.frm_Purchase();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fp.ShowDialog();
                return;
            }
            fp.Show();
        }

        /// <summary>
        /// Opens the purchase return form, following the MULTIWINDOW rule.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            lib_pr.frm_PurchaseReturn fpr = new lib_pr.frm_PurchaseReturn();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fpr.ShowDialog();
                return;
            }
            fpr.Show();
        }

        /// <summary>
        /// Opens the stock balance report. balanceBatchWiseToolStripMenuItem_Click opens a separate
        /// second version of this report.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            lib_reports.frm_stockbalance fsb = new lib_reports.frm_stockbalance();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fsb.ShowDialog();
                return;
            }
            fsb.Show();
        }

        /// <summary>
        /// Opens the stock register report, following the MULTIWINDOW rule.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            lib_reports.frm_stockregister fsr = new lib_reports.frm_stockregister();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fsr.ShowDialog();
                return;
            }
            fsr.Show();
        }

        /// <summary>
        /// Opens the data backup form. In modal mode the main window cannot be used until the
        /// backup form is closed.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            UserConfiglib.frm_databackup db = new UserConfiglib.frm_databackup();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                db.ShowDialog();
                return;
            }
            db.Show();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Starts an external program by name without waiting for it. Process.Start locates it
            // through the system search path, and no exception handling surrounds this call.
            System.Diagnostics.Process.Start("calc");
        }

        private void salesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

          private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

          /// <summary>
          /// Opens the stock report, following the MULTIWINDOW rule.
          /// </summary>
          private void statiticsToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Stock_Report fr = new lib_reports.frm_Stock_Report();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
          }

        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler and the next three differ only in which GST report form they create: sales,
        /// sales return, purchase and purchase return.
        /// </summary>
        private void salesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lib_reports.frm_gst_Sales fr = new lib_reports.frm_gst_Sales();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fr.ShowDialog();
                return;
            }
            fr.Show();
        }

        private void salesReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lib_reports.frm_gst_SalesReturn fr = new lib_reports.frm_gst_SalesReturn();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fr.ShowDialog();
                return;
            }
            fr.Show();
        }

        private void purchaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lib_reports.frm_gst_Purchase fr = new lib_reports.frm_gst_Purchase();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fr.ShowDialog();
                return;
            }
            fr.Show();
        }

        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lib_reports.frm_gst_PurchaseReturn fr = new lib_reports.frm_gst_PurchaseReturn();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fr.ShowDialog();
                return;
            }
            fr.Show();
        }

        /// <summary>
        /// Opens the profit statement report, following the MULTIWINDOW rule.
        /// </summary>
        private void profitStatementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lib_reports.frm_ProfitStatement fr = new lib_reports.frm_ProfitStatement();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fr.ShowDialog();
                return;
            }
            fr.Show();
        }

          private void panel3_Paint(object sender, PaintEventArgs e)
          {

          }

          private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
          {
             
          }

          /// <summary>
          /// Busy flag shared by timer2_Tick and btn_refresh_Click. A value of 1 means no dues load
          /// is running, and 0 means Load_Dues is in progress. Both handlers return at once on 0,
          /// so a request that arrives during a load is dropped rather than queued. The flag only
          /// has an effect if Load_Dues lets one of these handlers run again before it returns.
          /// </summary>
          private int loop = 1;

          private void timer2_Tick(object sender, EventArgs e)
          {
              // Switched off before anything else, so this handler does its work once each time
              // timer2 is enabled. Nothing in this method turns the timer back on, including the
              // early return below.
              timer2.Enabled = false;
              if (loop == 0) return;

              // Any exception from Load_Dues is swallowed, so a failed load shows the user
              // nothing. The finally block sets the flag back to 1 on both the success and the
              // failure path, so one failed load cannot block every later refresh.
              try
              {
                  loop = 0;
                  this.Load_Dues();
                  loop = 1;
              }
              catch
              {
              }
              finally
              {
                  loop = 1;
              }
          }

          /// <summary>
          /// Manual counterpart of timer2_Tick, with the same flag and the same error handling.
          /// Unlike the tick handler it does not touch timer2, so it can run any number of times.
          /// </summary>
          private void btn_refresh_Click(object sender, EventArgs e)
          {
              if (loop == 0) return;

              try
              {
                  loop = 0;
                  this.Load_Dues();
                  loop = 1;
              }
              catch
              {
              }
              finally
              {
                  loop = 1;
              }
          }

          /// <summary>
          /// frm_Due.show is called directly on the type. It receives the direction as the string
          /// "Payable" or "Receivable" plus a cutoff moment. This handler passes the current time,
          /// the same arguments as p1_Click.
          /// </summary>
          private void pendingPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Payable", DateTime.Now);
          }

          /// <summary>
          /// Same as r1_Click: receivables with the current time as the cutoff.
          /// </summary>
          private void pendingReceiptsToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Receivable", DateTime.Now);
          }

          /// <summary>
          /// The p2 to p4 buttons, and r2 to r4 below, pass the current time moved forward by 5, 10
          /// or 15 days, keeping the time of day. For example, clicking p3 at 09:30 passes 09:30
          /// ten days ahead.
          /// </summary>
          private void p2_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Payable", DateTime.Now.AddDays(5));
          }

          /// <summary>
          /// Payables with a cutoff ten days after the current moment.
          /// </summary>
          private void p3_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Payable", DateTime.Now.AddDays(10));
          }

          /// <summary>
          /// Payables with a cutoff fifteen days after the current moment.
          /// </summary>
          private void p4_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Payable", DateTime.Now.AddDays(15));
          }

          /// <summary>
          /// Receivables with the current time as the cutoff, the same arguments as
          /// pendingReceiptsToolStripMenuItem_Click.
          /// </summary>
          private void r1_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Receivable", DateTime.Now);
          }

          /// <summary>
          /// Receivables with a cutoff five days after the current moment.
          /// </summary>
          private void r2_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Receivable", DateTime.Now.AddDays(5));
          }

          /// <summary>
          /// Receivables with a cutoff ten days after the current moment.
          /// </summary>
          private void r3_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Receivable", DateTime.Now.AddDays(10));
          }

          /// <summary>
          /// Receivables with a cutoff fifteen days after the current moment.
          /// </summary>
          private void r4_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Receivable", DateTime.Now.AddDays(15));
          }

          /// <summary>
          /// Opens the reorder statement report, following the MULTIWINDOW rule.
          /// </summary>
          private void reorderStatementToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_ReOrder fr = new lib_reports.frm_ReOrder();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
          }

          /// <summary>
          /// Payables with the current time as the cutoff, the same arguments as
          /// pendingPaymentsToolStripMenuItem_Click.
          /// </summary>
          private void p1_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Due.show("Payable", DateTime.Now);
          }

        /// <summary>
        /// Opens the trial balance report, following the MULTIWINDOW rule.
        /// </summary>
        private void trailBalanceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lib_reports.frm_TrialBalance fr = new lib_reports.frm_TrialBalance();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fr.ShowDialog();
                return;
            }
            fr.Show();
        }

          /// <summary>
          /// Always shows the login form modally, whatever MULTIWINDOW holds. Because ShowDialog
          /// blocks, first_load runs only after that dialog has closed, whatever the dialog's
          /// result was.
          /// </summary>
          private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
          {
              frm_login2 ff = new frm_login2();
              ff.ShowDialog();
              first_load();     
          }

          private void changeRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Passes the company id held in GenConfig.Config to the registration routine. No
              // form is created in this handler itself.
              GenConfig.frm_register.tryRegister(GenConfig.Config.comp_id);           
          }

          private void cashTransferToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the cash transfer form from the accounts library, following the MULTIWINDOW
              // rule.
              lib_accounts.frm_Transfer fr = new lib_accounts.frm_Transfer();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
          }

          /// <summary>
          /// The search handlers from here on each open their own search form, following the same
          /// modal or modeless rule.
          /// </summary>
          private void salesReturnSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_sales.frm_SRSearch fr = new lib_sales.frm_SRSearch();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
              
          }

          private void purchaseSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_pr.frm_PurchaseSearch fr = new lib_pr.frm_PurchaseSearch();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
          }

          private void purchaseReturnSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_pr.PRSearch fr = new lib_pr.PRSearch();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
          }

          /// <summary>
          /// Opens the barcode generation form. printBarcodeToolStripMenuItem_Click opens a
          /// different barcode form from lib_pr.
          /// </summary>
          private void generateBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_barcode fr = new lib_reports.frm_barcode();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
          }

          /// <summary>
          /// Opens the GSTR1 report, following the MULTIWINDOW rule.
          /// </summary>
          private void gSTR1ToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_gst_R1 fr = new lib_reports.frm_gst_R1();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
          }

          /// <summary>
          /// Opens the customer group form, following the MULTIWINDOW rule.
          /// </summary>
          private void customerGroupToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_sales.frm_CustomerGroup fr = new lib_sales.frm_CustomerGroup();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();
              
          }

          /// <summary>
          /// Opens the day-wise sales tax summary. taxReportByMonthToolStripMenuItem_Click opens
          /// the month-wise version.
          /// </summary>
          private void taxReportByDateToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_TaxSummery fr = new lib_reports.frm_TaxSummery();
               if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show();             
          }

          /// <summary>
          /// Opens the search for cancelled bills, following the MULTIWINDOW rule.
          /// </summary>
          private void canceledBillsToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_sales.frm_CanceledBillSearch fr = new lib_sales.frm_CanceledBillSearch();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fr.ShowDialog();
                  return;
              }
              fr.Show(); 
          }

         
          /// <summary>
          /// Same form as toolStripButton10_Click.
          /// </summary>
          private void newOrderToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_sales.frm_Order frm = new lib_sales.frm_Order();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  frm.ShowDialog();
                  return;
              }
              frm.Show();
          }

          /// <summary>
          /// Opens the estimate form. estimate2ToolStripMenuItem_Click opens a second estimate form
          /// and always shows it modally.
          /// </summary>
          private void toolStripButton1_Click(object sender, EventArgs e)
          {
              lib_sales.frm_Estimate fe = new lib_sales.frm_Estimate();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fe.ShowDialog();
                  return;
              }
              fe.Show();   
          }

          /// <summary>
          /// Builds a typed key sequence in the input_code field across KeyDown events. Enter ends
          /// the sequence, and every other key adds one character. Any exception is swallowed, so
          /// an unexpected key or a failure inside Do never reaches the user.
          /// </summary>
          private void frm_main_KeyDown(object sender, KeyEventArgs e)
          {
              try
              {
                  // Enter is the only key that consumes and then clears the buffer. The buffer is
                  // cleared whether or not Do ran, so each sequence is checked once.
                  if (e.KeyCode == Keys.Enter)
                  {
                      // Do runs only for three or more characters. A bare Enter, or one or two
                      // keys followed by Enter, just resets the buffer.
                      if (input_code.Length > 2)
                      {
                          Do(input_code);
                      }
                      input_code = "";
                  }
                  else
                  {
                      // The cast turns the key's enum value into the character with that code.
                      // Letter keys become A to Z and top-row digits become 0 to 9, whatever the
                      // Shift or Caps Lock state. Other keys add whichever character shares their
                      // code; for example, Left arrow (37) adds '%'.
                      input_code+=(char) e.KeyCode;
                  }
              }
              catch { }

          }
          /// <summary>
          /// Compares the whole buffer to a fixed sequence, ignoring case. Typing Q, A, Z and then
          /// Enter builds "QAZ" and opens frm_login2 as a dialog. Earlier keystrokes stay in the
          /// buffer until the next Enter, so "XQAZ" does not match.
          /// </summary>
          private void Do(String key)
          {
              if (key.ToUpper() == "QAZ")
              {
                  try
                  {
                      frm_login2 f3 = new frm_login2();
                      f3.ShowDialog();
                  }
                  catch { }
              }
          }

          /// <summary>
          /// From here on, several handlers call ShowDialog directly and ignore MULTIWINDOW. The
          /// main window therefore stays blocked until their forms close, even in multi-window
          /// mode.
          /// </summary>
          private void newManufacturingToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_sales.frm_Manufacturing fe = new lib_sales.frm_Manufacturing();              
                  fe.ShowDialog(); 
          }

          private void productionReportSalesToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the manufacturing production report on sales, always modally.
              lib_reports.frm_Manuf_Product_Report_Sales_ fe = new lib_reports.frm_Manuf_Product_Report_Sales_();
              fe.ShowDialog();
          }

          private void conceptionReportPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the manufacturing consumption report on purchases, always modally.
              lib_reports.frm_Manuf_Conception_Report_Purchase fe = new lib_reports.frm_Manuf_Conception_Report_Purchase();
              fe.ShowDialog();
          }

          private void summeryReportToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Manuf_Summery_Report fe = new lib_reports.frm_Manuf_Summery_Report();
              fe.ShowDialog();
          }


          private void productionCancelToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the production cancel form from the sales library, always modally.
              lib_sales.frm_ProductionCancel fe = new lib_sales.frm_ProductionCancel();
              fe.ShowDialog();
          }

          private void searchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Manuf_Searchcs fe = new lib_reports.frm_Manuf_Searchcs();
              fe.ShowDialog();
          }

          /// <summary>
          /// Opens the second estimate form, always modally.
          /// </summary>
          private void estimate2ToolStripMenuItem_Click(object sender, EventArgs e)
          {
            lib_sales.frm_Estimate2  fe = new lib_sales.frm_Estimate2 ();
            fe.ShowDialog();

          }

          private void estimate2SearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_sales.frm_EstimateSearch2 fe = new lib_sales.frm_EstimateSearch2();
              fe.ShowDialog();
          }

          private void orderSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the order search form, always modally, unlike the order form itself, which
              // follows MULTIWINDOW.
              lib_sales.frm_OrderSearch fe = new lib_sales.frm_OrderSearch();
              fe.ShowDialog();
          }

          private void summeryToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the second stock summary report, always modally.
              lib_reports.frm_stocksummery2 fe = new lib_reports.frm_stocksummery2();
              fe.ShowDialog();
          }

          private void agedReportToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the stock aged report, always modally.
              lib_reports.frm_StockAgedReport fe = new lib_reports.frm_StockAgedReport();
              fe.ShowDialog();
          }

          private void customerSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {

              // The customer and dealer search handlers below all open their forms modally, one
              // per click.
              lib_reports.frm_Customer_Search fe = new lib_reports.frm_Customer_Search();
              fe.ShowDialog();
          }

          private void customerSalesSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {

              lib_reports.frm_Customer_Sales_Search fe = new lib_reports.frm_Customer_Sales_Search();
              fe.ShowDialog();
          }

          private void customerProductSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Customer_Sales_ProductSearch fe = new lib_reports.frm_Customer_Sales_ProductSearch();
              fe.ShowDialog();
          }

          private void dealerSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Dealer_Search fe = new lib_reports.frm_Dealer_Search();
              fe.ShowDialog();
          }

          private void dealerPurchaseSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Dealer_Sales_Search fe = new lib_reports.frm_Dealer_Sales_Search();
              fe.ShowDialog();
          }

          private void dealerProductSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {

              lib_reports.frm_Dealer_Purchase_ProductSearch fe = new lib_reports.frm_Dealer_Purchase_ProductSearch();
              fe.ShowDialog();
          }

          /// <summary>
          /// Opens the stock item search form, always modally.
          /// </summary>
          private void itemSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_Stock_Item_Search fe = new lib_reports.frm_Stock_Item_Search();
              fe.ShowDialog();
          }

          private void productionToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Calls the manufacture add-on's registration routine. No form is created in this
              // handler.
              Addon.Manufacture.tryRegister();   
          }

          private void balanceBatchWiseToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the batch-wise version of the stock balance report, following the
              // MULTIWINDOW rule again.
              lib_reports.frm_stockbalance2 fsb = new lib_reports.frm_stockbalance2();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();
              
          }

          private void payNowToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the salary management form from the ERP library, following the MULTIWINDOW
              // rule.
              lib_ERP.frm_SalaryManagement fsb = new lib_ERP.frm_SalaryManagement ();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  
          }

          private void alocateToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the salary allocation form from the ERP library, following the MULTIWINDOW
              // rule.
              lib_ERP.frm_SalaryAlocate fsb = new lib_ERP.frm_SalaryAlocate();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  

          }

          /// <summary>
          /// Opens the serial number search, following the MULTIWINDOW rule.
          /// </summary>
          private void serialNumberSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_reports.frm_SerialNumberSearch fsb = new lib_reports.frm_SerialNumberSearch ();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  
          }

          private void serviceToolStripMenuItem2_Click(object sender, EventArgs e)
          {
              // Calls the service add-on's registration routine, the same way
              // productionToolStripMenuItem_Click does for manufacture.
              Addon.Service.tryRegister();
          }

          private void customerStatementToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the customer statement search, following the MULTIWINDOW rule.
              lib_reports.frm_Customer_SearchStatement fsb = new lib_reports.frm_Customer_SearchStatement();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  
          }

          private void dealerPurchaseStatementToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the dealer statement search, following the MULTIWINDOW rule.
              lib_reports.frm_Dealer_SearchStatement fsb = new lib_reports.frm_Dealer_SearchStatement();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  
          }

          private void stockItemPhotosToolStripMenuItem_Click(object sender, EventArgs e)
          {
              lib_pr.frm_ItemImages fsb = new lib_pr.frm_ItemImages();
              // Set before either show call, so the value is already in place when the form loads.
              // In modal mode it must also be set before ShowDialog, because that call blocks
              // until the form closes.
              fsb.item_edit = true;
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  
          }

          private void summeryToolStripMenuItem1_Click(object sender, EventArgs e)
          {
               // Opens the full GST summary report, following the MULTIWINDOW rule.
               lib_reports.frm_gst_SSRPPRFULL fsb = new lib_reports.frm_gst_SSRPPRFULL ();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  
          }

          private void importDataToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // The import form is always modal, so the main window cannot be used while an import
              // form is open.
              GenConfig.frm_import  fsb = new GenConfig.frm_import();
                  fsb.ShowDialog();        
          }

          private void statementBasicToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the basic account statement, following the MULTIWINDOW rule.
              lib_reports.frm_accountstatementBasic fsb = new lib_reports.frm_accountstatementBasic();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  
          }

          private void detailedReportToolStripMenuItem1_Click(object sender, EventArgs e)
          {

          }

          private void vATReportToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // The VAT report entry opens the detailed report form, following the MULTIWINDOW
              // rule.
              lib_reports.frm_DetailedReport fsb = new lib_reports.frm_DetailedReport();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();
          }

          private void taxReportByMonthToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the month-wise sales tax summary, following the MULTIWINDOW rule.
              lib_reports.frm_TaxSummeryMonth fsb = new lib_reports.frm_TaxSummeryMonth();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();
          }

          private void purchaseTaxByDayToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the day-wise purchase tax summary, following the MULTIWINDOW rule.
              lib_reports.frm_TaxSummeryPurchase fsb = new lib_reports.frm_TaxSummeryPurchase();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();
          }

          private void purchaseTaxByMonthToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the month-wise purchase tax summary, following the MULTIWINDOW rule.
              lib_reports.frm_TaxSummeryMonthPurchase fsb = new lib_reports.frm_TaxSummeryMonthPurchase();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();
          }

          private void masterToolStripMenuItem_Click(object sender, EventArgs e)
          {

          }

          private void itemsToolStripMenuItem_Click(object sender, EventArgs e)
          {

          }

          private void updateStatusToolStripMenuItem_Click(object sender, EventArgs e)
          {

          }

          private void searchToolStripMenuItem1_Click(object sender, EventArgs e)
          {

          }

          private void productSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the product search form from lib_pr, following the MULTIWINDOW rule.
              lib_pr.frm_BarcodeSearch fsb = new lib_pr.frm_BarcodeSearch();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();
          }

          private void printBarcodeToolStripMenuItem_Click(object sender, EventArgs e)
          {
                // Opens the advanced barcode printing form, following the MULTIWINDOW rule.
                lib_pr.frm_BarcodeAdvanced  fsb = new lib_pr.frm_BarcodeAdvanced ();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();
               
          }

          private void dailyReportToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the daily report, following the MULTIWINDOW rule.
              lib_reports.frm_DailyReport fsb = new lib_reports.frm_DailyReport();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();  

          }

          private void salesReportToolStripMenuItem1_Click(object sender, EventArgs e)
          {

          }

          private void detailedReportToolStripMenuItem2_Click(object sender, EventArgs e)
          {
              // Opens the detailed per-user sales report, following the MULTIWINDOW rule.
              lib_reports.frm_UserSalesReport fsb = new lib_reports.frm_UserSalesReport ();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();

          }

          private void summeryToolStripMenuItem2_Click(object sender, EventArgs e)
          {
              // Opens the per-user sales summary, following the MULTIWINDOW rule.
              lib_reports.frm_UserSalesReportSummery fsb = new lib_reports.frm_UserSalesReportSummery();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show();
          }

          private void daySetupToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Day setup is always modal, whatever MULTIWINDOW holds.
              GenConfig.frm_DaySetup fsb = new GenConfig.frm_DaySetup();
              fsb.ShowDialog();
          }

          private void toolStripMenuItem1_Click(object sender, EventArgs e)
          {
               // Opens the same stock adjustment form as issueReceiptToolStripMenuItem_Click.
               lib_sales.frm_StockAdjustment fs = new lib_sales.frm_StockAdjustment();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fs.ShowDialog();
                return;
            }
            fs.Show(); 
          }

          private void stockAdjustmentToolStripMenuItem_Click(object sender, EventArgs e)
          {
          }

          private void stockAdjustmentIssueToolStripMenuItem_Click(object sender, EventArgs e)
          {
             
          }

          private void stockAdjustmentIssueToolStripMenuItem1_Click(object sender, EventArgs e)
          {
              // This handler and editSearchToolStripMenuItem_Click both create the stock
              // adjustment issue form, so the two menu entries open identical windows.
              lib_sales.frm_Stock_Adjustment_Issue fs = new lib_sales.frm_Stock_Adjustment_Issue();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fs.ShowDialog();
                  return;
              }
              fs.Show(); 
          }

          private void editSearchToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Same form as stockAdjustmentIssueToolStripMenuItem1_Click.
              lib_sales.frm_Stock_Adjustment_Issue fs = new lib_sales.frm_Stock_Adjustment_Issue();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fs.ShowDialog();
                  return;
              }
              fs.Show(); 
          }

          private void issueReceiptToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Same form as toolStripMenuItem1_Click.
              lib_sales.frm_StockAdjustment fs = new lib_sales.frm_StockAdjustment();
            if (GenConfig.Config.MULTIWINDOW == "0")
            {
                fs.ShowDialog();
                return;
            }
            fs.Show();
          }

          private void estimateAnalysisReportToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // The last three handlers open reports from lib_report2 and follow the MULTIWINDOW
              // rule.
              lib_report2.frm_EstimateAnalysisReport fsb = new lib_report2.frm_EstimateAnalysisReport();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show(); 
          }

          private void lostSalesReportToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the lost sales report, following the MULTIWINDOW rule.
              lib_report2.frm_LostSalesReport fsb = new lib_report2.frm_LostSalesReport();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show(); 
          }

          private void lostSalesItemwiseReportToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Opens the item-wise version of the lost sales report, following the MULTIWINDOW
              // rule.
              lib_report2.frm_LostSalesReportItemwise fsb = new lib_report2.frm_LostSalesReportItemwise();
              if (GenConfig.Config.MULTIWINDOW == "0")
              {
                  fsb.ShowDialog();
                  return;
              }
              fsb.Show(); 
          }
        
       
       
    } 
    }
    #endregion
