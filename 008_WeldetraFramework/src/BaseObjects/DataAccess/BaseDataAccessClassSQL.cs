using System;
using System.Data.SqlClient;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Base of the data access classes that talk to Microsoft SQL Server.
    /// Given a connection (and transaction) it shares it, otherwise it makes its own
    /// from the connection string of the options and opens and closes it per call.
    /// </summary>
    public abstract partial class BaseDataAccessClassSQL : BaseDataAccessClass
    {
        private SqlConnection m_connection = null;
        private SqlTransaction m_transaction = null;
        private bool m_useSharedConnection = false;

        protected BaseDataAccessClassSQL(SqlConnection p_sqlConnection, SqlTransaction p_sqlTransaction, BaseDataAccessOptions p_options)
            : base(p_options)
        {
            m_connection = p_sqlConnection;
            m_transaction = p_sqlTransaction;
            // With a shared connection the caller owns opening, closing and the transaction.
            // ExecuteStoredProc never opens or closes it.
            m_useSharedConnection = true;
        }

        protected BaseDataAccessClassSQL(BaseDataAccessOptions p_options)
            : base(p_options)
        {
            // The own connection is created unopened from the options given here and is opened and
            // closed on each call.
            m_connection = new SqlConnection(p_options.ConnectionString);
            m_useSharedConnection = false;
        }

        /// <summary>
        /// The connection used by the commands.
        /// </summary>
        public SqlConnection Connection
        {
            get { return m_connection; }
        }

        /// <summary>
        /// The transaction of a shared connection, if any.
        /// </summary>
        public SqlTransaction Transaction
        {
            get { return m_transaction; }
            set { m_transaction = value; }
        }

        /// <summary>
        /// True when the connection was given by the caller, who opens and closes it.
        /// </summary>
        public bool UseSharedConnection
        {
            get { return m_useSharedConnection; }
            // Changing this after construction changes who opens the connection. Set true on an
            // own connection, ExecuteStoredProc no longer opens it.
            set { m_useSharedConnection = value; }
        }
    }
}
