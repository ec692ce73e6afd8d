/*
 * Holds one ledger row: the company and transaction it belongs to, its date and particulars,
 * credit and debit amounts kept as strings rather than numbers, and a status.
 */
using System;

namespace MethordLib.Data
{
    public class LedgerData
    {
        public string ledger_id
        {
            get;
            set;
        }

        public string company_id
        {
            get;
            set;
        }

        public string transaction_id
        {
            get;
            set;
        }

        public DateTime date
        {
            get;
            set;
        }

        public string particulars
        {
            get;
            set;
        }

        public string credit
        {
            get;
            set;
        }

        public string debit
        {
            get;
            set;
        }

        public string status
        {
            get;
            set;
        }
    }
}
