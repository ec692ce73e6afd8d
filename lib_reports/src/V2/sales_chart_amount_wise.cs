using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;
using ZedGraph;

namespace lib_reports.V2
{
    // Reports > Chart: the six charts share this screen. side is "Sales" or "Purchase"; by is
    // "Amount" (a bar a day, from chart_report's amount methods), "Product" or "Tax" (a pie
    // slice a product or a tax rate). The other five chart classes only set these two and the title.
    public partial class sales_chart_amount_wise : Form
    {
        protected string side = "Sales", by = "Amount";
        static readonly Color[] colours = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.Crimson, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.Gray };

        public sales_chart_amount_wise()
        {
            InitializeComponent();
        }

        private void chart_Load(object sender, EventArgs e)
        {
            dtp_fromdate.Value = DateTime.Today.AddMonths(-1);
            dtp_todate.Value = DateTime.Today.AddMilliseconds(86399999);
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                dtp_fromdate.CustomFormat = dtp_todate.CustomFormat = "dd-MM-yyyy";
                dtp_fromdate.ShowUpDown = dtp_todate.ShowUpDown = false;
            }
            foreach (Control c in groupBox1.Controls)
                if (!(c is DateTimePicker)) c.Text = GenConfig.Load_language.getWord(c.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime FROM_DATE = (GenConfig.Config.DATEONLYSEARCH == "0") ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime TO_DATE = (GenConfig.Config.DATEONLYSEARCH == "0") ? dtp_todate.Value : dtp_todate.Value.Date.AddMilliseconds(86399999);
                DataTable dt;
                if (by != "Amount")
                    dt = MethordLib.Method.v2.chart_report.Get_pie_chart_Report(side, by, FROM_DATE, TO_DATE, GenConfig.Config.comp_id);
                else if (side == "Purchase")
                    dt = MethordLib.Method.v2.chart_report.Get_Purchase_chart_Report(FROM_DATE, TO_DATE, GenConfig.Config.comp_id);
                else
                    dt = MethordLib.Method.v2.chart_report.Get_sales_chart_Report(FROM_DATE, TO_DATE, GenConfig.Config.comp_id);

                GraphPane pane = chart1.GraphPane;
                pane.CurveList.Clear();
                pane.Title.Text = this.Text;
                pane.XAxis.IsVisible = pane.YAxis.IsVisible = (by == "Amount");
                if (dt.Rows.Count == 0)
                {
                    chart1.Invalidate();
                    MyMessageBox.ShowMessage("No Data Available", "error");
                    return;
                }
                string[] names = new string[dt.Rows.Count];
                double[] amounts = new double[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    names[i] = dt.Rows[i]["name"].ToString();
                    amounts[i] = Convert.ToDouble(dt.Rows[i]["amount"]);
                    if (by != "Amount")
                        pane.AddPieSlice(amounts[i], colours[i % colours.Length], 0, names[i]).LabelType = PieLabelType.Name_Value;
                }
                if (by == "Amount")
                {
                    pane.AddBar(side, null, amounts, Color.SteelBlue);
                    pane.XAxis.Type = AxisType.Text;
                    pane.XAxis.Scale.TextLabels = names;
                }
                chart1.AxisChange();
                chart1.Invalidate();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
