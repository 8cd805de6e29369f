using System;
using System.Reflection;

namespace Weldetra.Framework.Common.DataUtilities
{
  /// <summary>
  /// Links one column built by ObjectsToDataTable.CreateTableInfo to the source of its value.
  /// CreateTableInfo sets ColumnName, RowObject and PropInfo, and the cell is read as
  /// PropInfo.GetValue(RowObject).
  /// </summary>
  [Serializable]
  class ColumnPropertyInformation
  {

    /// <summary>
    /// The ChildPropertyName property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the child object's property.
    /// </summary>
    public string ChildPropertyName
    {
      get { return m_childProperty; }
      set { m_childProperty = value; }
    }

    /// <summary>
    /// The IsChildProperty property
    /// gets or sets a value for the property with the same name.  This property represents
    /// a flag designating whether the property will be a child object's (sub object) property.
    /// </summary>
    public bool IsChildProperty
    {
      get { return m_isChildProperty; }
      set { m_isChildProperty = value; }
    }

    /// <summary>
    /// The PropInfo property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the PropertyInfo represented by the column.
    /// </summary>
    public PropertyInfo PropInfo
    {
      get { return m_propInfo; }
      set { m_propInfo = value; }
    }

    /// <summary>
    /// The ParentObject property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the parent object containing the value specified by the column name.
    /// </summary>
    public object ParentObject
    {
      get { return m_parentObject; }
      set { m_parentObject = value; }
    }

    /// <summary>
    /// The RowObject property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the object containing the value specified by the column name.
    /// </summary>
    public object RowObject
    {
      get { return m_rowObject; }
      set { m_rowObject = value; }
    }

    /// <summary>
    /// The ColumnName property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the name of the column in the table.
    /// </summary>
    public string ColumnName
    {
      // Holds the final, de-duplicated column name (for example "Id1"), which can differ from
      // PropInfo.Name.
      get { return m_columnName; }
      set { m_columnName = value; }
    }

    //Class Level Variables
    string m_columnName;
    /// <summary>
    /// The specific instance the column was built from. Two objects of the same type get separate
    /// entries, each with its own RowObject.
    /// </summary>
    object m_rowObject;
    object m_parentObject;
    PropertyInfo m_propInfo;
    bool m_isChildProperty;
    string m_childProperty;

  }
}
