/*
 * Runs queued background jobs on one loop task per process. Current creates the shared instance on
 * first use, from WorkerThread.xml if that file exists, and registers it with the hosting
 * environment so ASP.NET calls Stop at shutdown. Add puts work into the WorkQueue and starts the
 * loop if it is not running. The loop takes at most one job per second, and WorkQueue holds back
 * jobs of a type until that type's Delay has passed since its last run. Stop cancels the loop,
 * waits for it and rewrites the XML file if it already exists.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Hosting;
using System.Xml.Serialization;
using StripeClasses = Stripe;

namespace _BelvirioCore.Classes
{
    public class WorkerThread : IDisposable, IRegisteredObject
    {
        private Task _worker;
        private readonly CancellationTokenSource _cancelationTokenSource = new CancellationTokenSource();
        private readonly WorkQueue _workQueue;
        private readonly object _startLock = new object();
        /// <summary>
        /// XmlSerializer writes public read/write members, so this list is what Stop saves and
        /// Current reloads; the private queue is not written.
        /// </summary>
        public List<string[]> SerializedData;

        private WorkerThread()
        {
            _workQueue = new WorkQueue();
            SerializedData = new List<string[]>();
        }

        /// <summary>
        /// The instance lives in TempStaticMembers._current and is built only while that is null.
        /// </summary>
        public static WorkerThread Current
        {
            get
            {
                if (TempStaticMembers._current == null)
                {
                    var registeredXmlPath = HostingEnvironment.MapPath("~/uploaded_assets/WorkerThread.xml");
                    if (File.Exists(registeredXmlPath))
                    {
                        var xs = new XmlSerializer(typeof(WorkerThread));
                        var rdr = File.OpenRead(registeredXmlPath);
                        TempStaticMembers._current = (WorkerThread)xs.Deserialize(rdr);
                        rdr.Dispose();
                    }
                    else
                    {
                        TempStaticMembers._current = new WorkerThread();
                    }
                    HostingEnvironment.RegisterObject(TempStaticMembers._current);
                }
                return TempStaticMembers._current;
            }
        }

        /// <summary>
        /// The job is queued before any start. Settings come from an AmazonQueuedWork job and are
        /// passed to Start; for any other job Start gets null.
        /// </summary>
        public void Add(QueuedWork work)
        {
            _workQueue.Add(work);
            if (_worker == null || !(_worker.Status == TaskStatus.Running))
            {
                AmazonSettings settings = null;
                if (work is AmazonQueuedWork)
                {
                    settings = (work as AmazonQueuedWork).Settings;
                }
                Start(settings);
            }
        }

        /// <summary>
        /// Creates a new loop task only when there is none or the old one has finished, faulted or
        /// been cancelled. This means two loops never run at once, and the lock stops two callers
        /// from both creating one. Always returns true.
        /// </summary>
        public bool Start(IEcomSettings settings)
        {
            lock (_startLock)
            {
                if (_worker == null || _worker.Status == TaskStatus.RanToCompletion || _worker.Status == TaskStatus.Faulted ||
                    _worker.Status == TaskStatus.Canceled)
                {
                    CancellationToken cancelationToken = _cancelationTokenSource.Token;
                    _worker = new Task(() => WorkLoop(cancelationToken), cancelationToken);
                    _worker.Start();
                }
                return true;
            }
        }

        /// <summary>
        /// Each pass takes at most one job, runs it and requeues it when ReQueue is set, then
        /// sleeps one second even when the queue is empty. Exceptions from a job are logged and the
        /// loop continues.
        /// </summary>
        private void WorkLoop(CancellationToken cancelationToken)
        {
            while (!cancelationToken.IsCancellationRequested)
            {
                try
                {
                    var work = _workQueue.Dequeue();
                    if (work != null)
                    {
                        work.DoWork();
                        if (work.ReQueue)
                        {
                            _workQueue.Add(work);
                        }
                    }
                }
                catch (Exception ex)
                {
                    HelperInternal.LogWarning(ex, 752988289);
                }
                Thread.Sleep(1000);
            }
        }

        public void Dispose()
        {
            if (_worker != null)
            {
                _worker.Dispose();
            }
            _cancelationTokenSource.Dispose();
        }

        /// <summary>
        /// Called by the hosting environment at shutdown. When not immediate, it cancels and polls
        /// every 10 ms until the task stops running; an immediate stop skips both steps. The state
        /// file is rewritten only if it already exists, never created here.
        /// </summary>
        public void Stop(bool immediate)
        {
            if (!immediate)
            {
                _cancelationTokenSource.Cancel();
                while (_worker != null && _worker.Status == TaskStatus.Running)
                {
                    Thread.Sleep(10);
                }
            }
            if (File.Exists(HostingEnvironment.MapPath("~/uploaded_assets/WorkerThread.xml")))
            {
                var xs = new XmlSerializer(typeof(WorkerThread));
                var dataFile = File.Open(HostingEnvironment.MapPath("~/uploaded_assets/WorkerThread.xml"), FileMode.Create);
                xs.Serialize(dataFile, this);
                dataFile.Dispose();
            }
        }
    }

    public class WorkQueue : List<QueuedWork>
    {
        private readonly Dictionary<string, DateTime> _workSchedule = new Dictionary<string, DateTime>();
        private readonly object _locker = new object();

        /// <summary>
        /// Scans from the newest item back and takes the first whose type name has no pending slot,
        /// so eligible jobs come out last-in first-out. Taking a job books its type until now plus
        /// Delay seconds. With Delay 60, after a job of type X is taken at 10:00:00, other X jobs
        /// wait until 10:01:00 while other types still run.
        /// </summary>
        public QueuedWork Dequeue()
        {
            lock (_locker)
            {
                QueuedWork work = null;
                var name = default(string);
                for (int i = Count - 1; 0 <= i; i--)
                {
                    var tmpWork = this[i];
                    name = tmpWork.GetType().Name;
                    if (!_workSchedule.ContainsKey(name) || _workSchedule[name] < DateTime.Now)
                    {
                        work = tmpWork;
                        break;
                    }
                }

                if (work != null)
                {
                    if (_workSchedule.ContainsKey(name))
                    {
                        _workSchedule.Remove(name);
                    }                    
                    _workSchedule.Add(name, DateTime.Now.AddSeconds(work.Delay));
                    Remove(work);
                }
                return work;
            }
        }

        /// <summary>
        /// Hides List.Add rather than overriding it, so only calls through a WorkQueue reference
        /// take the lock. WorkerThread always adds through its WorkQueue field.
        /// </summary>
        public new void Add(QueuedWork item)
        {
            lock (_locker)
            {
                base.Add(item);
            }
        }
    }
}
