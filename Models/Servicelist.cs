/*
 * A row of the servicelist table; EF Core picks Id as the key by naming convention.
 */
#nullable disable

namespace RalsaZa.Models
{
    /// <summary>
    /// A watched item; Periodcheck is the timer period in milliseconds.
    /// </summary>
    public class Servicelist
    {
        public string Servicename { get; set; }
        public int Periodcheck { get; set; }
        public int Id { get; set; }
        public int Typeservce { get; set; }
        public bool? Found { get; set; }
    }
}
