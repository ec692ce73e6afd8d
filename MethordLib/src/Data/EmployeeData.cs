/*
 * Holds one employee record as settable properties with no behaviour; only dob and doj are typed
 * as DateTime, while salary_amt and every other field are kept as strings.
 */
using System;

namespace MethordLib.Data
{
    public class EmployeeData
    {
        #region Properties
        public string company_id { get; set; }
        public string emp_id { get; set; }
        public string emp_name { get; set; }
        public DateTime dob { get; set; }
        public string adrs { get; set; }
        public string phone { get; set; }
        public string qualification { get; set; }
        public DateTime doj { get; set; }
        public string designation { get; set; }
        public string salary_amt { get; set; }
        public string status { get; set; } 
        #endregion
    }
}
