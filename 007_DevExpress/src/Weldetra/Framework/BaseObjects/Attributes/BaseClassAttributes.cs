using System;
using System.Reflection;

namespace Weldetra.Framework.BaseObjects.Attributes
{
    /// <summary>
    /// Reads the attributes of a property of a business object by the full name of the attribute type.
    /// </summary>
    public static class BaseClassAttributes
    {
        /// <summary>
        /// True if the property carries an attribute of the named type.
        /// </summary>
        public static bool HasAttribute(this BaseClass p_object, string p_propertyName, string p_attributeTypeName)
        {
            // Same lookup as GetAttribute, so a short type name without its namespace always gives
            // false.
            return GetAttribute(p_object, p_propertyName, p_attributeTypeName) != null;
        }

        /// <summary>
        /// The attribute of the named type on the property, null when there is none.
        /// </summary>
        public static Attribute GetAttribute(this BaseClass p_object, string p_propertyName, string p_attributeTypeName)
        {
            PropertyInfo _Property;

            if (p_object == null || string.IsNullOrEmpty(p_propertyName))
            {
                return null;
            }
            // GetProperty without binding flags finds public properties only, and the name must
            // match in case.
            _Property = p_object.GetType().GetProperty(p_propertyName);
            if (_Property == null)
            {
                return null;
            }
            // Passing true also returns attributes inherited from an overridden property; the
            // first one whose type name matches is returned.
            foreach (Attribute _Attribute in _Property.GetCustomAttributes(true))
            {
                // Compares the namespace-qualified type name exactly, case included.
                if (_Attribute.GetType().FullName == p_attributeTypeName)
                {
                    return _Attribute;
                }
            }
            return null;
        }
    }
}
