/*
 * Holds one monitored service's identifier, name, check period, last status and a Timer field, and
 * test echoes the name to the console.
 */
using System;
using System.Threading;

namespace RalsaZa.Processes
{
    class WebService
    {
        public Timer tmrCheckStatus;

        public int LastStatus { get; set; }
        public string ServiceName { get; set; }

        public int PeriodCheck { get; set; }

        public int ServiceID { get; set; }

        /// <summary>
        /// If ServiceName is null, only the prefix prints, because concatenation treats null as
        /// empty.
        /// </summary>
        public void test()
        {
            Console.WriteLine("message from the service:" + ServiceName);
        }

        private struct TypeOfConn
        {
            public bool IsSQL;
            public bool IsOracle;
            public bool IsPSQL;
        }

        /// <summary>
        /// Its locals, including a PeriodCheck of 120 that hides the property, end with the call
        /// and leave the object unchanged.
        /// </summary>
        public void RunDiagnostics()
        {
            // Model:
            int PeriodCheck = 120,
                StatusCode = 0;

            Connections.PsqlConf CnfForADMPSQL = new Connections.PsqlConf(),
                CnfForSQL = new Connections.PsqlConf(),
                CnfForOracle = new Connections.PsqlConf();
        }
    }
}
