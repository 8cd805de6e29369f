using System;
using Weldetra.Framework.Common.DataUtilities;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;

namespace Weldetra.Framework.Common.DataUtilities
{
  /// <summary>
  /// The PartialUpdateHelper helps create partial update record objects to be used with the 
  /// BaseDataAccessClassSQL object
  /// from a given object.
  /// </summary>
  public class PartialUpdateHelper
  {

    #region Methods

    /// <summary>
    /// The GetPartialUpdateRecord method gets the Partial Record information
    /// from the passed in object.
    /// </summary>
    /// <param name="p_object">The object to retreive the partial record information from.</param>
    /// <param name="p_identityColumnName">The identity column name to use to retrieve
    /// the identity column value from the object.</param>
    /// <param name="p_utcDateTime">The UTC date time utilized by the database connected to. If specified, the timestamp will be updated for the Partial Record Update.</param>
    /// <returns>A BasePartialUpdateRecord containing the changed properties, or null if there is nothing to update.</returns>
    public static BasePartialUpdateRecord GetPartialUpdateRecord(BaseClass p_object, string p_identityColumnName, DateTime p_utcDateTime)
    {

      //Declarations
      BasePartialUpdateRecord record;
      BasePartialUpdateProperty property = null;
      object value = null;

      //Exit if nothing has changed.
      if (p_object.ChangedProperties.Count == 0)
      {
        return null;
      }

      //Get the identity value.
      value = p_object.GetPropertyValue(p_identityColumnName);
      if (value == null)
      {
        return null;
      }

      //Create the record based upon the identity type.
      if (value is Guid)
      {
        record = new BasePartialUpdateRecord((Guid)value, p_utcDateTime);
      }
      else if (value is int)
      {
        record = new BasePartialUpdateRecord((int)value, p_utcDateTime);
      }
      else
      {
        return null;
      }

      //Add each changed property.
      foreach (string propertyName in p_object.ChangedProperties)
      {
        // Values are read when this runs, not when the property changed, so later edits are
        // included.
        value = p_object.GetPropertyValue(propertyName);
        property = new BasePartialUpdateProperty(propertyName, value);
        record.PropertiesToUpdate.Add(property);
      }

      return record;

    }

    /// <summary>
    /// The GetPartialUpdateRecord method gets the Partial Record information
    /// from the passed in object without updating the timestamp.
    /// </summary>
    /// <param name="p_object">The object to retreive the partial record information from.</param>
    /// <param name="p_identityColumnName">The identity column name to use to retrieve
    /// the identity column value from the object.</param>
    /// <returns>A BasePartialUpdateRecord containing the changed properties, or null if there is nothing to update.</returns>
    public static BasePartialUpdateRecord GetPartialUpdateRecord(BaseClass p_object, string p_identityColumnName)
    {
      // This overload always passes DateTime.MinValue as the timestamp argument.
      return GetPartialUpdateRecord(p_object, p_identityColumnName, DateTime.MinValue);
    }

    #endregion

  }
}
