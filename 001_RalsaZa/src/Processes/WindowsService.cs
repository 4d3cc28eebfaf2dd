/*
 * Carries a watched service's id, name, check period, last status and a Timer field, and test
 * writes the name to standard output.
 */
using System;
using System.Threading;

namespace RalsaZa.Processes
{
    class WindowsService
    {
        public Timer tmrCheckStatus;

        public int LastStatus { get; set; }
        public string ServiceName { get; set; }

        public int PeriodCheck { get; set; }

        public int ServiceID { get; set; }

        /// <summary>
        /// A null ServiceName still prints, since string concatenation turns null into an empty
        /// string.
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
        /// The local PeriodCheck of 120 shadows the property, so neither it nor the other fields
        /// change during this call.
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
