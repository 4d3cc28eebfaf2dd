/*
 * Carries a watched service's id, name, check period, last status and a Timer field, and test
 * writes the name to standard output.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ServiceProcess;
using System.Threading;
using Microsoft.Web.Administration;
using RalsaZa.Connections;

using RalsaZa.Models;


namespace RalsaZa.Processes
{
    /// <summary>
    /// Watches one Windows service through ServiceController. RunDiagnostics checks that the
    /// service is installed, saves the found flag, loads the SQL and PSQL query rows for ServiceID,
    /// and starts a timer with the service as its state. On each tick, the status is refreshed and
    /// compared with LastStatus. On a change, the status is stored in servicestate and every loaded
    /// query is run with its number, and each outcome is written back to configdb.
    /// </summary>
    class WindowsService
    {
        /// <summary>
        /// Held in a field so the timer is not collected while this object is alive.
        /// </summary>
        public Timer tmrCheckStatus;
            
        private SqlConf[] SqlClArr;
        private PsqlConf[] PsqlClArr;
        /// <summary>
        /// Starts at 0, and no ServiceControllerStatus value is 0. The first tick therefore always
        /// counts as a change; Running (4) is written at once, for example.
        /// </summary>
        public int LastStatus { get; set; }
        public string ServiceName { get; set; }

        public int PeriodCheck { get; set; }

        public int ServiceID { get; set; }

        /// <summary>
        /// Flags chosen at load time; StatusChange runs only the arrays whose flag is true.
        /// </summary>
        private struct TypeOfConn
        {
            public bool IsSQL;
            public bool IsOracle;
            public bool IsPSQL;
        }
        private TypeOfConn typeOfConn;
        /// <summary>
        /// A null ServiceName still prints, since string concatenation turns null into an empty
        /// string.
        /// </summary>
        public void test()
        {
            Console.WriteLine("message from the service:" + ServiceName);
        }
        /// <summary>
        /// Stores the arguments only; no lookups happen until RunDiagnostics.
        /// </summary>
        public WindowsService(string ServiceName,int PeriodCheck, int ServiceID)
        {
            this.ServiceName = ServiceName;
            this.PeriodCheck = PeriodCheck;
            this.ServiceID = ServiceID;
        }
        public void RunDiagnostics()
        {
            
            // Takes a snapshot of the installed services, used only to check existence.
            ServiceController[] services = ServiceController.GetServices();


            // Compares against the short service name, ordinal and case-sensitive, not the display
            // name.
            bool IsExists = services.Where((sn) => sn.ServiceName == ServiceName).Any();
            if (IsExists)
            {
                // This separate controller is what the timer passes to every tick.
                ServiceController serv = new ServiceController(ServiceName);
                // The query arrays are filled before the timer starts, so the first tick runs them.
                UpdateToDbIsFound(ServiceID, IsExists);
                SqlCommands(ServiceID);
                PsqlCommands(ServiceID);
                //Запуск отслеживания сервиса 
                tmrCheckStatus = new Timer(new TimerCallback(CheckStatus), serv, 1000, PeriodCheck); //Таймер-событие на проверку смены состояния
            }
            else
            {
                // Found = false is saved first. The message box then blocks until dismissed, and
                // no timer is created.
                UpdateToDbIsFound(ServiceID, IsExists);
                System.Windows.Forms.MessageBox.Show("Служба не найдена");
            }

        }
        private void CheckStatus(object state)
        {
            // A tick that comes while the previous one still runs is skipped.
            if (!Monitor.TryEnter(this)) return;
            try
            {
                using (WatchDogContext db = new WatchDogContext())
                {
                    // The state argument is the controller created in RunDiagnostics.
                    ServiceController serv = (ServiceController)state;
                    // ServiceController caches Status, so without Refresh every tick would compare
                    // the value from the first read.
                    serv.Refresh();
                    if (LastStatus != (int)serv.Status)
                    {
                        LastStatus = (int)serv.Status;
                        // Called while the lock is held, so one change's queries complete before
                        // the next tick can compare.
                        StatusChange(serv.Status);
                    }

                }
            }
            catch(Exception ex)
            {
                // Exceptions not caught inside StatusChange, such as a failed Refresh, end here.
                // The finally block still releases the lock.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The state row is updated before the queries run. The first exception stops the remaining
        /// queries, although LastStatus already holds the new value.
        /// </summary>
        private void StatusChange(ServiceControllerStatus status)
        {
            try
            {
                UpdateStateInLocalDb(status);
                if (typeOfConn.IsSQL)
                {
                    foreach (SqlConf conn in SqlClArr)
                    {
                        // Each query gets the numeric status, for example 1 for Stopped. The bool
                        // result is then saved with a timestamp.
                        bool query = conn.ExecQuery((int)status);
                        UpdateExchInLocalDb(query, conn.IdConnect);

                    }
                }
                if (typeOfConn.IsPSQL)
                {
                    foreach (PsqlConf conn in PsqlClArr)
                    {
                        bool query = conn.ExecQuery((int)status);
                        UpdateExchInLocalDb(query, conn.IdConnect);

                    }
                }
                if (typeOfConn.IsOracle)
                {

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
        private void UpdateExchInLocalDb(bool status, int IdExch)
        {
            
            using (WatchDogContext db = new WatchDogContext())
            {
                // First throws when the Idconnect row is missing, and the StatusChange catch block
                // shows the message.
                Configdb cdb = db.Configdbs.Where(cd => cd.Idconnect == IdExch).First();
                cdb.Isqueryok = status;
                cdb.Lastupdate = DateTime.Now;
                db.SaveChanges();
            }
        }
        private void UpdateStateInLocalDb(ServiceControllerStatus status )
        {
            
            using (WatchDogContext db = new WatchDogContext())
            {
                // Requires a servicestate row for ServiceID to exist already.
                Servicestate st = db.Servicestates.Where(st => st.Serviceid == ServiceID).First();
                st.Stateint = (int)status;
                // Stores the enum name, such as Running, next to its number.
                st.Statestr = status.ToString();
                st.Lastupdate = DateTime.Now;
                db.SaveChanges();
            }
        }
        /// <summary>
        /// RunDiagnostics calls this without a try block, so a missing servicelist row propagates
        /// the exception from First.
        /// </summary>
        private void UpdateToDbIsFound( int ServiceID,bool Found)
        {
            using (WatchDogContext db = new WatchDogContext())
            {
                Servicelist st = db.Servicelists.Where(st => st.Id == ServiceID).First();
                st.Found = Found;
                db.SaveChanges();
            }
        }
        private void SqlCommands(int ServiceID)
        {
            using WatchDogContext db = new WatchDogContext();
            // Selects only rows whose Typeconnect is exactly "SQL" for this service.
            List<Configdb> SqlConn = db.Configdbs.Where(cd => (cd.Serviceid == ServiceID) & (cd.Typeconnect == "SQL")).ToList();
            if (SqlConn != null)
            {
                // With zero matching rows the array is empty. IsSQL still becomes true, and the
                // loop in StatusChange does nothing.
                SqlClArr = new SqlConf[SqlConn.Count];
                int i = 0;
                foreach (Configdb cd in SqlConn)
                {
                    SqlClArr[i] = new SqlConf
                    {
                        ConnectionString = cd.Connectionstring,
                        Query = cd.Query,
                        IdConnect = cd.Idconnect
                    };
                    i++;
                }
                typeOfConn.IsSQL = true;
            }
            else typeOfConn.IsSQL = false;
        }
        private void PsqlCommands(int ServiceID)
        {
            using WatchDogContext db = new WatchDogContext();
            // Mirrors SqlCommands for rows whose Typeconnect is exactly "PSQL".
            List<Configdb> SqlConn = db.Configdbs.Where(cd => (cd.Serviceid == ServiceID) & (cd.Typeconnect == "PSQL")).ToList();
            if (SqlConn != null)
            {
                PsqlClArr = new PsqlConf[SqlConn.Count];
                int i = 0;
                foreach (Configdb cd in SqlConn)
                {
                    PsqlClArr[i] = new PsqlConf
                    {
                        ConnectionString = cd.Connectionstring,
                        Query = cd.Query,
                        IdConnect = cd.Idconnect
                    };
                    i++;
                }
                typeOfConn.IsPSQL = true;
            }
            else typeOfConn.IsPSQL = false;
        }
    }
}
