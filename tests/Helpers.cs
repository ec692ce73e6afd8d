using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace Tests
{
    // What the test classes share: SQL against the test database through the program's own
    // connection (DataLib), and reaching a form's private controls and handlers.
    static class Db
    {
        internal static void Sql(string text)
        {
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlCommand cmd = new SqlCommand(text, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        internal static object Scalar(string text)
        {
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlCommand cmd = new SqlCommand(text, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        internal static DataTable Query(string text)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cn = DataLib.Method.StartConnection())
            using (SqlDataAdapter da = new SqlDataAdapter(text, cn))
                da.Fill(dt);
            return dt;
        }
    }

    static class Ui
    {
        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        internal static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }
    }
}
