using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Weldetra.Framework.BaseObjects;


namespace Weldetra.Framework.Common.DataUtilities
{
  /// <summary>
  /// Compares the public instance properties of two objects by name. Each difference is appended to
  /// ComparisonResults, and optionally each match and each property found on only one side.
  /// </summary>
  public class ObjectComparer : BaseClass
  {

    #region Constructors

    public ObjectComparer()
      : base()
    {
    }

    public ObjectComparer(object p_object1, object p_object2)
      : base()
    {
      m_object1 = p_object1;
      m_object2 = p_object2;
    }

    #endregion

    #region Standard Public Methods

    /// <summary>
    /// The TreatDateAsString property
    /// gets or sets a value for the property with the same name.  This property represents
    /// whether or not dates are treated as strings when comparing.
    /// </summary>
    public bool TreatDateAsString
    {
        get { return m_treatDateAsString; }
        set
        {
            m_treatDateAsString = value;
            // Every setter marks the comparer modified and raises change notification, even when
            // the value is unchanged.
            Modified = true;
            NotifyPropertyChanged("TreatDateAsString");
        }
    }

    /// <summary>
    /// The UseEnumNames property
    /// gets or sets a value for the property with the same name.  This property represents
    /// whether or not when comparing an enumeration, the labels for the enumeration will be compared instead of the 
    /// integer value assigned to the enumeration instance.
    /// </summary>
    public bool UseEnumNames
    {
      get { return m_useEnumNames; }
      set
      {
        m_useEnumNames = value;
        Modified = true;
        NotifyPropertyChanged("UseEnumNames");
      }
    }

    /// <summary>
    /// The ComparisonResults property
    /// gets a value for the property with the same name.  This property represents a collection
    /// of property comparison results from comparing the two objects.
    /// </summary>
    public PropertyComparisonResultCollection ComparisonResults
    {
      // CompareObjects only adds to this collection, so calling it twice without a new comparer
      // appends a second set of results.
      get { return m_comparisonResults; }
    }

    /// <summary>
    /// The ExcludeProperties property
    /// gets or sets a value for the property with the same name.  This property represents a list
    /// of properties to ignore on the objects. (Case-Insensitive)
    /// </summary>
    public BaseGenericCollection<string> ExcludeProperties
    {
      get { return m_excludeProperties; }
      set
      {
        // Null is ignored so the collection is never null; CompareObjects calls Contains on it
        // without a check.
        if (value == null)
          return;

        m_excludeProperties = value;
        Modified = true;
        NotifyPropertyChanged("ExcludeProperties");
      }
    }

    /// <summary>
    /// The Object2 property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the second object to be used in the comparison process.
    /// </summary>
    public object Object2
    {
      get { return m_object2; }
      set
      {
        m_object2 = value;
        Modified = true;
        NotifyPropertyChanged("Object2");
      }
    }

    /// <summary>
    /// The Object1 property
    /// gets or sets a value for the property with the same name.  This property represents
    /// the object to base the comparison upon.
    /// </summary>
    public object Object1
    {
      get { return m_object1; }
      set
      {
        m_object1 = value;
        Modified = true;
        NotifyPropertyChanged("Object1");
      }
    }

    //Class Level Variables
    private object m_object1 = null;
    private object m_object2 = null;
    private PropertyComparisonResultCollection m_comparisonResults = new PropertyComparisonResultCollection();
    private BaseGenericCollection<string> m_excludeProperties = new BaseGenericCollection<string>();
    private bool m_useEnumNames = false;
    private bool m_treatDateAsString = false;

    /// <summary>
    /// Gets a list of the property names of the object.
    /// </summary>
    /// <param name="p_object">The object to retrieve the property names from.</param>
    /// <param name="p_flags">The binding flags used to retrieve the properties.</param>
    /// <returns>A list of the property names.</returns>
    protected List<string> GetPropertyNames(object p_object, BindingFlags p_flags)
    {

      //Declarations
      PropertyInfo[] propertyList;

      // A null object throws here. Names come back in GetProperties order, which has no defined
      // sequence.
      List<string> returnList = new List<string>();

      //Get a list of the properties.
      propertyList = p_object.GetType().GetProperties(p_flags);

      //Loop through the list, adding each name to the return list.
      foreach (PropertyInfo pi in propertyList)
      {
        returnList.Add(pi.Name);
      }

      return returnList;

    }

    /// <summary>
    /// Gets the value of the specified property
    /// </summary>
    /// <param name="p_object">The object to retrieve the value from.</param>
    /// <param name="p_propertyName">The name of the property.</param>
    /// <returns>The value of the property, or null if it cannot be retrieved.</returns>
    protected object GetPropertyValue( object p_object, string p_propertyName)
    {

      //Declarations
      BindingFlags flags;
      PropertyInfo property;
      object returnValue = null;

      // IgnoreCase lets "Name" from one type find "name" on the other. A type with two properties
      // differing only in case makes GetProperty throw AmbiguousMatchException, which is outside
      // the try and not caught.
      flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
      property = p_object.GetType().GetProperty(p_propertyName, flags);

      //Exit on property not found.
      if (property == null)
      {
        return null;
      }

      // A throwing getter yields null, which is indistinguishable from a property whose value is
      // null.
      try
      {

        //Check for enumeration usage.
        if (property.PropertyType.IsEnum && m_useEnumNames == true)
        {          
          // Enum.GetName returns null for a value with no named member, such as combined flags.
          // Two such values therefore compare as equal nulls.
          returnValue = Enum.GetName(property.PropertyType, property.GetValue(p_object, null));
        }
        else
        {
          returnValue = property.GetValue(p_object, null);
        }

      }
      catch
      {

        return null;
      }

