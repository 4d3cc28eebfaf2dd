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
