/*
 * Runs Query against PostgreSQL via Npgsql. Text containing "select" goes through a reader, and
 * anything else through ExecuteNonQuery.
 */
using Npgsql;
using System;

namespace RalsaZa.Connections
{
    class PsqlConf
    {
        public string ConnectionString { get; set; }
        public int IdConnect { get; set; }
        public string Query { get; set; }

        public bool ExecQuery(int val)
        {
            // Contains is ordinal and case-sensitive, so "SELECT 1" takes the else branch, and a
            // null Query throws.
            bool isSelectQuery = Query.Contains("select");

            if (isSelectQuery == true)
            {
                using NpgsqlConnection cnn = new NpgsqlConnection(ConnectionString);
                    cnn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(Query, cnn);
                NpgsqlDataReader reader = cmd.ExecuteReader();
            }
            else
            {
                using NpgsqlConnection cnn = new NpgsqlConnection(ConnectionString);
                cnn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(Query, cnn);
                cmd.ExecuteNonQuery();
            }

            // Reached only if opening and executing raise no exception; failures surface as
            // exceptions, never as false.
            return true;
        }
    }
}
