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
  public class ObjectToDataTable : DataTable
  {

    #region Class Level Variables

    private List<object> m_objects = new List<object>();
    private List<string> m_additionalProperties = new List<string>();  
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
    /// The AdditionalProperties property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the additional child object containing properties to tble to add to the result set.
    /// </summary>

    public List<string> AdditionalProperties
    {
      get
      {
        return m_additionalProperties;
      }
      set
      {
        m_additionalProperties = value;
      }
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
        object theObject;    
        List<ColumnPropertyInformation> props = new List<ColumnPropertyInformation>();

        //Clear out columns.
        Columns.Clear();
        if (m_objects.Count == 0)
        {
            return;
        }

        //Get a list of the properties.
        theObject = m_objects[0];
        string prefix;
        if (p_prefixFieldNames == true)
        {
            prefix = theObject.GetType().Name ;
        }
        else
        {
            prefix = "";
        }

        //Create the structure.
        CreateTableStructure(theObject, theObject, prefix, false, ref props);

        //Create the values for each row.
        LoadValues(ref props);

    }    

    private void LoadValues(ref List<ColumnPropertyInformation> p_props)
    {


        DataRow dr;
        BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.IgnoreCase;
        PropertyInfo pi;
        object obj;

        Rows.Clear();
        foreach (object theObject in m_objects)
        {

            dr = NewRow();
            foreach (ColumnPropertyInformation ci in p_props)
            {
                if (!ci.IsChildProperty)
                {
                    if (ci.PropInfo.PropertyType.IsEnum)
                    {
                        dr[ci.ColumnName] = Enum.GetName(ci.PropInfo.PropertyType, ci.PropInfo.GetValue(theObject, null));
                    }
                    else
                    {
                        dr[ci.ColumnName] = ci.PropInfo.GetValue(theObject, null);
                    }
                }
                else
                {
                    obj = theObject;
                    foreach (string childName in ci.ChildPropertyName.Split('.'))
                    {
                        pi = obj.GetType().GetProperty(childName, flags);
                        obj = pi.GetValue(obj, null);
                    }
                    if (obj == null)
                    {
                        dr[ci.ColumnName] = DBNull.Value;
                        continue;
                    }

                    if (ci.PropInfo.PropertyType.IsEnum)
                    {
                        dr[ci.ColumnName] = Enum.GetName(ci.PropInfo.PropertyType, ci.PropInfo.GetValue(obj, null));
                    }
                    else
                    {
                        dr[ci.ColumnName] = ci.PropInfo.GetValue(obj, null);
                    }

                }

            }

            Rows.Add(dr);

        }

    }

    /// <summary>
    /// Determines whether or not the specified property is one of the additional child object properties.
    /// </summary>
    /// <param name="p_propertyName">The name of the property to check.</param>
    /// <returns>True if the property is a child object to process, otherwise false.</returns>
    private bool ProcessChildObject(string p_propertyName)
    {
        
        foreach (string sProp in m_additionalProperties)
        {
            if (sProp.ToLower() == p_propertyName.ToLower())
            {
                return true;
            }
        }

        return false;

    }

    private void CreateTableStructure(object p_parentObject, object p_object, string p_prefixFieldName, bool p_isChildObject, ref List<ColumnPropertyInformation> p_props)
    {

        //Declarations
        PropertyInfo[] piList;
        ColumnPropertyInformation props;

        //Initialize Variables
        bool addProperty = false;
        DataColumn col = null;

        string colName;
        int colIdx = 0;

        piList = p_object.GetType().GetProperties();

        //Loop Through the Property List
        string prefix;
        object obj;
        foreach (PropertyInfo pi in piList)
        {

            addProperty = false;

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

            //Check if we have a child object property
            if (ProcessChildObject(pi.Name))
            {
                obj = pi.GetValue(p_object, null);
                if (obj != null)
                    CreateTableStructure(p_parentObject, obj, p_isChildObject ? p_prefixFieldName + "." + pi.Name : pi.Name, true, ref p_props);
            }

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

            if (pi.PropertyType.IsEnum == true)
            {

                col = new DataColumn();
                col.DataType = typeof(string);
                addProperty = true;

            }
            else if (pi.PropertyType.IsArray == true)
            {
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

                if (p_prefixFieldName != "")
                {
                    prefix = p_prefixFieldName + "_";
                }
                else
                {
                    prefix = "";
                }

                colIdx = 0;

                //Get a Unique column name.
                colName = prefix + pi.Name;
                while (Columns.IndexOf(colName) > -1)
                {
                    colIdx = colIdx + 1;
                    colName = prefix + pi.Name + colIdx.ToString();
                }
                col.ColumnName = colName;

                Columns.Add(col);

                //Add the prop info to the list.
                props = new ColumnPropertyInformation();
                props.ColumnName = colName;
                props.RowObject = p_object;
                props.PropInfo = pi;
                props.IsChildProperty = p_isChildObject;
                props.ParentObject = p_parentObject;
                props.ChildPropertyName = p_prefixFieldName;

                p_props.Add(props);

            }

        }

    }

    #endregion

  }

}
