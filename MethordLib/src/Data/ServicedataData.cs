/*
 * Holds the fields of one service record as settable properties with no behaviour, covering the
 * complaint, product, condition, warranty and cost estimates. The estimate and tax percentage
 * values are text, so the caller must convert them before adding them up.
 */
using System;


namespace MethordLib.Data
{
    #region class-ServicedataData
    public class ServicedataData
    {
       
        #region Variables and Properties
        public string company_id { get; set; }
        public string sd_info_id { get; set; }
        public string sd_data_id { get; set; }
        public string sd_service_item_id { get; set; }
        public string sd_complaint_description { get; set; }
        public string sd_product_description { get; set; }
        /// <summary>
        /// This is the only non-string property, and it stays DateTime.MinValue if it is never set.
        /// </summary>
        public DateTime sd_date_of_purchase { get; set; }
        public string sd_service_status { get; set; }
        public string sd_current_condition { get; set; }
        public string sd_warranty_information { get; set; }
        public string sd_previous_history { get; set; }
        public string sd_sparecost_estimate { get; set; }
        public string sd_labourcost_estimate { get; set; }
        public string sd_taxpercentage { get; set; }
        public string sd_status { get; set; }
        #endregion
    }
    #endregion
}
