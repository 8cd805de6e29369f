using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Weldetra.Framework;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;

namespace Weldetra.Framework.Common.DataUtilities
{
  /// <summary>
  /// Builds BACKUP, RESTORE and DROP DATABASE text and runs it on the base class's connection. The
  /// last text built stays readable through LastSQLCommand.
  /// </summary>
  public class MsSQLTools : BaseDataAccessClassSQL
  {

    #region Public

    /// <summary>
    /// Only backups read these options; restores build their WITH clause from the caller's
    /// parameters alone.
    /// </summary>
    public MsSQLBackupOptions BackupOptions
    {
      get { return m_backupOptions; }
      set { m_backupOptions = value; }
    }

    public string LastSQLCommand
    {
      get { return m_lastSQLCommand; }
    }

    //Class Level Variables
    private string m_lastSQLCommand = "";
    /// <summary>
    /// Starts with a default options object, so with no setup a backup carries " WITH  FORMAT ".
    /// </summary>
    private MsSQLBackupOptions m_backupOptions = new MsSQLBackupOptions();

    #endregion

    #region Constructors

    /// <summary>
    /// The connection and transaction go to the base class. ExecuteSQLCommand attaches both to
    /// every command it runs.
    /// </summary>
    public MsSQLTools(SqlConnection p_sqlConnection, SqlTransaction p_sqlTransaction, BaseDataAccessOptions p_connectionOptions)
      : base(p_sqlConnection, p_sqlTransaction, p_connectionOptions)
    {
    }

    public MsSQLTools(BaseDataAccessOptions p_connectionOptions)
      : base(p_connectionOptions)
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// The BackupDatabase method performs the backup process to a device.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    /// <example>
    /// <code>
    /// //Declarations
    /// MsSQLTools msSQLTools;
    /// BaseResult result;
    /// 
    /// //Initialize Variables
    /// msSQLTools = new MsSQLTools(p_msSqlConnection, p_msSqlTransaction, p_baseDataAccessOptions);
    /// result = msSQLTools.BackupDatabase(p_databaseName, p_deviceName);
    /// </code>
    /// </example>
    public BaseResult BackupDatabase(string p_databaseName, string p_deviceName)
    {
      //Call Base Method
      return PerformBackup(p_databaseName, "DISK", p_deviceName, "");

    }

    /// <summary>
    /// The BackupDatabase method performs the backup process to a device.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    /// <example>
    /// <code>
    /// //Declarations
    /// MsSQLTools msSQLTools;
    /// BaseResult result;
    /// 
    /// //Initialize Variables
    /// msSQLTools = new MsSQLTools(p_msSqlConnection, p_msSqlTransaction, p_baseDataAccessOptions);
    /// result = msSQLTools.BackupDatabase(p_databaseName, p_deviceName, p_backupParameters);
    /// </code>
    /// </example>
    public BaseResult BackupDatabase(string p_databaseName, string p_deviceName, string p_backupParameters)
    {
      //Call Base Method
      return PerformBackup(p_databaseName, "DISK", p_deviceName, p_backupParameters);

    }

    /// <summary>
    /// The BackupDatabase method performs the backup process to a device.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    /// <example>
    /// <code>
    /// //Declarations
    /// MsSQLTools msSQLTools;
    /// BaseResult result;
    /// 
    /// //Initialize Variables
    /// msSQLTools = new MsSQLTools(p_msSqlConnection, p_msSqlTransaction, p_baseDataAccessOptions);
    /// result = msSQLTools.BackupDatabase(p_databaseName, p_device, p_deviceName, p_backupParameters);
    /// </code>
    /// </example>
    public BaseResult BackupDatabase(string p_databaseName, string p_device, string p_deviceName, string p_backupParameters)
    {
      //Call Base Method
      return PerformBackup(p_databaseName, p_device, p_deviceName, p_backupParameters);

    }

    /// <summary>
    /// The RestoreDatabase method performs the restore process from a device.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    /// <example>
    /// <code>
    /// //Declarations
    /// MsSQLTools msSQLTools;
    /// BaseResult result;
    /// 
    /// //Initialize Variables
    /// msSQLTools = new MsSQLTools(p_msSqlConnection, p_msSqlTransaction, p_baseDataAccessOptions);
    /// result = msSQLTools.RestoreDatabase(p_databaseName, p_deviceName);
    /// </code>
    /// </example>
    public BaseResult RestoreDatabase(string p_databaseName, string p_deviceName)
    {
      //Call Base Method
      return PerformRestore(p_databaseName, "DISK", p_deviceName, "");

    }

