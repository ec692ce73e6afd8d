using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;

namespace lib_reports
{
    // Reports > Stock > Register (and the toolbar's Stock Register): the Stock Summary screen (made
    // from this one) with a From picker before its date (the To) and an Amount box: each item's
    // opening stock, its movements (purchase, sale, returns, production, adjustment) between the two
    // dates and its closing stock; Amount adds the closing stock's value.
    public class frm_stockregister : frm_stocksummery2
    {
        private DateTimePicker dtp_fromdate = new DateTimePicker(), dtp_todate;

        private CheckBox checkBox1 = new CheckBox();

        public frm_stockregister()
        {
            Name = "frm_stockregister";
            Text = "Stock Register";
            dtp_todate = (DateTimePicker)Controls.Find("dtp_date", true)[0];
            Control box = dtp_todate.Parent;
            box.Text = "Stock Register From - To";
            // Places in the designer's units (its AutoScaleDimensions 6 x 13), scaled to this
            // screen's font as InitializeComponent scaled the rest; the box's buttons stand 150
            // further right.
            SizeF k = new SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 13F);
            Func<double, double, Point> at = (x, y) => new Point((int)System.Math.Round(x * k.Width), (int)System.Math.Round(y * k.Height));
            box.Location = at(59, 6);
            box.Width = at(690, 0).X;
            foreach (Control c in box.Controls) c.Left = at(System.Math.Round(c.Left / k.Width) + 150, 0).X;
            dtp_todate.Left = at(140, 0).X;
            dtp_todate.Name = "dtp_todate";
            dtp_todate.TabIndex = 3;
            dtp_fromdate.CustomFormat = dtp_todate.CustomFormat;
            dtp_fromdate.Format = DateTimePickerFormat.Custom;
            dtp_fromdate.Location = at(10, 28);
            dtp_fromdate.Name = "dtp_fromdate";
            dtp_fromdate.ShowUpDown = true;
            dtp_fromdate.Size = dtp_todate.Size;
            dtp_fromdate.TabIndex = 2;
            dtp_fromdate.KeyDown += (s, e) =>
            {
                if (Config.WINDOWSKEYBOARD == "1")
                    Config.showWinKeyBoard();
                if (Config.SOFTKEYBOARD == "1")
                    dtp_fromdate.Value = frmCalender.show();
            };
            dtp_fromdate.MouseDown += (s, e) =>
            {
                if (Config.DATEPICKER == "1")
                    dtp_fromdate.Value = frmCalender.show();
            };
            checkBox1.AutoSize = true;
            checkBox1.Location = at(270, 30);
            checkBox1.Name = "checkBox1";
            checkBox1.TabIndex = 4;
            checkBox1.Text = "Amount";
            checkBox1.UseVisualStyleBackColor = true;
            box.Controls.Add(dtp_fromdate);
            box.Controls.Add(checkBox1);
            DataGridView grid = (DataGridView)Controls.Find("datagrdview_stockregister", true)[0];
            grid.Columns.Clear();
            string[] columns = { "item", "ItemName", "unit", "Unit", "opening", "Opening", "purchase", "Purchase", "purchaseReturn", "P.Return", "sales", "Sales", "salesReturn", "S.Return", "production", "Production", "adjustment", "Adjustment", "closing", "Closing", "rate", "Rate", "Amount", "Amount" };
            for (int i = 0; i < columns.Length; i += 2)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], HeaderText = columns[i + 1], Name = "c" + (i / 2 + 1), ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, Width = i == 0 ? 150 : i == 2 ? 50 : i == 22 ? 70 : 60 });
            title = "STOCK REGISTER";
            report = "Print\\rep_stockregister.rpt";
            csv = "StockRegister.csv";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Config.DATEONLYSEARCH == "1")
            {
                dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                dtp_fromdate.ShowUpDown = false;
            }
        }

        // DATEONLYSEARCH "0" keeps the picked times; otherwise the range runs from the From day's
        // midnight to the end of the To day.
        private DateTime FromDate()
        {
            return (Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
        }

        private DateTime ToDate()
        {
            return (Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
        }

        // Search and Print both fetch over the two pickers' dates, not the date handed in.
        protected override DataTable Fetch(DateTime date, int start, int end)
        {
            return MethordLib.Method.PrintMethod.GetStockRegister(FromDate(), ToDate(), Config.comp_id, checkBox1.Checked ? 1 : 0, start, end);
        }

        protected override void Period(ref DateTime fromDate, ref DateTime toDate)
        {
            fromDate = FromDate();
            toDate = ToDate();
        }
    }
}
