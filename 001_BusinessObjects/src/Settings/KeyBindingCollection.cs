using System;
using System.Collections.Generic;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Enums;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects.Settings
{
	/// <summary>
	///		This is the KeyBindingCollection class.
	///		It holds all the information for the KeyBindingCollection business object.
	///	</summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class KeyBindingCollection : BaseGenericCollection<KeyBinding>
	{
		#region Constructors
		public KeyBindingCollection() : base() {}
		#endregion Constructors


		#region properties
		/// <summary>
		///		This property will get or set the Modified property on all the 
		///		KeyBinding objects in this collection.  This function is a
		///		shortcut to reduce the number of times the foreach loop has to be 
		///		done.
		///	</summary>
		public bool ItemsModified
		{
			// This stops at the first modified item, and an empty collection reports false.
			get
			{
				// Check to see if any of the objects in the collection are modified.
				foreach (KeyBinding obj in this)
				{
					// If one is found then return true
					if (obj.Modified)
						return true;
				}

				// If we went through the loop it means that none of the
				// objects are modified so return false.
				return false;
			}
			set
			{
				// On an empty collection this does nothing.
				foreach (KeyBinding obj in this)
				{
					obj.Modified = value;
				}
			}
		}
		#endregion properties

		#region Methods
		/// <summary>
		///		This method is used for assigning the property values of one 
		///		collection to another.
		///		The assignment is provided as a deep copy.
		///	</summary>
		/// <param name="p_items">
		///		KeyBindingCollection object.
		///	</param>
		public void Assign( KeyBindingCollection p_items )
		{
			// With no options given, this is a deep copy.
			Assign( p_items, false, false );
		}
		
		
		/// <summary>
		///		This method assigns the property values of one 
		///		collection to another.
		///		The assignment is controlled by property settings.
		///	</summary>
		/// <param name="p_items">
		///		KeyBindingCollection object.
		///	</param>
		/// <param name="p_preserveReferences">
		///		If [true], the contained objects will maintain the same item referneces.
		///		If [false], the contained objects will be copied instead of referenced.
		///		If the objects are not the same size, the copy will not be performed.
		///	</param>
		/// <param name="p_shallowCopy">
		///		If [true], this method will assign the individual references to this list.
		///		If [false], this method will instantiate new objects and assign the
		///		the contents.
		///	</param>
		public void Assign( KeyBindingCollection p_items, bool p_preserveReferences, bool p_shallowCopy )
		{
			// When preserveReferences is set it takes precedence, and shallowCopy is ignored.
			if(p_preserveReferences)
			{
				AssignPreserveRef(p_items);
			}
			else
			{
				if(p_shallowCopy)
				{
					AssignShallow( p_items );
				}
				else
				{
					AssignDeep( p_items );
				}
			}
		}

		
		
		/// <summary>
		///		This method is used for assigning the property values of one 
		///		collection to another.
		///		This is a Deep copy routine.
		///	</summary>
		/// <param name="p_items">
		///		KeyBindingCollection object.
		///	</param>
		private void AssignDeep( KeyBindingCollection p_items )
		{
			KeyBinding				cloneObject;
				
				
			// Start with a clean collection
			this.Clear();

				
			// Clone each object from the source to the target
			foreach (KeyBinding o in p_items)
			{
				// Each item gets a fresh KeyBinding, so later edits to the copy never reach the
				// source. KeyBinding.Assign also carries over each item's Modified flag.
				cloneObject = new KeyBinding();

				cloneObject.Assign(o);
				Add(cloneObject);
			}
		}

		
		
		
		/// <summary>
		///		This method is used for assigning the property value references of one 
		///		collection to another.
		///		This is a Shallow copy routine.
		///	</summary>
		/// <param name="p_items">
		///		KeyBindingCollection object.
		///	</param>
		private void AssignShallow( KeyBindingCollection p_items )
		{
			// Start with a clean collection
			this.Clear();

				
			// Add each object reference from the source to the target
			foreach (KeyBinding o in p_items)
			{
				// The same KeyBinding instances end up in both collections, so an edit made
				// through either one shows in both.
				Add( o );
			}
		}
		
		
		/// <summary>
		///		This method is used for assigning the property values of one 
		///		collection to another, while preserving the object references..
		///	</summary>
		/// <param name="p_items">
		///		KeyBindingCollection object.
		///	</param>
		private void AssignPreserveRef(KeyBindingCollection p_items)
		{
			int						i;
				
				
			// Just in case, make sure the objecct were it is being cloned into is the same size
			if (this.Count != p_items.Count)
			{
				// This is thrown before any item is touched, so on a count mismatch the target is
				// left unchanged.
				throw new	BaseException( "You need to have the same amount of objects in both the source and target collection to perform a Preserve Reference assignment." );
			}
				
			// Clone each object from the source to the target
			for (i=0; i<=this.Count-1; i++)
			{
				KeyBinding	source;
				KeyBinding	target;

				
				// Get the source and target business objects
				source = p_items[i];
				// Items are paired by index. The existing target instances are kept, so anything
				// already holding them sees the new values.
				target = this[i];
					
				// Finally clone all the properties from one to the other
				target.Assign(source);
			}
		}


		/// <summary>
		///		This method returns the a generic list object of type 
		///		T (KeyBinding)
		///	</summary>
		/// <returns>
		///		List of KeyBinding business objects
		///	</returns>
		public new KeyBindingCollection List()
		{
			// This returns this collection itself, not a copy, so changes made through the result
			// affect this collection.
			return (this);
		}


		/// <summary>
		///		This method returns a sorted version of this collection.
		///		The original collection is not changed.
		///	</summary>
		/// <param name="p_sortItemCollection">
		///		A collection of sort items.
		///	</param>
		/// <returns>
		///		This method returns a sorted version of the collection.
		///		The original collection is not changed.
		/// </returns>
		public virtual KeyBindingCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
		{
			KeyBindingCollection	collection;


			// Create a new, empty collection object
			collection = new KeyBindingCollection();


			// Copy the objects into the new collection
			foreach (KeyBinding o in this)
			{
				// The new collection holds the same KeyBinding instances, so only the order
				// differs. Edits to items still show in this collection.
				collection.Add( o );
			}

			// Set the sort order collection
			collection.SortItemCollection = p_sortItemCollection;

			// Perform the actual sort, this will change the reference order
			// in the list, which is what we were sorta trying to do.
			collection.Sort();

			return collection;
		}

		/// <summary>
		///		This method returns a sorted version of this collection.
		///		The original collection is not changed.
		///	</summary>
		/// <param name="p_propertyName">
		///		The name of the property to sort the collection by.
		///	</param>
		/// <param name="p_sortDirection">
		///		The sort direction for the collection sort. (ASC or DESC)
		///	</param>		
		/// <returns>
		///		This method returns a sorted version of the collection.
		///		The original collection is not changed.
		/// </returns>
		public virtual KeyBindingCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
		{
			KeyBindingCollection	collection;
			SortItemCollection		sortItemCollection;


			// Create a new, empty collection object
			collection = new KeyBindingCollection();

			// Create a new sort item collection object
			sortItemCollection = new SortItemCollection();
			// The result is sorted on a single property only.
			sortItemCollection.Add( new SortItem(p_propertyName, p_sortDirection) );


			// Copy the objects into the new collection
			foreach (KeyBinding o in this)
			{
				collection.Add( o );
			}

			// Set the sort order collection
			collection.SortItemCollection = sortItemCollection;

			// Perform the actual sort, this will change the reference order
			// in the list, which is what we were sorta trying to do.
			collection.Sort();

			return collection;
		}
		#endregion Methods
	}
}
