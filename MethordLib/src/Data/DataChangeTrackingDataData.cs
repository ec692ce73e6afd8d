/*
 * Holds one change-tracking record as plain auto-properties with no logic or validation.
 */
using System;

namespace MethordLib.Data
{
    public class DataChangeTrackingDataData
    {
        public string  company_id{get;set;}
        public string data_change_track_data_id { get; set; }
        public string  user_id{get;set;}
        public string  changesmade{get;set;}
        /// <summary>
        /// A new instance holds DateTime.MinValue here and null in every string property until they
        /// are set.
        /// </summary>
        public DateTime  date_time{get;set;}
        public string  oldvalue{get;set;}
        public string  newvalue{get;set;}
        public string  status{get;set;}
    }
}
