/*
 * Carries a single public DateTime field named date and nothing else.
 */
using System;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Data
{
    public class ReportData
    {
        public DateTime date;

    }
}
