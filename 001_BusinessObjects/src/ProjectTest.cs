/*
 * A serializable business object holding one test of a project: its name, debug source code,
 * status text and details, sort position and time of last run. Each property setter stores the
 * value, flags the object as Modified and raises a change notification named after the property.
 * Clear, Assign and the constructor write the fields directly, so they raise no notifications.
 * Clone builds a new instance and fills it through Assign, which also carries over the Modified
 * flag. IsNew and IsValid both return true for every instance.
 */
using System;
using Weldetra.Framework.BaseObjects;
using System.Runtime.Serialization;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
  /// <summary>
  /// Represents a project test object
  /// </summary>
  [Serializable()] 
  [System.CLSCompliant(true)]
  public class ProjectTest : BaseClass
  {
    #region member variables

    /// <summary>
    /// Position of the test among its siblings. Clear resets it to 1, while a freshly constructed
    /// instance keeps the int default of 0.
    /// </summary>
    private int m_sortOrder;
    private string m_statusDetails;
    private string m_status;
    private string m_testName;
    /// <summary>
    /// Holds DateTime.MinValue after construction or Clear until a value is assigned.
    /// </summary>
    private DateTime m_dateLastRun;
    private string m_sourceCode;

    #endregion

    #region Public Properties

    [DataMember]
    public string Status
    {
      get
      {
        return m_status;
      }
      set
      {
        m_status = value;
        Modified = true;
        NotifyPropertyChanged("Status");
      }
    }


    [DataMember]
    public int SortOrder
    {
      get
      {
        return m_sortOrder;
      }
      set
      {
        m_sortOrder = value;
        Modified = true;
        NotifyPropertyChanged("SortOrder");
      }
    }


    [DataMember]
    public string StatusDetails
    {
      get
      {
        return m_statusDetails;
      }
      set
      {
        m_statusDetails = value;
        Modified = true;
        NotifyPropertyChanged("StatusDetails");
      }
    }

    /// <summary>
    /// Gets or sets debug source code.
    /// </summary>
    [DataMember]
    public string SourceCode
    {
      get { return m_sourceCode; }
      set
      {
       
        m_sourceCode = value;
        Modified = true;

        NotifyPropertyChanged("SourceCode");
      }
    }


    [DataMember]
    public DateTime DateLastRun
    {
      get
      {
        return m_dateLastRun;
      }
      set
      {
        m_dateLastRun = value;
        Modified = true;
        NotifyPropertyChanged("DateLastRun");
      }
    }


    [DataMember]
    public string TestName
    {
      get
      {
        return m_testName;
      }
      set
      {
        m_testName = value;
        Modified = true;
        NotifyPropertyChanged("TestName");
      }
    }

    #endregion

    #region Public Methods

    public override void Clear()
    {
      base.Clear();
      m_testName = "";
      m_dateLastRun = DateTime.MinValue;
      m_sourceCode = "";
      m_status = "";
      m_statusDetails = "";
      m_sortOrder = 1;
      this.Modified = false;
    }

    /// <summary>
    /// Assigns the values from one instance of ProjectTest to this instance of ProjectTest
    /// </summary>
    /// <param name="p_item"></param>
    public override void Assign(BaseClass p_item)
    {
      // base.Assign runs before the type check, so a mismatched item reaches the base class first
      // and only then causes a BaseException.
      base.Assign(p_item);

      // Cast the base class object to an instance of this BO type
      if (!(p_item is ProjectTest))
        throw new BaseException("You can not assign a different class to this instance.");
      // Fields are written directly rather than through the setters, so copying raises no property
      // notifications. Modified is then taken from the source.
      m_testName = ((ProjectTest)p_item).TestName;
      m_dateLastRun = ((ProjectTest)p_item).DateLastRun;
      m_sourceCode = ((ProjectTest)p_item).SourceCode;
      m_status = ((ProjectTest)p_item).Status;
      m_statusDetails = ((ProjectTest)p_item).StatusDetails;
      m_sortOrder = ((ProjectTest)p_item).SortOrder;
      // Copy over the modified flag as well
      Modified = p_item.Modified;
    }

    public override bool IsNew()
    {
      return true;
    }

    public override bool IsValid()
    {
      bool isValid = true;

      return isValid;
    }

    /// <summary>
    /// Method for making a deep copy of current object instance
    /// </summary>
    public override object Clone()
    {
      ProjectTest l_newItem = new ProjectTest();
      l_newItem.Assign(this);

      return l_newItem;
    }

    #endregion

    #region Public Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public ProjectTest()
    {
      // Only these three fields are set here. m_status and m_statusDetails stay null until a
      // setter, Clear or Assign fills them.
      m_testName = "";
      m_dateLastRun = DateTime.MinValue;
      m_sourceCode = "";

    }
    #endregion

  }
}
