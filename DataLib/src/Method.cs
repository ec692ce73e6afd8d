/*
 * Builds the SQL Server connection string from the config entry "constr", from text files in the
 * working directory, or from built-in defaults, and hands back an unopened connection.
 * ExecuteQuery then runs a non-query command and reports whether any row was affected, so the
 * caller must open the connection first.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
namespace DataLib
{
    public class Method
    {
        public static SqlConnection StartConnection()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["constr"];
            // A missing "constr" entry leaves constring null, which the checks below treat like an
            // empty value.
            String constring = settings == null ? null : settings.ToString();
            #region Encoded Connection String Key
            // The five files are read only when "pi.exe" exists and the config gave nothing; a
            // config value always wins here.
            if ((System.IO.File.Exists("pi.exe")) && (constring == null || constring == ""))
            {
                try
                {
                    String IPThatIsHere = (System.IO.File.ReadAllText("pi.exe")).TrimEnd('\r', '\n');
                    // If this or any later file is missing, ReadAllText throws and the catch falls
                    // back to the Mbz default.
                    String PortThatIsConnected = (System.IO.File.ReadAllText("trop.exe")).TrimEnd('\r', '\n');
                    String DatabaseThatIsConfigured = (System.IO.File.ReadAllText("emanbd.exe")).TrimEnd('\r', '\n');
                    String UsernameThatIsRegistered = (System.IO.File.ReadAllText("resu.exe")).TrimEnd('\r', '\n');
                    String PasswordThatIsSetted = (System.IO.File.ReadAllText("dowssap.exe")).TrimEnd('\r', '\n');
                    // File contents are joined after trailing line breaks are removed from each
                    // value.
                    constring = "Server=" + IPThatIsHere + "," + PortThatIsConnected + ";Database=" + DatabaseThatIsConfigured + ";User ID=" + UsernameThatIsRegistered + ";Password=" + PasswordThatIsSetted + "";
                }
                catch
                {
                    constring = "Server=.\\SERVER;AttachDbFilename=|DataDirectory|Mbz.mdf;Database=Mbz;Trusted_Connection=Yes;User ID=sa;Password=<password>";
                }
            }
            else
            {
                // "remove.exe" replaces the config value with the Mbzz database even when "constr"
                // is set.
                if ((System.IO.File.Exists("remove.exe")))
                {
                    constring = "Server=.\\SERVER;AttachDbFilename=|DataDirectory|Mbzz.mdf;Database=Mbzz;Trusted_Connection=Yes;User ID=sa;Password=<password>";
                }
                else
                {
                    if (constring == null || constring == "")
                    {
                        constring = "Server=.\\SERVER;AttachDbFilename=|DataDirectory|Mbz.mdf;Database=Mbz;Trusted_Connection=Yes;User ID=sa;Password=<password>";
                    }
                }
            }
            #endregion
            #region Default connection to manual database
            // This override is applied last, so it wins over every earlier choice; the content is
            // not trimmed, so a trailing line break becomes part of the database name.
            if ((System.IO.File.Exists("dbr.config")))
            {
                String DatabaseName = (System.IO.File.ReadAllText("dbr.config"));
                constring = "Server=.\\SERVER;AttachDbFilename=|DataDirectory|Mbz.mdf;Database=" + DatabaseName + ";Trusted_Connection=Yes;User ID=sa;Password=<password>";
            }
            #endregion
            #region localonline
            // The constructor does not open the connection; the caller opens and disposes it.
            SqlConnection conn = new SqlConnection(constring);
            return conn;
            #endregion
        }
        public static bool ExecuteQuery(SqlCommand _cmd)
        {

            #region returntrueorfalse
            // ExecuteNonQuery returns rows affected, or -1 for statements such as DDL, so those
            // report false.
            if (_cmd.ExecuteNonQuery() > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
            #endregion
        }
    }
}
