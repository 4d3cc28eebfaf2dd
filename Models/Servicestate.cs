/*
 * A row of the servicestate table, keyed by Serviceid, so each service has at most one state row.
 */
using System;

#nullable disable

namespace RalsaZa.Models
{
    /// <summary>
    /// Latest recorded state of a service, one row per Serviceid.
    /// </summary>
    public class Servicestate
    {
        public int Serviceid { get; set; }
        public string Statestr { get; set; }
        public int? Stateint { get; set; }
        public DateTime? Lastupdate { get; set; }
    }
}
