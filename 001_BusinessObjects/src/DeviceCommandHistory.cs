using System;
using System.Runtime.Serialization;

using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    #region DeviceCommandHistory
    
    /// <summary>
    /// One logged exchange: the command sent, the response received, where the entry came from and
    /// when.
    /// </summary>
    [CLSCompliant(true)]
    [Serializable()]
    public class DeviceCommandHistory : BaseClass
    {
        #region Properties

        private string _ResponseReceived = "";
        [DataMember()]
        public string ResponseReceived
        {
            get { return _ResponseReceived; }
            set
            {
                _ResponseReceived = value;
                this.Modified = true;
                NotifyPropertyChanged("ResponseReceived");
            }
        }
        private string _CommandSent = "";
        [DataMember()]
        public string CommandSent
        {
            get { return _CommandSent; }
            set
            {
                _CommandSent = value;
                this.Modified = true;
                NotifyPropertyChanged("CommandSent");
            }
        }
        private string _HistorySource = "";
        [DataMember()]
        public string HistorySource
        {
            get { return _HistorySource; }
            set
            {
                _HistorySource = value;
                this.Modified = true;
                NotifyPropertyChanged("HistorySource");
            }
        }
        private DateTime _HistoryDate = DateTime.Now;
        [DataMember()]
        public DateTime HistoryDate
        {
            get { return _HistoryDate; }
            set
            {
                _HistoryDate = value;
                this.Modified = true;
                NotifyPropertyChanged("HistoryDate");
            }
        }

		#endregion


		#region Standard Class Functions


        /// <summary>
        /// Clears all fields for this instance.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            // Clear the properties
            _ResponseReceived = "";
            _CommandSent = "";
            _HistorySource = "";
            // Clear stamps the current local time, the same as the field initializer, rather than
            // a fixed value.
            _HistoryDate = DateTime.Now;

            // We just created a clean instance!
            this.Modified = false;
        }


        /// <summary>
        /// Assigns all properties of the passed entity to match the calling instance.
        /// </summary>
        /// <param name="p_item">The base class whose properties will be used to set this instance.</param>
        public override void Assign(BaseClass p_item)
        {
            // First, let's check the passed value - it better be the same type as 
            //    our instance.
            // Also, let's make sure it's not nothing!

            base.Assign(p_item);

            // Null fails this test too, so it ends in BaseException as well.
            if (!(p_item is DeviceCommandHistory))
            {
                throw new BaseException("You can not assign a different class to this instance.");
            }

            // Now we can set the values...
            _ResponseReceived = ((DeviceCommandHistory)p_item).ResponseReceived;
            _CommandSent = ((DeviceCommandHistory)p_item).CommandSent;
            _HistorySource = ((DeviceCommandHistory)p_item).HistorySource;
            // The date is copied, not restamped, so a clone keeps the original time.
            _HistoryDate = ((DeviceCommandHistory)p_item).HistoryDate;

            // The field writes above bypass the property setters, so the copy's modified state
            // comes only from the source.
            this.Modified = p_item.Modified;
            
        }


        /// <summary>
        /// Returns a boolean value indicating whether the instance is new and has not yet been saved.
        /// </summary>
        /// <returns>Returns true if the calling instance is a new record.</returns>
        public override bool IsNew()
        {
            bool result = true;
            
            return result;
        }


        /// <summary>
        /// Returns a boolean value indicating whether the instance contains valid data.
        /// </summary>
        /// <returns>Returns true if the calling instance is valid.</returns>
        public override bool IsValid()
        {
            bool result = true;
            

            return result;
        }


        #endregion

        #region Initialization

        /// <summary>
        /// Default constructor for DeviceCommandHistoryClass.
        /// </summary>
        public DeviceCommandHistory()
        {
        }

        #endregion

        #region Override

        /// <summary>
        /// Builds a fresh instance and fills it through Assign. The clone holds only strings and a
        /// date, and it mirrors this item's Modified flag.
        /// </summary>
        public override object Clone()
        {
            // Generate a new instance
            DeviceCommandHistory result = new DeviceCommandHistory();
            // Assign our values
            result.Assign(this);
            // Return the results
            return result;
        }

        #endregion
    }
    #endregion

    #region DeviceCommandHistoryCollection
        /// <summary>
        /// Contains a collection of DeviceCommandHistoryClass instances.
        /// </summary>
    [CLSCompliant(true)]
    [Serializable()]
    public class DeviceCommandHistoryCollection : BaseGenericCollection<DeviceCommandHistory>
    {
        public DeviceCommandHistoryCollection()
        {
        }

        /// <summary>
        /// The getter stops at the first modified item and returns false for an empty collection.
        /// The setter pushes the same value onto every item.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                foreach (DeviceCommandHistory item in this)
                {
	                if (item.Modified)
	                {
		                return true;
	                }
                }
                return false;
            }
            set
            {
                foreach (DeviceCommandHistory item in this)
                {
	                item.Modified = value;
                }
            }
        }

        /// <summary>
        /// Assigns a passed collection to the existing instance.
        /// </summary>
        /// <param name="p_items">The passed collection of DeviceCommandHistoryClass instances.</param>
        public void Assign(DeviceCommandHistoryCollection p_items)
        {
            // Call the standard (non-preserving) Assign..
            Assign(p_items, false, false);
        }


		/// <summary>
		/// Assigns a passed collection to the existing instance.
		/// </summary>
		/// <param name="p_items">The passed collection of DeviceCommandHistoryClass instances.</param>
		/// <param name="p_preserveReferences">If set to true, the items in the collection will 
        /// reference the objects in the passed collection. This WILL REQUIRE THAT BOTH COLLECTIONS BE
        /// THE SAME LENGTH!</param>
		public void Assign(DeviceCommandHistoryCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // p_shallowCopy is only read when p_preserveReferences is false. Preserving references
            // takes precedence.
            if (p_preserveReferences)
            {
                this.AssignPreserveReferences(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    this.AssignShallowCopy(p_items);
                }
                else
                {
                    this.AssignDeepCopy(p_items);
                }
            }
        }

        /// <summary>
        /// Each item is rebuilt through Assign, so source and target share no item objects. The
        /// source must be a different instance, because clearing first would empty it before it is
        /// read. A null source throws inside the loop.
        /// </summary>
        private void AssignDeepCopy(DeviceCommandHistoryCollection p_items)
        {
            // First, let's wipe the collection.
            this.Clear();
            // Then add the new items to it!
            DeviceCommandHistory newItem;
            foreach (DeviceCommandHistory item in p_items)
            {
                // Not Cloning - we need to create a new set of objects.
                newItem = new DeviceCommandHistory();
                newItem.Assign(item);
                this.Add(newItem);
            }
        }

        /// <summary>
        /// Afterwards both collections hold the same item objects, so an edit through either one
        /// shows in the other. As with the deep copy, the source must not be this collection.
        /// </summary>
        private void AssignShallowCopy(DeviceCommandHistoryCollection p_items)
        {
            // First, let's wipe the collection.
            this.Clear();
            // Then add the new items to it!
            foreach (DeviceCommandHistory item in p_items)
            {
                this.Add(item);
            }
        }

        private void AssignPreserveReferences(DeviceCommandHistoryCollection p_items)
        {
            DeviceCommandHistory fromItem = null;
            DeviceCommandHistory toItem = null;

            // Items are matched by position, so the counts must agree. A mismatch throws before
            // any item is touched. Two empty collections pass and copy nothing.
            if (!(this.Count == p_items.Count))
            {
                throw new BaseException("The collection sizes do not match for reference preservation!");
            }
            // Take our preserve objects "in order":
            for (int i = 0; i <= this.Count - 1; i++)
            {
                fromItem = p_items[i];
                toItem = this[i];
                // The existing object at each index is kept and overwritten, so outside references
                // to it see the new values.
                toItem.Assign(fromItem);
            }
        }

        /// <summary>
        /// Delegates to each item's MakeNew. The collection's membership and order are unchanged.
        /// </summary>
        public void MakeNew()
        {
            foreach (DeviceCommandHistory item in this.List())
            {
                item.MakeNew();
            }
        }

        public DeviceCommandHistoryCollection List()
        {
            return this;
        }

		/// <summary>
		/// Returns a new collection holding the same item objects, sorted by the given keys. This
		/// collection keeps its order.
		/// </summary>
		public virtual DeviceCommandHistoryCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
		{
			DeviceCommandHistoryCollection result = new DeviceCommandHistoryCollection();
			foreach (DeviceCommandHistory item in this)
			{
				result.Add(item);
			}
			result.SortItemCollection = p_sortItemCollection;
			result.Sort();
			return result;

		}



		/// <summary>
		/// Convenience form that sorts by a single property in the given direction.
		/// </summary>
		public virtual DeviceCommandHistoryCollection GetSortedCollection(string p_propertyName, Weldetra.Framework.Enums.SortOrder p_sortDirection)
		{
			DeviceCommandHistoryCollection result = new DeviceCommandHistoryCollection();
			SortItemCollection sortItems = new SortItemCollection();
			sortItems.Add(new SortItem(p_propertyName, p_sortDirection));
			foreach (DeviceCommandHistory item in this)
			{
				result.Add(item);
			}
			result.SortItemCollection = sortItems;
			result.Sort();
			return result;
		}
    }
	#endregion	
}
