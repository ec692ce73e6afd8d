/*
 * Carries one service master record as string auto-properties: identifiers, descriptive text,
 * unit, cost, status, remarks, tax group and four rate slots. It performs no validation or
 * conversion.
 */
namespace MethordLib.Data
{
    public class ServiceMasterData
    {
        #region Properties

        public string company_id
        { get; set; }

        public string service_id
        { get; set; }

        public string service_type_id
        { get; set; }

        public string service_name
        { get; set; }
               

        public string service_description1
        { get; set; }

        public string service_description2
        { get; set; }

        public string service_description3
        { get; set; }

        public string service_description4
        { get; set; }

        public string service_unit
        { get; set; }

        /// <summary>
        /// Cost and the four rates are strings, so their numeric meaning, and whether empty or null
        /// is allowed, is left to whatever code reads or writes them.
        /// </summary>
        public string service_cost
        { get; set; }

        public string service_status
        { get; set; }

        public string service_remarks
        { get; set; }

        public string service_taxgroup_id
        { get; set; }

        public string service_rate1
        { get; set; }

        public string service_rate2
        { get; set; }

        public string service_rate3
        { get; set; }

        public string service_rate4
        { get; set; }


        #endregion
    }
}