      return returnValue;

    }

    /// <summary>
    /// Indicates whether or not the property specified is a class.
    /// </summary>
    protected bool IsClass(object p_object, string p_propertyName)
    {

      //Declarations
      BindingFlags flags;
      PropertyInfo property;

      //Initialize Variables
      flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

      property = p_object.GetType().GetProperty(p_propertyName, flags);

      if (property == null)
      {
        return false;
      }

      // True for string, arrays and other reference types. False for structs, enums, Nullable<T>,
      // and when the property is not found.
      return property.PropertyType.IsClass;

    }

    /// <summary>
    /// Indicates whether or not the property specified is of a comparable type.
    /// </summary>
    protected bool IsComparable(object p_object, string p_propertyName)
    {

      //Declarations
      BindingFlags flags;
      PropertyInfo property;

      //Initialize Variables
      flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

      property = p_object.GetType().GetProperty(p_propertyName, flags);

      if (property == null)
      {
        return false;
      }

      // String is the only reference type treated as comparable, so other reference-type
      // properties are skipped during comparison.
      switch (property.PropertyType.FullName)
      {
        case "System.String":
          return true;
      }

      return false;

    }

    /// <summary>
    /// The CompareObjects method compares the two objects and contructs the comparison results.
    /// </summary>
    public void CompareObjects(bool p_includeSame, bool p_includeMissing)
    {

      // Both objects must be set; a null throws from GetPropertyNames. IsValid checks this but is
      // not called here.
      CompareObjects(m_object1, m_object2, p_includeSame, p_includeMissing);

    }

    /// <summary>
    /// The CompareObjects method compares the two objects and contructs the comparison results.
    /// </summary>
    private void CompareObjects(object p_object1, object p_object2, bool p_includeSame, bool p_includeMissing)
    {

      //Declarations
      List<string> propNames1;
      List<string> propNames2;
      BindingFlags flags;


      //Initialize Variables
      flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
      propNames1 = GetPropertyNames(p_object1, flags);

      propNames2 = GetPropertyNames(p_object2, flags);

      //Loop through first object
      object obj1Value;
      object obj2Value;
      PropertyComparisonResult propResult;

      foreach (string prop in propNames1)
      {

        //Check for excluded properties.
        if (m_excludeProperties.Contains(prop))
        {
          continue;
        }

        //Check for unrecognized class
        if ((IsClass(Object1, prop) & (!IsComparable(Object1, prop))))
        {        
          continue;          
        }

        obj1Value = GetPropertyValue(p_object1, prop);
        // Returns null when Object2 has no such property, or when its getter throws.
        obj2Value = GetPropertyValue(p_object2, prop);

        //Check for missing property on Object2.
        if (propNames2.Contains(prop) == false && p_includeMissing == true)
        {

          propResult = new PropertyComparisonResult(prop, Convert.ToString(obj1Value), "(missing)", "", true, false, true);
          m_comparisonResults.Add(propResult);

          continue;
        }

        // Uses the runtime type's Equals. A boxed int 1 and a long 1 are unequal, while strings
        // compare by value.
        if (!(object.Equals(obj1Value, obj2Value)))
        {

          propResult = new PropertyComparisonResult(prop, Convert.ToString(obj1Value), Convert.ToString(obj2Value), true);
          m_comparisonResults.Add(propResult);

        }
        else
        {
          if (p_includeSame == true)
          {
            propResult = new PropertyComparisonResult(prop, Convert.ToString(obj1Value), Convert.ToString(obj2Value), false);
            m_comparisonResults.Add(propResult);
          }
        }      

      }

      //Exit if we are not including missing.
      if ((p_includeMissing == false))
      {
        return;
      }

      //Loop Through Object 2
      foreach (string prop in propNames2)
      {
        //Check for excluded properties.
        if (m_excludeProperties.Contains(prop))
        {
          continue;
        }

        //Check for unrecognized class        
        if ((IsClass(Object2, prop) & (!IsComparable(Object2, prop))))
        {
          continue;
        }

        obj2Value = GetPropertyValue(p_object2, prop);


        //Check for missing property on Object1.  If so, it would have been done above, therefore, we do not need
        //to check for it.
        if (!(propNames1.Contains(prop)))
        {
          try
          {
            propResult = new PropertyComparisonResult("(missing)", "", prop, Convert.ToString(obj2Value), true, true, false);
            m_comparisonResults.Add(propResult);
          }
          catch
          {
            propResult = new PropertyComparisonResult("(missing)", "", prop, obj2Value.ToString(), true, true, false);
            m_comparisonResults.Add(propResult);
          }

        }

      }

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
      ObjectComparer newObject;

      //Initialize Variables
      newObject = new ObjectComparer();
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

      //Declarations
      bool returnFlag = true;

      //Determine whether or not the object is valid.
      Errors.Clear();

      // Errors is cleared first so each call reports only the current state. Both checks run, so
      // both messages can appear together.
      if (m_object1 == null)
      {
        Errors.Add(new BaseErrorMessage("Object1 is Required"));
        returnFlag = false;
      }

      if (m_object2 == null)
      {
        Errors.Add(new BaseErrorMessage("Object2 is Required"));
        returnFlag = false;
      }

      //Return on success
      return returnFlag;

    }

    #endregion

  }
}
