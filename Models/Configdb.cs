/*
 * A row of the configdb table, keyed by Idconnect, linking a connection string, type text and
 * query to a service id.
 */
using System;

#nullable disable

namespace RalsaZa.Models
{
    /// <summary>
    /// One external query bound to a service; Typeconnect selects the driver ("SQL" or "PSQL").
    /// </summary>
    public class Configdb
    {
        public int Idconnect { get; set; }
        public int Serviceid { get; set; }
        public string Typeconnect { get; set; }
        public string Connectionstring { get; set; }
        public string Query { get; set; }
        public DateTime? Lastupdate { get; set; }
        public bool? Isqueryok { get; set; }
    }
}
