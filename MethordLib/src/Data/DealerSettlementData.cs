/*
 * Holds one dealer settlement record as plain string properties for the account, date,
 * description, amounts and running totals. It has no logic, so each value is stored and returned
 * exactly as set.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Data
{
    public class DealerSettlementData
   {

       /// <summary>
       /// Every property is a string, dates and amounts included, so nothing here checks format or
       /// range; a value must be parsed before any arithmetic.
       /// </summary>
       public String companyid
       {
           get;
           set;
       }
        public String curr_date
       {
           get;
           set;
       }
        public String deal_acc
       {
           get;
           set;
       }
        public String current_acc_bal
       {
           get;
           set;
       }
        public String desc
       {
           get;
           set;
       }
        public String deal_amount
       {
           get;
           set;
       }

        public String credit
        {
            get;
            set;
        }

        public String debit {
            get;
            set;
        }

        public String tot_credit
  {
      get;
      set;
  }
        public String tot_debit
  {
      get;
      set;
  }
        public String totbal_amt
  {
      get;
      set;
  }
    }
}
