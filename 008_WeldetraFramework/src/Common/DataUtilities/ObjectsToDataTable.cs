using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using Weldetra.Framework.BaseObjects;

using Weldetra.Framework.Common.DataUtilities;
using Newtonsoft.Json;

namespace Weldetra.Framework.Common.DataUtilities
{
  /// <summary>
  /// Flattens every object in Objects into one row. Each supported property of every object becomes
  /// a column, and the row holds each property's value at the time of the call.
  /// </summary>
  public class ObjectsToDataTable : DataTable
  {

    #region Class Level Variables

    private List<object> m_objects = new List<object>();    
    private List<string> m_excludePropertyList = new List<string>();
    private List<string> m_includePropertyList = new List<string>();

    /// <summary>
    /// The ExcludePropertyList property
    /// gets or sets a value for the property with the same name.  This property represents
    /// a list of properties to exclude from the new table.
    /// </summary>
    public List<string> ExcludePropertyList {
      get => m_excludePropertyList;
      set => m_excludePropertyList = value;
    }

    /// <summary>
    /// The IncludePropertyList property
    /// gets or sets a value for the property with the same name.  This property represents
    /// a list of properties to include.  If this is set, all other properties will be excluded automatically.
    /// </summary>
    public List<string> IncludePropertyList {
      get => m_includePropertyList;
      set => m_includePropertyList = value;
    }

    /// <summary>
    /// The Objects property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the object to convert to a datatable.
    /// </summary>
    public List<object> Objects
    {
      get
      {
        return m_objects;
      }
      set
      {
        m_objects = value;
      } 
    }

    #endregion

    #region Methods

    /// <summary>
    /// Creates the Information for the columns and rows in the table based upon the provided parameters.
    /// </summary>
    /// <param name="p_prefixFieldNames">Indicates whether or not to prefix the field name (objectname+fieldname)</param>
    public void CreateTableInfo(bool p_prefixFieldNames)
    {

      //Declarations
      DataColumn col = null;
      DataRow dr;
      PropertyInfo[] piList;

      List<ColumnPropertyInformation> colPropInformation = new List<ColumnPropertyInformation>();
      ColumnPropertyInformation col2;

      string colName;
      
      //Initialize Variables
      int colIdx = 0;

      //Initialize Variables
      bool addProperty = false;
      // Columns here and Rows below are cleared on each call, so the table always ends with
      // exactly one row.
      Columns.Clear();

      //Loop through each object
      string prefix;
      foreach (object obj in m_objects)
      {        

        //Get a list of the properties.
        piList = obj.GetType().GetProperties();

        //Loop Through the Property List
        foreach (PropertyInfo pi in piList)
        {

          //Check conditional exclusion.        
          if (m_excludePropertyList.Contains(pi.Name))
          {
            continue;
          }

          //Check conditional include.
          if ((!m_includePropertyList.Contains(pi.Name) & m_includePropertyList.Count > 0))
          {
            continue;
          }

          addProperty = false;

          //Check for correct data type      
          switch (pi.PropertyType.ToString())
          {

            case "System.String":
            case "System.Int16":
            case "System.Int32":
            case "System.Int64":
            case "System.Boolean":
            case "System.Decimal":
            case "System.Double":
            case "System.DateTime":
            case "System.Single":
            case "System.UInt16":
            case "System.UInt32":
            case "System.UInt64":
            case "System.SByte":
            case "System.Byte":
            case "System.Char":

              col = new DataColumn();
              col.DataType = pi.PropertyType;              
              addProperty = true;

              break;

          }

          // Enum columns are typed as string because the row stores the member name, not the
          // number.
          if (pi.PropertyType.IsEnum == true)
          {

            col = new DataColumn();
            col.DataType = typeof(string);
            addProperty = true;

          }
          else if (pi.PropertyType.IsArray == true)
          {

            // Byte[] is the only array type kept; every other array property gets no column.
            switch (pi.PropertyType.ToString())
            {
              case "System.Byte[]":

                col = new DataColumn();
                col.DataType = pi.PropertyType;
                addProperty = true;

                break;

            }

          }
          

         //Add to table.
          if ((addProperty == true & col != null))
          {                       

            col.AllowDBNull = true;
            col.ReadOnly = (pi.CanWrite == false);

            if (p_prefixFieldNames == true)
            {
              // Uses the type's Name without its namespace, so two types sharing a name share a
              // prefix and rely on the numbering below.
              prefix = obj.GetType().Name + "_";
            }
            else
            {
              prefix = "";
            }
                       

            colIdx = 0;

            //Get a Unique column name.
            colName = prefix + pi.Name;
            // With prefixes off, a first "Id" keeps its name, a second becomes "Id1" and a third
            // "Id2".
            while (Columns.IndexOf(colName) > -1)
            {
              colIdx = colIdx + 1;
              colName = prefix + pi.Name + colIdx.ToString();
            }
            col.ColumnName = colName;

            Columns.Add(col);

            //Add the prop info to the list.
            col2 = new ColumnPropertyInformation();
            col2.ColumnName = colName;
            col2.RowObject = obj;
            col2.PropInfo = pi;

            colPropInformation.Add(col2);


          }

        }

      }

      Rows.Clear();
      dr = NewRow();
      foreach (ColumnPropertyInformation ci in colPropInformation)
      {
          if (ci.PropInfo.PropertyType.IsEnum)
          {
              // The enum member name is stored to match the string column type created above.
              dr[ci.ColumnName] = Enum.GetName(ci.PropInfo.PropertyType, ci.PropInfo.GetValue(ci.RowObject, null));
          }
          else
          {
              // A throwing getter surfaces here as TargetInvocationException and stops the whole
              // build.
              dr[ci.ColumnName] = ci.PropInfo.GetValue(ci.RowObject, null);
          }

      }

      Rows.Add(dr);

    }

      
    #endregion

  }

}
