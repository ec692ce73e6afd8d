/*
 * Holds one service record's values as a plain property bag with no logic. company_id sits outside
 * the service_info region, while every other field carries the info_ prefix. The three date fields
 * are DateTime and so can never be null, while all amounts, the discount percentage and the status
 * are strings that callers must parse themselves.
 */
using System;

namespace MethordLib.Data
{
    public class ServiceInfoData
    {
        public string company_id { get; set; }

        #region service_info

        public string info_id { get; set; }

        public DateTime info_date { get; set; }

        public DateTime info_due_date { get; set; }

        public string info_remark { get; set; }

        public string info_customerid { get; set; }

        public string info_customername { get; set; }

        public string info_address { get; set; }

        public string info_phone1 { get; set; }

        public string info_location { get; set; }

        public string info_gstno { get; set; }

        public string info_regno { get; set; }

        public string info_taxable_amt { get; set; }

        public string info_tax_amt { get; set; }

        public string info_discount_percentage { get; set; }

        public string info_discount_amt { get; set; }

        public string info_service_status { get; set; }

        public DateTime info_received_by { get; set; }
        #endregion

    }
}
