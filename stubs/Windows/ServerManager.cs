/*
 * Stand-in for IIS's Microsoft.Web.Administration, which is not to be had here: sites and their
 * states are the lines of the file named by WATCHDOG_SITES, e.g. "Default Web Site=Started";
 * each read of Site.State reads the file again.
 */
using System.Collections.Generic;
using System.Linq;
using WatchDog.WindowsStandIn;

namespace Microsoft.Web.Administration
{
    public enum ObjectState
    {
        Starting = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Unknown = 4
    }

    public class Site
    {
        public string Name { get; set; }

        public ObjectState State => StateFile.State<ObjectState>(ServerManager.Variable, Name);
    }

    public class ServerManager
    {
        internal const string Variable = "WATCHDOG_SITES";

        public List<Site> Sites { get; } = StateFile.Read(Variable).Keys.Select(name => new Site { Name = name }).ToList();
    }
}
