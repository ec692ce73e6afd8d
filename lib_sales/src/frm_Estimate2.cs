/*
 * Points the estimate form at a second estimate series: every save, delete, numbering and lookup
 * hook calls Estimate2Method or Estimate2SearchMethod, and the two print queries read
 * PrintMethod.Estimate2. The header and line mapping and Print itself are inherited unchanged, so
 * printing still uses Print\Estimate.rpt with the same terms.
 */
using System.Data;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_sales
{
    /// <summary>
    /// Estimate II: the Estimate form over the second estimate series (Estimate2Method,
    /// PrintMethod.Estimate2).
    /// </summary>
    public partial class frm_Estimate2 : frm_Estimate
    {
        public frm_Estimate2()
        {
            // frm_Estimate's constructor runs first, so the payment and GST boxes are already
            // hidden; this call only sets the name and title.
            InitializeComponent();
        }

        protected override DataTable InsertInfo(SalesInfoData info)
        {
            return Estimate2Method.Insert(Estimate_info(info));
        }

        protected override DataTable UpdateInfo(SalesInfoData info)
        {
            return Estimate2Method.Update(Estimate_info(info));
        }

        protected override bool InsertData(SalesDataData line)
        {
            return Estimate2Method.insert(Estimate_data(line));
        }

        protected override void DeleteSaved(string info_id)
        {
            Estimate2Method.Delete(Config.comp_id, info_id);
        }

        protected override DataTable NextNumber(string book_id)
        {
            return Estimate2Method.select_lastsaleseNo(Config.comp_id, book_id);
        }

        protected override DataTable SelectByNo(string book_id, string bill_no)
        {
            return Estimate2SearchMethod.SearchByNo(Config.comp_id, book_id, bill_no);
        }

        protected override DataTable SelectLines(string info_id)
        {
            return Estimate2SearchMethod.SelectData(Config.comp_id, info_id);
        }

        /// <summary>
        /// Overriding these two is enough to switch printing, since the inherited Print calls them.
        /// </summary>
        protected override DataTable Print_info(string info_id)
        {
            return MethordLib.PrintMethod.Estimate2.Info(info_id, Config.comp_id);
        }

        protected override DataTable Print_data(string info_id)
        {
            return MethordLib.PrintMethod.Estimate2.Data(info_id, Config.comp_id);
        }
    }
}
