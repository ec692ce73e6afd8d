/*
 * Holds one income entry as properties. Only the date is typed; amount, type, status, reference
 * and the two account fields all travel as strings.
 */
using System;

namespace MethordLib.Data
{
    public class IncomeData
    {
        public string company_id { get; set; }
        public string income_id { get; set; }
        public DateTime date { get; set; }
        public string income_desc { get; set; }
        public string amount { get; set; }
        public string type { get; set; }
        public string status { get; set; }
        public string refno { get; set; }

        public string accCash { get; set; }

        public string accInEx { get; set; }

    }
}
