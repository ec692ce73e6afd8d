/*
 * Seeds one company's sales and purchases, then opens each chart form through StartTests.Play,
 * sets the two date pickers, clicks search and flattens the ZedGraph pane into a "label=value;..."
 * string. Show returns that string and adds any messages to the caller's list, so one list gathers
 * messages over several charts. The company code and the date-only search flag are set on the
 * shared GenConfig.Config before each form opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lib_reports.V2;
using Xunit;
using ZedGraph;

using static Tests.Db;
using static Tests.Ui;

namespace Tests
{
    // Reports > Chart: sales and purchases of two products at 5 % and 18 % on two days (and a
    // canceled bill that must not count); each chart, opened as the main window opens it, shows
    // the amounts a day, a product and a tax rate.
    public class ChartTests
    {
        static ChartTests()
        {
            // Every class load deletes and re-inserts the CHT rows, so expected totals never grow
            // from earlier runs. Day one sells 2 pens at 10 (5 %) and 1 ink at 100 (18 %): 21 +
            // 118 = 139, the stored amt_tot.
            Sql("DELETE FROM items WHERE company_id='CHT'; DELETE FROM sales_info WHERE company_id='CHT'; DELETE FROM sales_data WHERE company_id='CHT';" +
                "DELETE FROM purchase_info WHERE company_id='CHT'; DELETE FROM purchase_data WHERE company_id='CHT';" +
                "INSERT INTO items (item_id, company_id, item_name, status) VALUES ('CHT-A','CHT','Chart Pen','Active'), ('CHT-B','CHT','Chart Ink','Active');" +
                "INSERT INTO sales_info (sales_info_id, company_id, `date`, amt_tot, discount, roundoff, status) VALUES " +
                " ('CHT-S1','CHT','2001-03-01 10:00',139,0,0,'Active'), ('CHT-S2','CHT','2001-03-02 18:00',32,0,-0.5,'Active'), ('CHT-S3','CHT','2001-03-02 19:00',999,0,0,'Cancel');" +
                "INSERT INTO sales_data (sales_data_id, company_id, sales_info_id, item_id, qty, rate, taxper, status) VALUES " +
                " ('CHT-D1','CHT','CHT-S1','CHT-A',2,10,5,'Active'), ('CHT-D2','CHT','CHT-S1','CHT-B',1,100,18,'Active'), ('CHT-D3','CHT','CHT-S2','CHT-A',3,10,5,'Active')," +
                " ('CHT-D4','CHT','CHT-S3','CHT-B',9,100,18,'Active');" +
                "INSERT INTO purchase_info (pur_info_id, company_id, `date`, amt_tot, discount, roundoff, status) VALUES " +
                " ('CHT-P1','CHT','2001-03-01 09:00',556,0,0,'Active'), ('CHT-P2','CHT','2001-03-02 09:00',94.4,0,0,'Active');" +
                "INSERT INTO purchase_data (pur_data_id, company_id, pur_info_id, item_id, qty, rate, taxper, status) VALUES " +
                " ('CHT-Q1','CHT','CHT-P1','CHT-A',10,8,5,'Active'), ('CHT-Q2','CHT','CHT-P1','CHT-B',5,80,18,'Active'), ('CHT-Q3','CHT','CHT-P2','CHT-B',1,80,18,'Active');");
        }

        // The chart's points ("x=y;...") and the messages seen, after a search between the dates.
        static string Show(Form chart, DateTime from, DateTime to, List<string> seen)
        {
            // Stays null only if the form's callback never runs; an empty CurveList joins to ""
            // instead.
            string points = null;
            GenConfig.Config.comp_id = "CHT";
            GenConfig.Config.DATEONLYSEARCH = "1";
            seen.AddRange(StartTests.Play(chart, f =>
            {
                Field<DateTimePicker>(f, "dtp_fromdate").Value = from;
                Field<DateTimePicker>(f, "dtp_todate").Value = to;
                Field<Button>(f, "button1").PerformClick();
                GraphPane pane = Field<ZedGraphControl>(f, "chart1").GraphPane;
                // Pie slices give their label and value; any other curve pairs point i with the
                // i-th x-axis text label, so bar points must line up with the axis labels.
                points = string.Join(";", pane.CurveList.SelectMany(c => c is PieItem
                    ? new[] { c.Label.Text + "=" + ((PieItem)c).Value.ToString("0.00") }
                    : Enumerable.Range(0, c.Points.Count).Select(i => pane.XAxis.Scale.TextLabels[i] + "=" + c.Points[i].Y.ToString("0.00"))));
            }));
            return points;
        }

        [Fact]
        public void Each_chart_shows_the_amounts_a_day_a_product_and_a_tax_rate()
        {
            DateTime from = new DateTime(2001, 3, 1), to = new DateTime(2001, 3, 2);
            List<string> seen = new List<string>();
            // Day two expects 31.50, S2's amt_tot 32 plus its -0.5 roundoff; the canceled S3 with
            // 999 is left out.
            Assert.Equal("01-03-2001=139.00;02-03-2001=31.50", Show(new sales_chart_amount_wise(), from, to, seen));
            // Product and tax pies hold amounts before tax: pen 2 x 10 + 3 x 10 = 50, ink only the
            // 1 x 100 of the active bill.
            Assert.Equal("Chart Ink=100.00;Chart Pen=50.00", Show(new V2_product_wise_pie_chart(), from, to, seen));
            Assert.Equal("18.00%=100.00;5.00%=50.00", Show(new Sales_Tax_Pie_Chart(), from, to, seen));
            // Purchase day one is 10 x 8 x 1.05 + 5 x 80 x 1.18 = 84 + 472 = 556; day two 80 x
            // 1.18 = 94.40.
            Assert.Equal("01-03-2001=556.00;02-03-2001=94.40", Show(new purchase_chart_amount_wise(), from, to, seen));
            Assert.Equal("Chart Ink=480.00;Chart Pen=80.00", Show(new V2_purchase_product_wise_pie_chart(), from, to, seen));
            Assert.Equal("18.00%=480.00;5.00%=80.00", Show(new Purchase_Tax_Pie_Chart(), from, to, seen));
            // With from and to on the same day the 10:00 bill still counts, so the search compares
            // dates, not times.
            Assert.Equal("01-03-2001=139.00", Show(new sales_chart_amount_wise(), from, from, seen));
            Assert.Empty(seen);
        }

        [Fact]
        public void Dates_the_wrong_way_round_show_no_chart_and_say_so()
        {
            List<string> seen = new List<string>();
            // Reversed dates give "", not null: the pane is read but holds no curves.
            Assert.Equal("", Show(new V2_purchase_product_wise_pie_chart(), new DateTime(2001, 3, 2), new DateTime(2001, 3, 1), seen));
            Assert.Equal(new[] { "No Data Available" }, seen);
        }
    }
}
