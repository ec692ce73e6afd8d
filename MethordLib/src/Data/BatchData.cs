/*
 * Holds one batch record as plain settable properties: company, data, info and item ids, a batch
 * string, three dates, and the numbered string groups m_p, m_r and m_rt (1 to 5) plus disc_0 to
 * disc_5. It has no logic or validation, and every value except the three dates is a string.
 */
using System;

namespace MethordLib.Data
{
    public class BatchData
    {
        public string company_id { get; set; }
        public string data_id { get; set; }
        public string info_id { get; set; }
        public string item_id { get; set; }
        public string batch { get; set; }
        /// <summary>
        /// The three DateTime properties are value types, so one that is never assigned reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime exp_date { get; set; }
        public DateTime man_date { get; set; }
        public DateTime best_before { get; set; }
        public string m_p1 { get; set; }
        public string m_p2 { get; set; }
        public string m_p3 { get; set; }
        public string m_p4 { get; set; }
        public string m_p5 { get; set; }
        public string m_r1 { get; set; }
        public string m_r2 { get; set; }
        public string m_r3 { get; set; }
        public string m_r4 { get; set; }
        public string m_r5 { get; set; }
        public string m_rt1 { get; set; }
        public string m_rt2 { get; set; }
        public string m_rt3 { get; set; }
        public string m_rt4 { get; set; }
        public string m_rt5 { get; set; }
        public string disc_0 { get; set; }
        public string disc_1 { get; set; }
        public string disc_2 { get; set; }
        public string disc_3 { get; set; }
        public string disc_4 { get; set; }
        public string disc_5 { get; set; }
    }
}
