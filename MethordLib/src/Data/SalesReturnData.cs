/*
 * Two property bags for sales returns: SalesReturnInfoData carries the party, book and bill
 * numbers, totals and status of a return, and SalesReturnDataData carries one item line with its
 * own sales_ret_data_id and a sales_ret_info_id. Neither has any logic, and apart from the two
 * date properties every value, amounts and quantities included, is a string.
 */
using System;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Data
{
    public class SalesReturnInfoData
    {
        public string sales_info_id { get; set; }
        public string company_id { get; set; }
        public string dealer_id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }

        public string TIN { get; set; }
        public string CST { get; set; }
        public string salesGroup { get; set; }
        public string book_no { get; set; }
        public string bill_no { get; set; }
        /// <summary>
        /// As a DateTime rather than a string, date is DateTime.MinValue until it is set.
        /// </summary>
        public DateTime date { get; set; }
        public string amt_tot { get; set; }
        public string discount { get; set; }
        public string roundoff { get; set; }
        public string remark { get; set; }
        public string status { get; set; }

    }
    public class SalesReturnDataData
    {
        public string company_id { get; set; }
        public string sales_ret_data_id { get; set; }
        public string sales_ret_info_id { get; set; }
        public string item_id { get; set; }
        public string qty { get; set; }
        public string rate { get; set; }
        public string tax_id { get; set; }
        public string amt_tot { get; set; }
        public string remark { get; set; }
        public string status { get; set; }
        public string slNos { get; set; }
        public string taxPer { get; set; }
        public string MRP { get; set; }
        public string ISIGST { get; set; }
        public string batch { get; set; }
        /// <summary>
        /// Also DateTime.MinValue when left unset, unlike the string fields here, which stay null.
        /// </summary>
        public DateTime date { get; set; }
        public string cess { get; set; }
    }


}
