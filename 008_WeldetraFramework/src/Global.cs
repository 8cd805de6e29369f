/*
 * Holds process-wide data access state: the default data access options and a shared list of
 * threaded results. Once StartDALThreadMonitor is called, a timer scans that list every 100 ms.
 * For each entry whose thread has finished, it calls Completed, removes the entry and disposes it.
 * Both loops over the list lock the list instance, so a timer scan and DisposeAllDALThreads never
 * run their loops at the same time.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Timers;

#endregion
namespace Weldetra.Framework
{
    public static class Global
    {
        /// <summary>
        /// Elapsed is raised on a thread-pool thread, so the handler runs off the caller's thread.
        /// </summary>
        private static System.Timers.Timer m_threadMonitorTimer = new System.Timers.Timer(100);
        /// <summary>
        /// Starts the DAL thread monitor. This is necessary to have available, to ensure that DAL threads are cleaned up after they are no longer required.
        /// </summary>
        public static void StartDALThreadMonitor()
        {
            m_threadMonitorTimer.Elapsed += new System.Timers.ElapsedEventHandler(ThreadMonitorTimer_Elapsed);
            m_threadMonitorTimer.Start();
        }
        /// <summary>
        /// Stops the DAL thread monitor.
        /// </summary>
        public static void StopDALThreadMonitor()
        {
            m_threadMonitorTimer.Stop();
            // A new delegate for the same static method compares equal to the one added, so this
            // removes that subscription.
            m_threadMonitorTimer.Elapsed -= new System.Timers.ElapsedEventHandler(ThreadMonitorTimer_Elapsed);
        }
        /// <summary>
        /// Disposes all DAL threads.
        /// </summary>
        public static void DisposeAllDALThreads()
        {
            lock (m_threadedResults)
            {
                // Walks backwards so RemoveAt(i) only shifts entries already visited; null entries
                // are removed without being disposed.
                for (int i = ThreadedResults.Count - 1; i >= 0; i--)
                {
                    Weldetra.Framework.BaseObjects.BaseThreadedResult q = ThreadedResults[i];
                    if (q != null)
                    {
                        q.Dispose();
                    }
                    ThreadedResults.RemoveAt(i);
                }
            }
        }
        private static void ThreadMonitorTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Disabling the timer stops a slow scan from overlapping the next tick; the finally
            // block turns it back on, even after the early return or an exception.
            m_threadMonitorTimer.Enabled = false;
            try
            {
                lock (m_threadedResults)
                {
                    if(m_threadedResults.Count == 0) {
                        return;
                    }

                    for(int i = m_threadedResults.Count - 1; i >= 0; i--) {
                        var tr = m_threadedResults[i];
                        // Live threads stay in the list for a later tick. The Contains check
                        // removes the entry only if it is still present after Completed.
                        if(tr.Thread.IsAlive == false) {
                            tr.Completed(); 
                            if(m_threadedResults.Contains(tr)) {
                                m_threadedResults.Remove(tr);
                            }
                            tr.Dispose();
                        }
                    }
                }
            }
            finally
            {
                m_threadMonitorTimer.Enabled = true;
            }
        }


        private static Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions m_defaultDataAccessOptions = null;
        private static List<Weldetra.Framework.BaseObjects.BaseThreadedResult> m_threadedResults = new List<Weldetra.Framework.BaseObjects.BaseThreadedResult>();

        /// <summary>
        /// Gets or sets the default data access options.
        /// </summary>
        /// <value>The default data access options.</value>
        public static Weldetra.Framework.BaseObjects.DataAccess.BaseDataAccessOptions DefaultDataAccessOptions
        {
            get
            {
                return m_defaultDataAccessOptions;
            }
            set
            {
                m_defaultDataAccessOptions = value;
            }
        }
        /// <summary>
        /// Gets or sets the threaded results.
        /// </summary>
        /// <value>The threaded results.</value>
        public static List<Weldetra.Framework.BaseObjects.BaseThreadedResult> ThreadedResults
        {
            get
            {
                return m_threadedResults;
            }
            set
            {
                m_threadedResults = value;
            }
        }
    }
}
