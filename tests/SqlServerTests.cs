/*
 * Runs the program's data-access methods against a live database and checks what they return. The
 * tests cover a password lookup, the true or false result of writes, a rolled-back insert and a
 * parameter name that ends in a space. Most calls go through the library the way the program makes
 * them; the rollback test opens its own connection and transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MethordLib.Data;
using MethordLib.Method;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's own data access (DataLib, MethordLib) against the `welvetro` database of
    /// database/load.sh, through the SQL Server stand-in (stubs/SqlServer) named by "constr".
    /// </summary>
    public class SqlServerTests
    {
        [Fact]
        public void Login_lookup_finds_the_first_user_and_not_a_wrong_password()
        {
            // Username and password both go through RPY.Codo with the same second argument, so the
            // lookup receives Codo's output and never the plain text.
            string admin = GenConfig.RPY.Codo("admin", "1+1=1");
            DataTable found = UserInfoMethod.selectuser_password_chk(admin, admin);
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal("admin", found.Rows[0]["user_type"]);
            // The wrong-password call goes through the same Codo call, so only the password
            // differs; a mismatch yields an empty table, not null.
            Assert.Equal(0, UserInfoMethod.selectuser_password_chk(admin, GenConfig.RPY.Codo("wrong", "1+1=1")).Rows.Count);
        }

        [Fact]
        public void A_write_reports_its_row_and_a_write_that_changes_nothing_reports_false()
        {
            // Its result is ignored because earlier runs may or may not have left a row;
            // afterwards the table is empty, so the next Delete has nothing to remove.
            LanguageMethod.Delete();
            Assert.False(LanguageMethod.Delete());
            Assert.True(LanguageMethod.Insert(new LanguageData { English = "Save", Malayalam = "", Hindi = "", Tamil = "", Arabic = "" }));
            // The row just inserted gives Delete something to remove, so the same call that
            // returned false above now returns true.
            Assert.True(LanguageMethod.Delete());
        }

        [Fact]
        public void A_rolled_back_transaction_leaves_no_row()
        {
            // "rolled back " is 12 characters and the "N" format gives 32 hex digits, so
            // Substring(12, 20) takes 20 of them as an id unique to this run.
            string name = "rolled back " + Guid.NewGuid().ToString("N");
            using (SqlConnection cn = DataLib.Method.StartConnection())
            {
                cn.Open();
                SqlTransaction tr = cn.BeginTransaction();
                SqlCommand cmd = new SqlCommand("sp_insert_CustomerDealer", cn, tr);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cust_dlr_id", name.Substring(12, 20));
                cmd.Parameters.AddWithValue("@company_id", "1");
                cmd.Parameters.AddWithValue("@cust_name", name);
                cmd.Parameters.AddWithValue("@cust_type", "Customer");
                cmd.Parameters.AddWithValue("@status", "Active");
                // The command is bound to the transaction, so the inserted row exists only inside
                // it until Rollback.
                Assert.True(DataLib.Method.ExecuteQuery(cmd));
                // Rolled back before the using block disposes the connection; the search below
                // opens a fresh connection and must see nothing.
                tr.Rollback();
            }
            // Searching by the full, run-unique name means no leftover row from another test can
            // match.
            Assert.Equal(0, CustomerDealerMethod.SelectCustomerDealerSearch("1", "Customer", "Active", name).Rows.Count);
        }

        [Fact]
        public void A_parameter_name_with_a_stray_space_reaches_its_procedure()
        {
            // SelectCustomerDealerSearch names its first parameter "@company_id ".
            string name = "stand-in test " + Guid.NewGuid().ToString("N");
            Assert.True(CustomerDealerMethod.Insert(new CustomerDealerData
            {
                cust_dlr_id = name.Substring(14, 20), company_id = "1", cust_name = name, cust_adrs = "", cust_phone = "",
                tin = "", cst = "", reg_no = "", cust_type = "Test", status = "Active", days = "0", limit = "0"
            }));
            // Rows[0] throws if the search returns nothing, so reading cust_name shows both that
            // the procedure ran and that it found this row.
            Assert.Equal(name, CustomerDealerMethod.SelectCustomerDealerSearch("1", "Test", "Active", name).Rows[0]["cust_name"]);
        }
    }
}
