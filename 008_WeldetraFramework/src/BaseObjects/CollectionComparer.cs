/*
 * Orders objects of type T by a list of sort items, each naming a property and a sort order, and
 * reads property values through reflection. Compare walks the items in order, and the first
 * property that tells the two objects apart decides the result. Descending items reverse that
 * result, and items with order None are skipped. With no sort items at all, objects are ordered by
 * their ToString text, ignoring case.
 */
#region " Imports "
using Weldetra.Framework.Enums;
using System.Reflection;
using System.Runtime.Serialization;
using System;
using System.Collections;
#endregion

namespace Weldetra.Framework.BaseObjects
{
    [Serializable()]
    [System.CLSCompliant(true)]
    [
    DataContract()
    ]
    public class CollectionComparer<T> : System.Collections.Generic.IComparer<T>
    {
        #region " Member Variables "
        private SortItemCollection m_sortItemCollection = new SortItemCollection(); 
        #endregion

        #region " Constructors "
        /// <summary>
        /// The parameterless constructor is private, so callers must supply a sort collection; it
        /// only empties the default collection.
        /// </summary>
        private CollectionComparer()
        {
            Clear();
        }

        public CollectionComparer(SortItemCollection p_sortItemCollection)
        {
            m_sortItemCollection = p_sortItemCollection;
        } 
        #endregion

        #region " Properties "
        [
        DataMember()
        ]
        public SortItemCollection SortItemCollection
        {
            get { return m_sortItemCollection; }
            set
            {
                // Null does not replace the collection but empties the current one in place, which
                // also empties a collection passed to the constructor because that collection is
                // held by reference.
                if (value == null)
                {
                    m_sortItemCollection.Clear();
                }
                else
                    m_sortItemCollection = value;
            }
        }
        #endregion

        #region " Methods "
        public void Clear()
        {
            m_sortItemCollection.Clear();
        }

