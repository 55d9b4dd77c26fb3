/*
 * Runs the Active Directory user sync on a timer inside the ASP.NET host, keeping one shared
 * instance in the static Instance property. StartThreadIfNeeded reads the AD settings row and,
 * when it is active, creates the instance; on a new thread that instance syncs once, starts its
 * timer from the configured seconds and registers with the hosting environment. When the settings
 * are missing or inactive, a disabled instance is stored instead. Each timer tick calls DoSync,
 * which records the outcome in LastSyncStatus and LastSyncEnded. On shutdown the host calls Stop,
 * which waits for a running sync before stopping the timer.
 */
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Web.Hosting;

using _BelvirioData;

using _BelvirioCore.CmsDataServiceWcf;
using _BelvirioCore.Services;

namespace _BelvirioCore.Classes
{
    internal class ADSyncThread : IRegisteredObject, IDisposable
    {
        readonly System.Timers.Timer _syncTimer;


        private ADSyncThread()
        {
            // Enabling the timer here starts it at once, but nothing handles Elapsed until Start
            // subscribes. Enabled being true is also what marks the instance as live to
            // StartThreadIfNeeded.
            _syncTimer = new System.Timers.Timer { Enabled = true };
        }

        public static ADSyncThread Instance { get; set; }

        public static void StartThreadIfNeeded()
        {
            // A disabled instance that is not syncing counts as absent, so each call after a
            // Disabled result rereads the settings.
            if (Instance == null || (!Instance._syncTimer.Enabled && !Instance.IsExceuting))
            {
                dataDataContext db = new dataDataContext();
                ActiveDirectory_SelectResult settings = db.ActiveDirectory_Select().SingleOrDefault();
                db.Dispose();

                if (settings != null && settings.IsActive)
                {
                    Instance = new ADSyncThread();
                    Thread t = new Thread(() =>
                    {
                        Instance.DoSync();
                        Instance.Start();
                        HostingEnvironment.RegisterObject(Instance);
                    });
                    t.Start();
                }
                else
                {
                    Instance = Disabled;

                }
            }
        }

        public static ADSyncThread Disabled
        {
            get { ADSyncThread disabled = new ADSyncThread(); disabled._syncTimer.Enabled = false; return disabled; }
        }

        public void Start()
        {
            HelperInternal.SetupDependencyInjection(true, new GlobalOptions(), () => new dataDataContext(), Helper.BuildService);
            // Interval is in seconds and is read from the database on each access, so 900 becomes
            // 900000 ms. Zero, negative or int.MaxValue-sized values leave the timer with no
            // handler, so only the first sync runs.
            if (Interval < int.MaxValue && Interval > 0)
            {
                _syncTimer.Interval = Interval * 1000;
                _syncTimer.Elapsed += _timer_Elapsed;
                _syncTimer.Start();
            }
        }

        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            DoSync();
        }



        public void DoSync()
        {
            try
            {
                IsExceuting = true;
                LastSyncStatus = CmsUser.SyncActiveDirectory(HelperInternal.ActiveDirectory.Domain, HelperInternal.ActiveDirectory.Path, HelperInternal.ActiveDirectory.OUPath);
            }
            catch (Exception ex)
            {
                LastSyncStatus = ex.Message;
            }
            finally
            {
                IsExceuting = false;
                this.LastSyncEnded = DateTime.Now;

            }
        }

        public bool IsExceuting { get; set; }

        public DateTime LastSyncEnded { get; set; }
        public String LastSyncStatus { get; set; }

        public long Interval
        {
            get
            {
                try
                {
                    dataDataContext db = new dataDataContext();
                    // Single throws when there is no row or more than one, and the catch then
                    // falls back to an hour.
                    ActiveDirectory_SelectResult settings = db.ActiveDirectory_Select().Single();
                    db.Dispose();
                    return settings.SyncSeconds;
                }
                catch (Exception ex)
                {
                    HelperInternal.LogWarning(ex);
                    return 3600;
                }
            }
        }

        public void Stop(bool immediate)
        {
            if (immediate) CmsUser.SyncActiveDirectoryStop(); // Only stop the sync service if this is an immediate shutdown. Otherwise the sync service will automatically stop at the end of the sync
            // Polls every 10 ms until the finally block in DoSync clears the flag.
            while (IsExceuting)
            {
                // Wait for the sync process to finish
                Thread.Sleep(10);
            }

            _syncTimer.Stop();
            _syncTimer.Enabled = false;
        }

        public void Dispose()
        {
            if (_syncTimer.Enabled) Stop(true);
            _syncTimer.Dispose();
        }
    }
}
