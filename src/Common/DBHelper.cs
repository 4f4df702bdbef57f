/*
 * Runs SQL against the database named by the IntellectGrabber connection string. Each method
 * builds a fresh connection and command, binds the caller's parameters in array order to the @Name
 * markers of the query, and disposes the connection when its using block ends, so no connection
 * outlives a call.
 */
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace IntellectGrabber.Common
{
    public static class DBHelper
    {
        public static string ConnString
        {
            get { return ConfigurationManager.ConnectionStrings["IntellectGrabber"].ConnectionString; }
        }

        /// <summary>
        /// Runs a query and returns its rows in the first table of the data set.
        /// </summary>
        public static DataSet GetDataset(string query, OleDbParameter[] parameterValues)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnString))
            {
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.AddRange(parameterValues);
                DataSet ds = new DataSet();
                // No Open call comes before the fill: the data adapter opens the closed connection
                // itself and closes it again.
                new OleDbDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// Runs an insert, update or delete and returns the number of rows it changed.
        /// </summary>
        public static int ExecuteNonQuery(string query, OleDbParameter[] parameterValues)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnString))
            {
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.AddRange(parameterValues);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when no row comes back; integer
        /// results arrive as int.
        /// </summary>
        public static object ExecuteScalar(string query, OleDbParameter[] parameterValues)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnString))
            {
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.AddRange(parameterValues);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