        public int Compare(T p_item1, T p_item2)
        {
            PropertyInfo t_propertyInfo1;
            MethodInfo t_methodInfo1;
            PropertyInfo t_propertyInfo2;
            MethodInfo t_methodInfo2;

            int t_return = 0;
            String t_label1;
            String t_label2;
            string t_value1;
            string t_value2;

            // IgnoreCase lets sort property names match whatever their case, and NonPublic lets
            // them name non-public properties.
            BindingFlags t_bindingFlags = BindingFlags.IgnoreCase
                                        | BindingFlags.Instance
                                        | BindingFlags.Public
                                        | BindingFlags.NonPublic;

            // ToString is found and invoked through reflection, and the comparison ignores case,
            // so "abc" and "ABC" compare equal.
            if (this.SortItemCollection.Count == 0)
            {
                t_methodInfo1 = p_item1.GetType().GetMethod("ToString");
                t_label1 = (string)t_methodInfo1.Invoke(p_item1, null);

                t_methodInfo2 = p_item2.GetType().GetMethod("ToString");
                t_label2 = (string)t_methodInfo2.Invoke(p_item2, null);

                t_return = string.Compare(t_label1, t_label2, true);
                return t_return;
            }

            foreach (SortItem t_sortItem in this.SortItemCollection)
            {
                // Blank property names are skipped, and because of Trim a name of only spaces
                // counts as blank.
                if (t_sortItem.SortProperty.Trim() == "")
                {
                    continue;
                }

                // compare the items
                t_propertyInfo1 = p_item1.GetType().GetProperty(t_sortItem.SortProperty, t_bindingFlags);
                t_propertyInfo2 = p_item2.GetType().GetProperty(t_sortItem.SortProperty, t_bindingFlags);

                // An object that lacks the property sorts before one that has it (-1, or 1 the
                // other way round), and two objects that both lack it tie.
                if (t_propertyInfo1 == null)
                {
                    if (t_propertyInfo2 == null)
                    {
                        t_return = 0;
                    }
                    else
                    {
                        t_return = -1;
                    }
                }
                else
                {
                    if (t_propertyInfo2 == null)
                    {
                        t_return = 1;
                    }
                }

                if ((t_propertyInfo1 != null) && (t_propertyInfo2 != null))
                {
                    // The switch keys on the lowercased full type name of the first object's
                    // property, so nullable or other types fall to the default branch.
                    string t_propertyType = t_propertyInfo1.PropertyType.ToString().ToLower();
                    switch (t_propertyType)
                    {
                        case "system.decimal":
                            t_return = decimal.Compare((decimal)t_propertyInfo1.GetValue(p_item1, null),
                                                            (decimal)t_propertyInfo2.GetValue(p_item2, null));
                            break;

                        case "system.double":
                            double t_dbl1 = (double)t_propertyInfo1.GetValue(p_item1, null);
                            double t_dbl2 = (double)t_propertyInfo2.GetValue(p_item2, null);

                            if (t_dbl1 == t_dbl2)
                            {
                                t_return = 0;
                            }
                            else if (t_dbl1 < t_dbl2)
                            {
                                t_return = -1;
                            }
                            else
                            {
                                t_return = 1;
                            }
                            break;

                        case "system.int16":
                        case "system.int32":
                        case "system.int64":
                            // Int16, Int32 and Int64 values are all widened to long before they
                            // are compared.
                            long t_long1 = Convert.ToInt64(t_propertyInfo1.GetValue(p_item1, null));
                            long t_long2 = Convert.ToInt64(t_propertyInfo2.GetValue(p_item2, null));
                            if (t_long1 == t_long2)
                            {
                                t_return = 0;
                            }
                            else if (t_long1 < t_long2)
                            {
                                t_return = -1;
                            }
                            else
                            {
                                t_return = 1;
                            }
                            break;

                        case "system.string":
                        // Booleans are compared as text, so False sorts before True.
                        case "system.boolean":
                            t_value1 = Convert.ToString(t_propertyInfo1.GetValue(p_item1, null));
                            t_value2 = Convert.ToString(t_propertyInfo2.GetValue(p_item2, null));
                            t_return = string.Compare(t_value1, t_value2, true);
                            break;

                        case "system.datetime":
                            DateTime t_date1 = (DateTime)t_propertyInfo1.GetValue(p_item1, null);
                            DateTime t_date2 = (DateTime)t_propertyInfo2.GetValue(p_item2, null);
                            t_return = DateTime.Compare(t_date1, t_date2);
                            break;

                        default:
                            // IndexOf > 0 needs "baseclass" somewhere after the first character of
                            // the item's full type name; when that type has a Compare method, it
                            // is invoked with both items and its result is used.
                            if (p_item1.GetType().ToString().ToLower().IndexOf("baseclass") > 0)
                            {
                                t_methodInfo1 = p_item1.GetType().GetMethod("Compare");
                                if (t_methodInfo1 != null)
                                {
                                    System.Collections.ArrayList t_params = new ArrayList();
                                    t_params.Add(p_item1);
                                    t_params.Add(p_item2);
                                    t_return = (int)t_methodInfo1.Invoke(p_item1, t_params.ToArray());
                                    break;
                                }
                            }
                            // Both property values must be non-null here, because ToString is
                            // called on them directly.
                            t_value1 = t_propertyInfo1.GetValue(p_item1, null).ToString();
                            t_value2 = t_propertyInfo2.GetValue(p_item2, null).ToString();
                            t_return = string.Compare(t_value1, t_value2, true);
                            break;
                    }
                }

                // A zero result falls through to the next sort item, so later items only break
                // ties.
                if (t_return != 0)
                {
                    // A difference on an item with order None is discarded and the next item is
                    // tried. For example, with items (Name, None) and (Age, Descending), Ages 30
                    // and 40 and different Names: Name is ignored, Age gives -1, which is negated
                    // to 1, so the object with Age 40 sorts first.
                    if (t_sortItem.SortOrder == Enums.SortOrder.None)
                    {
                        t_return = 0;
                        continue;
                    }
                    else
                    {
                        if (t_sortItem.SortOrder == SortOrder.Descending)
                        {
                            t_return = t_return * -1;
                        }
                        // Any order other than None stops the walk at the first difference.
                        break;
                    }
                }
            }

            return t_return;
        } 
        #endregion
    }
}
