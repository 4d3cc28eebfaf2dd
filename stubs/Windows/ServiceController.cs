/*
 * Stand-in for the Windows Service Control Manager (System.ServiceProcess), which Mono does not
 * implement: services and their states are the lines of the file named by WATCHDOG_SERVICES,
 * e.g. "Spooler=Running"; Refresh reads the file again.
 */
using System.Linq;
using WatchDog.WindowsStandIn;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController
    {
        private const string Variable = "WATCHDOG_SERVICES";

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; }

        public ServiceControllerStatus Status { get; private set; }

        public void Refresh()
        {
            Status = StateFile.State<ServiceControllerStatus>(Variable, ServiceName);
        }

        public static ServiceController[] GetServices()
        {
            return StateFile.Read(Variable).Keys.Select(name => new ServiceController(name)).ToArray();
        }
    }
}
