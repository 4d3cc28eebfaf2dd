/*
 * Holds one monitored service's identifier, name, check period, last status and a Timer field, and
 * test echoes the name to the console.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading;
using Microsoft.Web.Administration;
using RalsaZa.Connections;

using System.Diagnostics;
using RalsaZa.Models;


namespace RalsaZa.Processes
{
    /// <summary>
    /// Watches one IIS site, found through ServerManager by ServiceName. RunDiagnostics marks the
    /// servicelist row as found or not, loads this service's SQL and PSQL query rows, then starts a
    /// timer. On each tick, a changed site state is written to servicestate, every loaded query is
    /// run with the state's number, and each query's outcome is stored back in its configdb row.
    /// </summary>
    class WebService
    {
        /// <summary>
        /// Kept in a field so the timer stays referenced for as long as this object lives.
        /// </summary>
        public Timer tmrCheckStatus;

        /// <summary>
        /// One entry per configdb row of the matching type for ServiceID, filled by SqlCommands and
        /// PsqlCommands.
        /// </summary>
        private SqlConf[] SqlClArr;
        private PsqlConf[] PsqlClArr;
        /// <summary>
        /// Starts at 0, and ObjectState.Starting is also 0. A site that is Starting on the first
        /// tick therefore records nothing, while Started (1) differs from 0 and is written at once.
        /// </summary>
        public int LastStatus { get; set; }
        public string ServiceName { get; set; }

        public int PeriodCheck { get; set; }

        public int ServiceID { get; set; }

        /// <summary>
        /// Set by SqlCommands and PsqlCommands; StatusChange reads these flags to choose which
        /// arrays to run.
        /// </summary>
        private struct TypeOfConn
        {
            public bool IsSQL;
            public bool IsOracle;
            public bool IsPSQL;
        }
        private TypeOfConn typeOfConn;
        /// <summary>
        /// If ServiceName is null, only the prefix prints, because concatenation treats null as
        /// empty.
        /// </summary>
        public void test()
        {
            Console.WriteLine("message from the service:" + ServiceName);
        }
        /// <summary>
        /// Only stores the values. The site lookup and the database reads wait until
        /// RunDiagnostics.
        /// </summary>
        public WebService(string ServiceName,int PeriodCheck, int ServiceID)
        {
            this.ServiceName = ServiceName;
            this.PeriodCheck = PeriodCheck;
            this.ServiceID = ServiceID;
        }
        public void RunDiagnostics()
        {
            
            ServerManager mngr = new ServerManager();
            // The == comparison is ordinal and case-sensitive, so the stored name must match the
            // IIS site name exactly.
            bool IsExists = mngr.Sites.Where(sm => sm.Name == ServiceName).Any();
            if (IsExists)
            {
                
                Site site = mngr.Sites.Where(sm => sm.Name == ServiceName).FirstOrDefault();
                // The query arrays are filled before the timer is armed, so the first tick runs them.
                UpdateToDbIsFound(ServiceID, IsExists);
                SqlCommands(ServiceID);
                PsqlCommands(ServiceID);
                // The first check fires after 1000 ms and then every PeriodCheck ms; the timer
                // runs CheckStatus on a thread-pool thread, and a tick that comes while the
                // previous one still runs is skipped.
                tmrCheckStatus = new Timer(new TimerCallback(CheckStatus), site, 1000, PeriodCheck); //Таймер-событие на проверку смены состояния
            }
            else
            {
                // The missing site is still recorded as Found = false. The message box blocks this
                // thread until it is dismissed, and no timer is started.
                UpdateToDbIsFound(ServiceID, IsExists);
                System.Windows.Forms.MessageBox.Show("Служба не найдена");
            }
            

            
        }
        /// <summary>
        /// Runs on a thread-pool thread. Monitor.TryEnter on this returns at once when another tick
        /// holds the lock.
        /// </summary>
        private void CheckStatus(object state)
        {
            if (!Monitor.TryEnter(this)) return;
            try
            {
                using (WatchDogContext db = new WatchDogContext())
                {
                    // The state argument is the Site passed when the timer was created, and its
                    // State is read fresh on every tick.
                    Site site = (Site)state;
                    if (LastStatus != (int)site.State)
                    {
                        LastStatus = (int)site.State;
                        // StatusChange runs inside the lock, so one change's queries finish before
                        // the next comparison.
                        StatusChange(site.State);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("CheckStatus/"+ex.Message);
            }
            finally
            {
                // The finally block releases the lock even when a database call or a query throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Writes the new state first, then runs the SQL queries and then the PSQL queries. An
        /// exception at any step skips the remaining steps for this change, and LastStatus has
        /// already moved on.
        /// </summary>
        private void StatusChange(ObjectState status)
        {
            try
            {
                UpdateStateInLocalDb(status);
                if (typeOfConn.IsSQL)
                {
                    foreach (SqlConf conn in SqlClArr)
                    {
                        // Each query receives the state's integer, for example 3 for Stopped. Its
                        // bool result and the current time are saved to that query's configdb row.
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
                System.Windows.Forms.MessageBox.Show("StatusChange/"+ex.Message+ex.StackTrace);
            }

        }
        /// <summary>
        /// First throws when no configdb row has this Idconnect. The exception reaches the catch
        /// block in StatusChange.
        /// </summary>
        private void UpdateExchInLocalDb(bool status, int IdExch)
        {
            
            using (WatchDogContext db = new WatchDogContext())
            {
                Configdb cdb = db.Configdbs.Where(cd => cd.Idconnect == IdExch).First();
                cdb.Isqueryok = status;
                cdb.Lastupdate = DateTime.Now;
                db.SaveChanges();
            }
        }
        private void UpdateStateInLocalDb(ObjectState status)
        {
            
            using (WatchDogContext db = new WatchDogContext())
            {
                // Needs an existing servicestate row for ServiceID, because First throws if the
                // row is missing.
                Servicestate st = db.Servicestates.Where(st => st.Serviceid == ServiceID).First();
                st.Stateint = (int)status;
                // ToString gives the enum name, such as Started, which fits the 50-character
                // column.
                st.Statestr = status.ToString();
                st.Lastupdate = DateTime.Now;
                db.SaveChanges();

            }
        }
        /// <summary>
        /// Called from RunDiagnostics outside any try block, so a missing servicelist row makes
        /// First throw to whoever called RunDiagnostics.
        /// </summary>
        private void UpdateToDbIsFound(int ServiceID, bool Found)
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
            // Matches Typeconnect exactly against "SQL"; the & operator between the two conditions
            // requires both.
            List<Configdb> SqlConn = db.Configdbs.Where(cd => (cd.Serviceid == ServiceID) & (cd.Typeconnect == "SQL")).ToList();
            if (SqlConn != null)
            {
                // The array is sized to the row count. With zero rows it is empty, IsSQL is still
                // set, and StatusChange loops over nothing.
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
            // The same load as SqlCommands, but for rows whose Typeconnect is exactly "PSQL".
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
