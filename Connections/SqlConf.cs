/*
 * Executes Query on SQL Server with System.Data.SqlClient, reading results when the text contains
 * "select" and running it as a non-query otherwise.
 */
using System;
using System.Data.SqlClient;

namespace RalsaZa.Connections
{
    class SqlConf
    {
        public string ConnectionString { get; set; }
        public int IdConnect { get; set; }
        public string Query { get; set; }

        public bool ExecQuery(int val)
        {
            // The match is case-sensitive: "Select" falls through to ExecuteNonQuery, and a null
            // Query raises NullReferenceException.
            bool isSelectQuery = Query.Contains("select");

            if (isSelectQuery == true)
            {
                using SqlConnection cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(Query, cnn);
                SqlDataReader reader = cmd.ExecuteReader();
            }
            else
            {
                using SqlConnection cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                SqlCommand cmd = new SqlCommand(Query, cnn);
                cmd.ExecuteNonQuery();
            }

            // Any open or execution failure throws before this line, so the method returns true
            // only on success.
            return true;
        }
    }
}
