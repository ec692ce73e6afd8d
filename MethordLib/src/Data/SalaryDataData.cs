/*
 * Holds one salary record: string ids, amount and status, plus a from date, a to date and a date
 * as DateTime values.
 */
using System;

namespace MethordLib.Data
{
    public class SalaryDataData
    {
        public string company_id
        {
            set;
            get;
        }

        public string salary_data_id
        {
            set;
            get;
        }

        public string emp_id
        {
            set;
            get;
        }

        /// <summary>
        /// Unset dates stay at DateTime.MinValue, because DateTime is a value type and cannot be
        /// null.
        /// </summary>
        public DateTime fromdate
        {
            set;
            get;
        }

        public DateTime todate
        {
            set;
            get;
        }

        public DateTime date
        {
            set;
            get;
        }

        public string amount
        {
            set;
            get;
        }

        public string status
        {
            set;
            get;
        }

    }
}
