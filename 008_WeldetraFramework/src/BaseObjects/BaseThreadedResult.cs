/*
 * Ties a worker thread to a data access object, so that a listener learns the outcome through the
 * OnCompleted event when the work ends. A caller sets RelatedDAL and Thread, and the worker then
 * calls Completed. Completed hands the DAL, its LastResult and the thread to subscribers.
 * Disposing aborts the thread if it is still running.
 */
#region " Imports "
using System;
using System.Threading;
using Weldetra.Framework.BaseObjects.DataAccess;
#endregion

namespace Weldetra.Framework.BaseObjects
{
    public class BaseThreadedResult : BaseClass, IDisposable
    {
        #region " Delegates "
        public delegate void OnCompletedDelegate(object sender, BaseResult p_baseResult, Thread thread);
        #endregion

        #region " Events "
        public event OnCompletedDelegate OnCompleted = null; 
        #endregion

        #region " Member Variables "
        private BaseDataAccessClass m_relatedDAL = null;
        private Thread m_thread;
        /// <summary>
        /// Set by the first Dispose call, so any later call does nothing.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls 
        #endregion

        #region " Constructor "
        public BaseThreadedResult()
        {

        }
        #endregion

        #region " Interface Methods "
        public override object Clone()
        {
            BaseThreadedResult t_return = new BaseThreadedResult();
            t_return.Assign(this);
            return t_return;
        }

        public override bool IsNew()
        {
            return true;
        }

        public override bool IsValid()
        {
            return true;
        } 
        #endregion

        #region " IDisposable Support "
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // The thread is only touched when disposing explicitly, and only if it was
                // assigned and is still alive.
                if (disposing)
                {
                    if (m_thread != null)
                    {
                        if (m_thread.IsAlive == true)
                        {
                            m_thread.Abort();
                        }
                    }
                }
                this.disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion

        public void Completed()
        {
            // RelatedDAL must be set before Completed runs with a subscriber attached, because its
            // LastResult is read without a null check.
            if (OnCompleted != null)
            {
                // The DAL is passed as the sender, not this object, so handlers see the data
                // access object that produced the result.
                OnCompleted(m_relatedDAL, m_relatedDAL.LastResult, m_thread);
            }
        }

        public BaseDataAccessClass RelatedDAL
        {
            get { return m_relatedDAL; }
            set { m_relatedDAL = value; }
        }
        public Thread Thread
        {
            get { return m_thread; }
            set { m_thread = value; }
        }
    }
}
