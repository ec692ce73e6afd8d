/*
 * Carries one estimate header as plain properties: party details, book and estimate numbers, the
 * date, totals and a status. No logic or validation lives here. The total, discount and round-off
 * amounts are held as strings, so callers must parse them before doing arithmetic.
 */
using System;
namespace MethordLib.Data
{
    public class EstimateInfoData
    {
        public string company_id
        {
            get;
            set;
        }

        public string Estimate_info_id
        {
            get;
            set;
        }

        public string cust_dlr_id
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }

        public string address
        {
            get;
            set;
        }

        public string phone
        {
            get;
            set;
        }

        public string tin
        {
            get;
            set;
        }

        public string cst
        {
            get;
            set;
        }

        public string Estimate_type
        {
            get;
            set;
        }

        public string book_no
        {
            get;
            set;
        }

        public string Estimate_no
        {
            get;
            set;
        }

        /// <summary>
        /// This is the only property that is not a string, and it stays DateTime.MinValue until it
        /// is set.
        /// </summary>
        public DateTime date
        {
            get;
            set;
        }

        /// <summary>
        /// Held as text, so "100.50" and "100.5" are different values to anything that compares
        /// strings.
        /// </summary>
        public string amt_tot
        {
            get;
            set;
        }

        public string discount
        {
            get;
            set;
        }

        public string roundoff
        {
            get;
            set;
        }

        public string remark
        {
            get;
            set;
        }

        public string status
        {
            get;
            set;
        }
    }
}
