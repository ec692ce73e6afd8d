/*
 * Declares a class with no members, holding no state or behavior.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using DataLib;

namespace MethordLib.Method
{
   public class CustomerSettlementMethod
   {
   }
}
