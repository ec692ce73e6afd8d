using System.Data;

namespace GenConfig
{
    /// <summary>Small one-row tables for report headers.</summary>
    public static class Data_Table
    {
        /// <summary>One row: column i is named columnNames[i] and holds values[i].</summary>
        public static DataTable CovertToDataTable(string[] columnNames, string[] values)
        {
            DataTable dt = new DataTable("Heading");
            foreach (string name in columnNames)
                dt.Columns.Add(name, typeof(string));
            DataRow row = dt.NewRow();
            for (int i = 0; i < columnNames.Length && i < values.Length; i++)
                row[i] = values[i];
            dt.Rows.Add(row);
            return dt;
        }
    }
}
