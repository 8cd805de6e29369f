using System;
using System.Globalization;
using System.Linq;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.DataUtilities
{
  /// <summary>
  /// Holds the options that become the WITH clause of a BACKUP DATABASE statement. Every setter
  /// marks the object Modified and raises a change notification under the property's own name.
  /// </summary>
  public class MsSQLBackupOptions : BaseClass
  {

    #region Standard Public Methods

    /// <summary>
    /// The Format property
    /// gets or sets a value for the property with the same name.  This property represents
    /// whether or not to FORMAT the media for the backup.
    /// </summary>
    public bool Format
    {
      get { return m_format; }
      set
      {
        m_format = value;
        Modified = true;
        NotifyPropertyChanged("Format");
      }
    }

    /// <summary>
    /// The CopyOnly property
    /// gets or sets a value for the property with the same name.  This property represents
    /// whether or not the backup is a COPY_ONLY backup.
    /// </summary>
    public bool CopyOnly
    {
      get { return m_copyOnly; }
      set
      {
        m_copyOnly = value;
        Modified = true;
        NotifyPropertyChanged("CopyOnly");
      }
    }

    /// <summary>
    /// The Description property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the theDescription to associate with the backup media (set description)
    /// </summary>
    public string Description
    {
      get { return m_description; }
      set
      {
        m_description = value;
        Modified = true;
        NotifyPropertyChanged("Description");
      }
    }

    /// <summary>
    /// The Name property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the name to associate with the backup media (set list)
    /// </summary>
    public string Name
    {
      get { return m_name; }
      set
      {
        m_name = value;
        Modified = true;
        NotifyPropertyChanged("Name");
      }
    }

    /// <summary>
    /// The Password property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the password to use with the backup media.
    /// </summary>
    public string Password
    {
      get { return m_password; }
      set
      {
        m_password = value;
        Modified = true;
        NotifyPropertyChanged("Password");
      }
    }

    /// <summary>
    /// The ExpirationDate property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the expiration date to associate with the media set.
    /// </summary>
    public DateTime ExpirationDate
    {
      get { return m_expirationDate; }
      set
      {
        m_expirationDate = value;
        Modified = true;
        NotifyPropertyChanged("ExpirationDate");
      }
    }

    /// <summary>
    /// The RetainDays property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the number of days to retain the media set.
    /// </summary>
    public int RetainDays
    {
      get { return m_retainDays; }
      set
      {
        m_retainDays = value;
        Modified = true;
        NotifyPropertyChanged("RetainDays");
      }
    }

    /// <summary>
    /// The NoLog property
    /// gets or sets a value for the property with the same name.  This property represents
    /// whether or not to log the backup.
    /// </summary>
    public bool NoLog
    {
      get { return m_noLog; }
      set
      {
        m_noLog = value;
        Modified = true;
        NotifyPropertyChanged("NoLog");
      }
    }

    /// <summary>
    /// The Clear method clears all of the data within the object, returning it to
    /// the base state.  All Enumerations are defaulted to the first value.
    /// </summary>
    public override void Clear()
    {

      //Call Base Clear Method
      base.Clear();

      //Initialize Other Properties
      m_format = true;
      m_copyOnly = false;
      m_description = "";
      m_name = "";
      m_password = "";
      // DateTime.MinValue means "no expiration". BuildWithStatement adds EXPIREDATE only for a
      // later date.
      m_expirationDate = DateTime.MinValue;
      // -1 means "not set". BuildWithStatement adds RETAINDAYS only for values above zero, so zero
      // and negative values also leave it out.
      m_retainDays = -1;
      m_noLog = false;
      // Clear writes the fields directly rather than through the setters, so it raises no
      // notifications. Modified is reset last, after base.Clear, so the cleared object reads as
      // unchanged.
      Modified = false;


    }

    /// <summary>
    /// The Assign method copies the property values from the passed object into the current object.
    /// </summary>
    /// <param name="p_item">Item containing the values to assign to the current object.</param>
    public override void Assign(BaseClass p_item)
    {

      //Call Base Assign Method
      base.Assign(p_item);

      //Check Object Type
      if ((!(p_item is MsSQLBackupOptions)))
      {
        // base.Assign has already run when this check throws, so the base part is copied even when
        // the type is wrong.
        throw new BaseException("Invalid type of object passed to the assign method.");
      }

      //Cast Object as Correct Type
      MsSQLBackupOptions obj = (MsSQLBackupOptions)p_item;

      //Do Assignment of Values
      m_format = obj.Format;
      m_copyOnly = obj.CopyOnly;
      m_description = obj.Description;
      m_name = obj.Name;
      m_password = obj.Password;
      m_expirationDate = obj.ExpirationDate;
      m_retainDays = obj.RetainDays;
      m_noLog = obj.NoLog;
      // Modified is copied from the source rather than set to true, so a copy reports the same
      // changed state as the original.
      Modified = obj.Modified;

    }

    /// <summary>
    /// The WithStatement property
    /// gets a value for the property with the same name.  This property represents
    /// the WITH statement to use in the backup SQL.
    /// </summary>
    public string WithStatement
    {
      // Rebuilt on every read, so the text always reflects the current property values.
      get { return BuildWithStatement(); }
    }


    /// <summary>
    /// The BuildWithStatement method builds the WITH statement to use for the backup and
    /// restore statements.
    /// </summary>
    /// <returns>A string representing the WITH statement.</returns>
    private string BuildWithStatement()
    {

      //Initialize Variables
      string withStatement = "";

      //Construct the Default With Statement.
      if (Format)
      {
          // A comma goes before each later clause only when something precedes it. With Format and
          // CopyOnly true and the rest at their defaults, the result is " WITH  FORMAT , COPY_ONLY
          // ".
          withStatement += " FORMAT ";        
      }
      if (CopyOnly)
      {
        if (withStatement != "")
        {
          withStatement += ",";
        }
        withStatement += " COPY_ONLY ";
      }
      if (Description.Trim() != "")
      {
        if (withStatement != "")
        {
          withStatement += ",";
        }
        // Single quotes are doubled so the value stays inside one T-SQL string literal; for
        // example, O'Neil becomes 'O''Neil'.
        withStatement += string.Format(" DESCRIPTION = '{0}' ", Description.Replace("'", "''"));        
      }
      if (Name.Trim() != "")
      {
        if (withStatement != "")
        {
          withStatement += ",";
        }
        withStatement += string.Format(" NAME = '{0}' ", Name.Replace("'", "''"));
      }
      if (Password.Trim() != "")
      {
        if (withStatement != "")
        {
          withStatement += ",";
        }
        withStatement += string.Format(" PASSWORD = '{0}' ", Password.Replace("'", "''"));        
      }
      if (ExpirationDate > DateTime.MinValue)
      {
        if (withStatement != "")
        {
          withStatement += ",";
        }
        // The invariant culture with yyyyMMdd gives eight digits (year, month, day) with no
        // separators, whatever the thread culture.
        withStatement += string.Format(" EXPIREDATE  = '{0}' ", ((DateTime)ExpirationDate).ToString("yyyyMMdd", CultureInfo.InvariantCulture));        
      }
      if (RetainDays > 0)
      {
        if (withStatement != "")
        {
          withStatement += ",";
        }
        // The number goes in unquoted, since RETAINDAYS takes an integer.
        withStatement += string.Format(" RETAINDAYS = {0} ", RetainDays);        
      }
      if (NoLog)
      {
        if (withStatement != "")
        {
          withStatement += ",";
        }
        withStatement += " NO_LOG ";        
      }
      if (withStatement != "")
      {
        // The leading space lets callers append this text directly after the TO clause. When no
        // option is set, the result is empty and the command has no WITH.
        return " WITH " + withStatement;
      }
      else
        return "";

    }


    /// <summary>
    /// The Clone method creates a new object with the exact same properties and values
    /// as the current object.
    /// </summary>
    /// <returns>An object representing the newly cloned object.</returns>
    /// <example>
    /// <code>
    /// //Declarations
    /// BaseObject baseObject;
    /// BaseObject baseObject2;
    /// 
    /// //Initialize Variables
    /// baseObject = new BaseObject;
    /// 
    /// //Set Property Values for baseObject
    /// baseObject.someProperty = value;
    /// 
    /// //Clone the Object
    /// baseObject2 = (BaseObject)(baseObject.Clone());
    /// </code>
    /// </example>
    /// <seealso cref="Assign">Assign Method: BaseClass</seealso>
    public override object Clone()
    {

      //Declarations
      MsSQLBackupOptions newObject;

      //Initialize Variables
      newObject = new MsSQLBackupOptions();
      // Clone copies only what Assign copies, so a new field must be added to Assign to survive
      // cloning.
      newObject.Assign(this);

      //Return new object.
      return newObject;

    }

    /// <summary>
    /// The IsNew method determines whether or not the object should be considered a new object.
    /// </summary>
    /// <returns>True if the object is new, otherwise false.</returns>
    public override bool IsNew()
    {

      //Determine if this object is considered new.
      return true;
    }

    /// <summary>
    /// The IsValid method determines whether or not the object is valid based upon business rules.
    /// </summary>
    /// <returns>True if the object is valid, otherwise false.</returns>
    public override bool IsValid()
    {

      //Return on success
      return true;

    }

    #endregion

    //Class Level Variables
    private bool m_format = true;
    /// <summary>
    /// These initial values match those set in Clear; keep the two in step.
    /// </summary>
    private bool m_copyOnly = false;
    private string m_description = "";
    private string m_name = "";
    private string m_password = "";
    private DateTime m_expirationDate = DateTime.MinValue;
    private int m_retainDays = -1;
    private bool m_noLog = false;



  }
}
