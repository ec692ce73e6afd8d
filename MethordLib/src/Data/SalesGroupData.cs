/*
 * Carries one sales group row as six string properties, each null until set and none checked.
 */
using System;

namespace MethordLib.Data
{
    public class SalesGroupData
    {
        public System.String company_id { get; set; }
        public System.String sg_id { get; set; }
        public System.String group_name { get; set; }
        public System.String sg_desc { get; set; }
        public System.String status { get; set; }
       public System.String text { get; set; }
    }
}
