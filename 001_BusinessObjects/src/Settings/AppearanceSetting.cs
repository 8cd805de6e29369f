/*
 * A serializable data-contract business object holding one visual theme: a theme name plus
 * foreground and background colors. Each setter raises a changing notification, stores the value,
 * sets Modified and then raises a changed notification, so listeners are told before the write and
 * again after it. Clear and the constructor both reset the name to an empty string and both colors
 * to Color.Empty. Clone copies every value into a new instance through Assign.
 */
using System;
using System.Runtime.Serialization;
using System.Drawing;
using Weldetra.Framework.BaseObjects;


namespace LorraTro.ArcadePcbDebugger.BusinessObjects.Settings
{
  [Serializable()] 
  [System.CLSCompliant(true)]
  [DataContract]
  public class AppearanceSetting : BaseClass
  {
    [DataMember]
    public string ThemeName
    {
      get
      {
        return m_themename;
      }
      set
      {
        NotifyPropertyChanging("ThemeName");
        
        m_themename = value;
        Modified = true;

        NotifyPropertyChanged("ThemeName");
      }
    }

    
    [DataMember]
    public System.Drawing.Color ForeColor
    {
      get
      {
        return m_foreColor;
      }
      set
      {
        NotifyPropertyChanging("ForeColor");
        
        m_foreColor = value;
        Modified = true;

        NotifyPropertyChanged("ForeColor");
      }
    }
    
    [DataMember]
    public System.Drawing.Color BackColor
    {
      get
      {
        return m_backColor;
      }
      set
      {
        NotifyPropertyChanging("BackColor");
        
        m_backColor = value;
        Modified = true;

        NotifyPropertyChanged("BackColor");
      }
    }
    
  

    #region Member variables

    private string m_themename;
    private System.Drawing.Color m_foreColor;
    private System.Drawing.Color m_backColor; 
    #endregion

    #region Public Methods

    public override void Clear()
    {
      base.Clear();
      m_themename = "";
        // Color.Empty is the unset color value, which compares unequal to any named or ARGB color,
        // including transparent black.
        m_foreColor = Color.Empty;
        m_backColor = Color.Empty;
        
      this.Modified = false;
      
    }

    /// <summary>
    /// Assigns the values from one instance of AppearanceSetting to this instance of AppearanceSetting
    /// </summary>
    /// <param name="p_item"></param>
    public override void Assign(BaseClass p_item)
    {
      // base.Assign runs before the type check, so it sees a mismatched item before BaseException
      // is thrown.
      base.Assign(p_item);

      // Cast the base class object to an instance of this BO type
      if (!(p_item is AppearanceSetting))
        throw new BaseException("You can not assign a different class to this instance.");
      m_themename = ((AppearanceSetting)p_item).ThemeName;
      // Color is a value type, so these assignments copy the colors rather than share them with
      // the source.
      m_foreColor = ((AppearanceSetting)p_item).ForeColor;
      m_backColor = ((AppearanceSetting)p_item).BackColor;

      // Copy over the modified flag as well
      Modified = p_item.Modified;
    }

    /// <summary>
    /// Method for making a deep copy of current object instance
    /// </summary>
    public override object Clone()
    {
      AppearanceSetting l_newItem = new AppearanceSetting();
      l_newItem.Assign(this);

      return l_newItem;
    }

    public override bool IsValid()
    {
      bool isValid = true;

      
      // Any errors recorded earlier are cleared. No rule is checked, so the result is always true.
      this.Errors.Clear();

      return isValid;
    }

    public override bool IsNew()
    {
      return true;
    }

    #endregion

    #region Public Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public AppearanceSetting()
    {
       m_themename =  "";
      m_foreColor = Color.Empty;
      m_backColor = Color.Empty;
      

    }
    #endregion

  }
}
