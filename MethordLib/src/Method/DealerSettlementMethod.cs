/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using DataLib;
using System.Data.SqlClient;
using MethordLib;
using MethordLib.Data;

namespace MethordLib.Method
{
	public class DealerSettlementMethod
	{
		public DealerSettlementMethod()
		{
		}
	}
}
