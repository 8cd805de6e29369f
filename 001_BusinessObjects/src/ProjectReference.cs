using System;
using Weldetra.Framework.BaseObjects;
using System.Runtime.Serialization;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
  /// <summary>
  /// Represents a project reference object
  /// </summary>
  [Serializable()] 
  [System.CLSCompliant(true)]
  public class ProjectReference : BaseClass
  {
    #region member variables

    /// <summary>
    /// The constructor and Clear both set these to empty strings rather than null.
    /// </summary>
    private string m_filename;
    private string m_title;

    #endregion

    #region Public Properties

    [DataMember]
    public string Title
    {
      get
      {
        return m_title;
      }
      set
      {
        // Always marks Modified, even when the value is unchanged.
        m_title = value;
        Modified = true;
        NotifyPropertyChanged("Title");
      }
    }


    [DataMember]
    public string Filename
    {
      get
      {
        return m_filename;
      }
      set
      {
        m_filename = value;
        Modified = true;
        NotifyPropertyChanged("Filename");
      }
    }

    #endregion

    #region Public Methods

    public override void Clear()
    {
      base.Clear();
      m_filename = "";
      m_title = "";
      this.Modified = false;
    }

    /// <summary>
    /// Assigns the values from one instance of ProjectReference to this instance of ProjectReference
    /// </summary>
    /// <param name="p_item"></param>
    public override void Assign(BaseClass p_item)
    {
      // Only another ProjectReference can be assigned; any other type throws BaseException.
      base.Assign(p_item);

      // Cast the base class object to an instance of this BO type
      if (!(p_item is ProjectReference))
        throw new BaseException("You can not assign a different class to this instance.");
      // Both values and the Modified flag are copied, so the target matches the source exactly.
      m_filename = ((ProjectReference)p_item).Filename;
      m_title = ((ProjectReference)p_item).Title;

      // Copy over the modified flag as well
      Modified = p_item.Modified;
    }

    public override bool IsNew()
    {
      // Always reports new, whatever the object's state.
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
      // Built through Assign, so the clone also carries the source's Modified flag.
      ProjectReference l_newItem = new ProjectReference();
      l_newItem.Assign(this);

      return l_newItem;
    }

    #endregion

    #region Public Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public ProjectReference()
    {
      m_filename = "";
      m_title = "";

    }
    #endregion

  }
}
