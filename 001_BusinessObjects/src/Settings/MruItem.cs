using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.ExpressionParser;
using Weldetra.Framework.Enums;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects.Settings
{
    [Serializable()]
    [CLSCompliant(true)]
    public class MruItem : BaseClass
    {
        private string _Filename;
        private string _RecordType;
        private string _DisplayName;

        [DataMember]
        public string Filename
        {
            get
            {
                return this._Filename;
            }
            set
            {
                this._Filename = value;
                this.Modified = true;
                this.NotifyPropertyChanged("Filename");
            }
        }

        [DataMember]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this.Modified = true;
                this.NotifyPropertyChanged("DisplayName");
            }
        }

        [DataMember]
        public string RecordType
        {
            get
            {
                return this._RecordType;
            }
            set
            {
                this._RecordType = value;
                this.Modified = true;
                this.NotifyPropertyChanged("RecordType");
            }
        }

        /// <summary>
        /// Empty strings rather than null, so a new item's Filename, RecordType and DisplayName can
        /// be read without null checks.
        /// </summary>
        public MruItem()
        {
            this._Filename = "";
            this._RecordType = "";
            this._DisplayName = "";
        }

        public MruItem(string p_recordType, string p_filename, string p_displayName)
        {
            this._Filename = "";
            this._RecordType = "";
            this._DisplayName = "";

            // Arguments are written straight to the fields, so Modified stays unset and no change
            // notification is raised. Null arguments are stored as given.
            this._RecordType = p_recordType;
            this._DisplayName = p_displayName;
            this._Filename = p_filename;
        }

        public override void Clear()
        {
            // Calls the object's clear method to set the item back to its
            // default values if defined.

            base.Clear();

            // Modified is reset last so that clearing does not leave the item marked as changed.
            this._RecordType = "";
            this._DisplayName = "";
            this._Filename = "";
            this.Modified = false;
        }

        public override void Assign(BaseClass p_item)
        {
            // Assigns only the property values of an object.

            base.Assign(p_item);

            // Any type other than MruItem ends in a BaseException. The Modified flag is copied
            // from the source rather than set to true.
            if(!(p_item is MruItem))
                throw new BaseException("Assigned type must be of type \"MruItem\".");

            this._RecordType = ((MruItem)p_item).RecordType;
            this._DisplayName = ((MruItem)p_item).DisplayName;
            this._Filename = ((MruItem)p_item).Filename;
            this.Modified = p_item.Modified;
        }

        public override bool IsNew()
        {
            // Every MruItem reports itself as new, whatever its contents.
            return true;
        }

        public override bool IsValid()
        {
            // Insert data validation here. The operation should be based on
            // whether or not the object is a new object.

            bool valid = true;
            return valid;
        }

        public override object Clone()
        {
            // Goes through Assign, so the clone also carries over the source's Modified flag.
            MruItem newItem = new MruItem();
            newItem.Assign(this);
            return newItem;
        }
    }

    [Serializable()]
    [CLSCompliant(true)]
    public class MruItemCollection : BaseGenericCollection<MruItem>
    {
        public MruItemCollection()
        {
        }

        public bool ItemsModified
        {
            get
            {
                // True as soon as any item is modified. An empty collection gives false.
                foreach (MruItem item in this)
                {
                    if(item.Modified)
                        return true;
                }
                return false;
            }
            set
            {
                foreach (MruItem item in this)
                {
                    item.Modified = value;
                }
            }
        }

        /// <summary>
        /// Deep copy: each source item is copied into a fresh MruItem. Existing items are dropped
        /// first, so passing this same collection leaves it empty.
        /// </summary>
        public void Assign(MruItemCollection p_items)
        {
            // Copies a collection from another collection.

            this.Clear();

            foreach (MruItem item in p_items)
            {
                var newItem = new MruItem();
                newItem.Assign(item);
                this.Add(newItem);
            }
        }

        public void Assign(MruItemCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // Preserving references takes priority over the shallow flag. With both flags false, a
            // deep copy is made.
            if (p_preserveReferences)
                this.AssignPreserveReferences(p_items);
            else if (p_shallowCopy)
                this.AssignShallow(p_items);
            else
                this.Assign(p_items);
        }

        private void AssignShallow(MruItemCollection p_items)
        {
            this.Clear();
            foreach (MruItem item in p_items)
            {
                // The same instances end up in both collections, so a change to one item shows in
                // both.
                this.Add(item);
            }
        }

        private void AssignPreserveReferences(MruItemCollection p_items)
        {
            int i;

            // Items are matched by position and copied into the existing instances. Any outside
            // reference to an item here keeps pointing at a live object.
            if(this.Count != p_items.Count)
                throw new BaseException("Collections must be identical to preserve references.");

            for(i = 0; i <= this.Count - 1; i++)
            {
                var newItem = p_items[i];
                var oldItem = this[i];
                oldItem.Assign(newItem);
            }
        }

        public void MakeNew()
        {
            // List returns this collection itself, so every item here is affected.
            foreach (MruItem item in this.List())
            {
                item.MakeNew();
            }
        }

        public MruItemCollection List()
        {
            return this;
        }

        public virtual MruItemCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // Returns a collection of objects sorted by property

            MruItemCollection sortedItems = new MruItemCollection();

            // Copies the items to a new collection. This preserves the original collection in
            // its original order in case a column sort is used.
            foreach (MruItem item in this)
            {
                // The new collection holds the same item instances. Only its order differs from
                // this one.
                sortedItems.Add(item);
            }
            sortedItems.SortItemCollection = p_sortItemCollection;
            sortedItems.Sort();

            return sortedItems;
        }

        public virtual MruItemCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            // Returns a collection of objects sorted by property. If a filter is applied
            // to the business object the results will be for the filter items. Sorting will
            // have no effect on default collection order if used on a column unless it is
            // what the default for the business object was set too.

            MruItemCollection sortedItems = new MruItemCollection();
            SortItemCollection newSortItem = new SortItemCollection();

            newSortItem.Add(new SortItem(p_propertyName, p_sortDirection));

            // Copies the items to a new collection. This preserves the original collection in
            // its original order in case a column sort is used.
            foreach (MruItem item in this)
            {
                sortedItems.Add(item);
            }
            sortedItems.SortItemCollection = newSortItem;
            sortedItems.Sort();

            return sortedItems;
        }

        public virtual MruItemCollection FindMruItems(string p_filterExpression)
        {
            // Returns a collection of the items that match the filter expression.

            BaseExpressionParser queryParser = new BaseExpressionParser();
            MruItemCollection outRecordSet = new MruItemCollection();
            int i;

            // First look to see if this is a filtered recordset. If so apply the filter
            // to the original list.
            if(string.IsNullOrEmpty(this.Filter))
            {
                for(i = 0; i <= this.Count - 1; i++)
                {
                    if(queryParser.ProcessExpression(p_filterExpression, this[i]))
                        outRecordSet.Add(this[i]);
                }
            }
            else
            {
                for(i = 0; i <= this.OriginalList.Count - 1; i++)
                {
                    if(queryParser.ProcessExpression(p_filterExpression, (MruItem)this.OriginalList[i]))
                        outRecordSet.Add(this.OriginalList[i]);
                }
            }

            return outRecordSet;
        }
    }
}