    /// <summary>
    /// The RestoreDatabase method performs the restore from a device.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    /// <example>
    /// <code>
    /// //Declarations
    /// MsSQLTools msSQLTools;
    /// BaseResult result;
    /// 
    /// //Initialize Variables
    /// msSQLTools = new MsSQLTools(p_msSqlConnection, p_msSqlTransaction, p_baseDataAccessOptions);
    /// result = msSQLTools.RestoreDatabase(p_databaseName, p_deviceName, p_backupParameters);
    /// </code>
    /// </example>
    public BaseResult RestoreDatabase(string p_databaseName, string p_deviceName, string p_backupParameters)
    {
      //Call Base Method
      return PerformRestore(p_databaseName, "DISK", p_deviceName, p_backupParameters);

    }

    /// <summary>
    /// The RestoreDatabase method performs the restore process from a device.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    /// <example>
    /// <code>
    /// //Declarations
    /// MsSQLTools msSQLTools;
    /// BaseResult result;
    /// 
    /// //Initialize Variables
    /// msSQLTools = new MsSQLTools(p_msSqlConnection, p_msSqlTransaction, p_baseDataAccessOptions);
    /// result = msSQLTools.RestoreDatabase(p_databaseName, p_device, p_deviceName, p_backupParameters);
    /// </code>
    /// </example>
    public BaseResult RestoreDatabase(string p_databaseName, string p_device, string p_deviceName, string p_restoreParameters)
    {
      //Call Base Method
      return PerformRestore(p_databaseName, p_device, p_deviceName, p_restoreParameters);

    }

    /// <summary>
    /// The DropDatabase method drops the specified database.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    /// <example>
    /// <code>
    /// //Declarations
    /// MsSQLTools msSQLTools;
    /// BaseResult result;
    /// 
    /// //Initialize Variables
    /// msSQLTools = new MsSQLTools(p_msSqlConnection, p_msSqlTransaction, p_baseDataAccessOptions);
    /// result = msSQLTools.DropDatabase(p_databaseName);
    /// </code>
    /// </example>
    public BaseResult DropDatabase(string p_databaseName)
    {
      //Call Base Method
      return PerformDropDatabase(p_databaseName);

    }

    /// <summary>
    /// The PerformBackup method performs the backup.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    protected virtual BaseResult PerformBackup(string p_databaseName, string p_device, string p_deviceName, string p_backupParameters)
    {


      //Declarations
      BaseResult baseResult;

      //Build the with statement.
      string withStatement = BackupOptions.WithStatement;

      //Construct the Default Backup Parameters.
      if (p_backupParameters != "")
      {
        // The caller's parameters are appended with no comma added. When the options already
        // produced a WITH clause, the parameters must begin with their own comma. For example, ",
        // STATS = 10" gives " WITH  FORMAT , STATS = 10".
        if (withStatement != "")
        {
          withStatement += p_backupParameters;          
        }
        else
        {
          // With no options set, the caller's parameters form the whole WITH list, so here they
          // must not start with a comma.
          withStatement = " WITH " + p_backupParameters;          
        }
      }

      // Stored before execution, so LastSQLCommand holds the text even when the command fails.
      // p_device goes into the text as-is and must be a device keyword such as DISK. The device
      // name is quoted with its quotes doubled, and the database name is bracketed.
      m_lastSQLCommand = BuildBackupCommand(p_databaseName, p_device, p_deviceName, withStatement);

      //Preform Backup
      baseResult = ExecuteSQLCommand(m_lastSQLCommand);

      //Return results.
      return baseResult;

    }

    /// <summary>
    /// The BuildBackupCommand method builds the SQL Backup Command based upon the passed in parameters.
    /// </summary>
    /// <param name="p_databaseName">The name of the database to backup.</param>
    /// <param name="p_device">The device to backup to.</param>
    /// <param name="p_deviceName">The device name, i.e., file name, to backup to.</param>
    /// <param name="p_backupParameters">The WITH parameters for the backup statement.</param>
    /// <returns>A string representing the backup command.</returns>
    protected virtual string BuildBackupCommand(string p_databaseName, string p_device, string p_deviceName, string p_backupParameters)
    {

      //Initialize Variables
      string returnCommand = string.Format("BACKUP DATABASE {0} TO {1} = '{2}' {3}", QuoteDatabaseName(p_databaseName), p_device, (p_deviceName ?? "").Replace("'", "''"), p_backupParameters);

      //Return Command
      return returnCommand;

    }

    /// <summary>
    /// The PerformRestore method performs the restore.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    protected virtual BaseResult PerformRestore(string p_databaseName, string p_device, string p_deviceName, string p_restoreParameters)
    {

      //Declarations
      BaseResult baseResult;

      // Restore ignores BackupOptions. Only p_restoreParameters can produce a WITH clause, and it
      // is used verbatim after " WITH ".
      string withStatement = "";

      //Construct the Default Restore Parameters.
      if (p_restoreParameters != "")
      {
        withStatement = " WITH " + p_restoreParameters;
      }

      // Stored before execution, like the backup text; p_device is again inserted unquoted.
      m_lastSQLCommand = BuildRestoreCommand(p_databaseName, p_device, p_deviceName, withStatement);

      //Preform Restore
      baseResult = ExecuteSQLCommand(m_lastSQLCommand);

      //Return results.
      return baseResult;

    }

    /// <summary>
    /// The BuildRestoreCommand method builds the SQL Restore Command based upon the passed in parameters.
    /// </summary>
    /// <param name="p_databaseName">The name of the database to restore.</param>
    /// <param name="p_device">The device to restore from.</param>
    /// <param name="p_deviceName">The device name, i.e., file name, to restore from.</param>
    /// <param name="p_backupParameters">The WITH parameters for the restore statement.</param>
    /// <returns>A string representing the restore command.</returns>
    protected virtual string BuildRestoreCommand(string p_databaseName, string p_device, string p_deviceName, string p_backupParameters)
    {

      //Initialize Variables
      string returnCommand = string.Format("RESTORE DATABASE {0} FROM {1} = '{2}' {3}", QuoteDatabaseName(p_databaseName), p_device, (p_deviceName ?? "").Replace("'", "''"), p_backupParameters);

      //Return Command
      return returnCommand;

    }

    /// <summary>
    /// The PerformDropDatabase method performs the drop database.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    protected virtual BaseResult PerformDropDatabase(string p_databaseName)
    {

      //Declarations
      BaseResult baseResult;

      // Stored before execution, so the drop text is kept even when the drop fails.
      m_lastSQLCommand = BuildDropDatabaseCommand(p_databaseName);

      //Preform Drop
      baseResult = ExecuteSQLCommand(m_lastSQLCommand);

      //Return results.
      return baseResult;

    }

    /// <summary>
    /// The BuildDropDatabaseCommand method builds the SQL Drop Database Command based upon the passed in parameters.
    /// </summary>
    /// <param name="p_databaseName">The name of the database to drop.</param>
    /// <returns>A string representing the drop database command.</returns>
    protected virtual string BuildDropDatabaseCommand(string p_databaseName)
    {

      //Initialize Variables
      string returnCommand = string.Format("DROP DATABASE {0}", QuoteDatabaseName(p_databaseName));

      //Return Command
      return returnCommand;
    }

    /// <summary>
    /// The QuoteDatabaseName method wraps a database name in brackets as a delimited identifier.
    /// </summary>
    /// <param name="p_databaseName">The name of the database.</param>
    /// <returns>A string representing the delimited database name.</returns>
    private static string QuoteDatabaseName(string p_databaseName)
    {
      // Brackets make the name a delimited identifier. A closing bracket inside is doubled so the
      // name cannot end early; for example, my]db becomes [my]]db]. A null name gives [].
      return "[" + (p_databaseName ?? "").Replace("]", "]]") + "]";
    }

    /// <summary>
    /// The ExecuteSQLCommand method executes a SQL command.
    /// </summary>
    ///<returns>A BaseResult representing the results of the operation.</returns>
    protected virtual BaseResult ExecuteSQLCommand(string p_sqlCommand)
    {

      //Declarations
      using (SqlCommand sqlCommand = new SqlCommand())
      {

        sqlCommand.Connection = Connection;
        sqlCommand.Transaction = Transaction;
        // The timeout comes from the connection options; a BACKUP or RESTORE of a large database
        // can run for a long time.
        sqlCommand.CommandTimeout = Options.CommandTimeout;
        sqlCommand.CommandType = CommandType.Text;
        sqlCommand.CommandText = p_sqlCommand;

        try
        {

          // A connection that is not shared is opened here and closed in finally. A shared
          // connection is used as it stands and left open for its owner.
          if (UseSharedConnection == false)
          {
            Connection.Open();
          }

          // Only SqlException becomes a failure result, with code -1 and the server message. Any
          // other exception propagates after finally has run. Success returns code 0 with an empty
          // message.
          sqlCommand.ExecuteNonQuery();

        }
        catch (SqlException sqlEx)
        {

          //Return Failure
          return new BaseResult(-1, "Database Error Encountered.  Error: " + sqlEx.Message, "ExecuteBackupCommand");
        }
        finally
        {
          // Runs after success, after the early return from the catch, and when an exception
          // propagates, so a connection opened here is always closed.
          if (UseSharedConnection == false)
          {
            Connection.Close();
          }
        }

      }

      //Return Success
      return new BaseResult(0, "", this);

    }

    #endregion

  }
}
