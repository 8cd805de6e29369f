/*
 * Typed collection of GameRom items built on BaseGenericCollection. It adds an aggregate modified
 * flag, three ways of copying another collection, appending, sorted copies and two filter
 * searches. Assign can deep copy (a fresh GameRom per source item), take over the source's item
 * references, or copy values onto the existing items paired by index, in which case the counts
 * must match. Sorting and searching build new collections holding the same item references, so
 * this collection's own order and contents stay as they were. Lock and unlock requests are passed
 * on to every item.
 */
namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using Weldetra.Framework.BaseObjects;
    using Weldetra.Framework.Enums;
    using Weldetra.Framework.BaseObjects.ExpressionParser;
    
    [System.Serializable()]
    [CLSCompliant(true)]
    public class GameRomCollection : BaseGenericCollection<GameRom>
    {
        public GameRomCollection() : base()
        {
        }

        /// <summary>
        /// The getter returns true at the first modified item and false for an empty collection.
        /// The setter writes the same value to every item, so assigning false resets all flags in
        /// one step.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                foreach (GameRom item in this)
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
                foreach (GameRom item in this)
                {
                    item.Modified = value;
                }
            }
        }
		
        /// <summary>
        /// Assign an GameRomCollection to the current GameRomCollection
        /// </summary>
        public void Assign(GameRomCollection p_items)
        {
            // The single-argument form always deep copies, the same as the three-argument form
            // with both flags false.
            AssignByValue(p_items);
        }

        /// <summary>
        /// Assign an GameRomCollection to the current GameRomCollection
        /// </summary>
        public void Assign(GameRomCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // Preserving references takes priority: when p_preserveReferences is true,
            // p_shallowCopy is ignored.
            if (p_preserveReferences)
            {
                AssignPreserveReferences(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    AssignShallowCopy(p_items);
                }
                else
                {
                    AssignByValue(p_items);
                }
            }
        }

        /// <summary>
        /// Adds to the items already present without clearing them. With p_deepCopy each source
        /// item is copied into a new GameRom, so later edits on either side stay apart; otherwise
        /// both collections hold the same objects.
        /// </summary>
        public void Append(GameRomCollection p_items, bool p_deepCopy)
        {
            GameRom newItem = null;
            
            foreach (GameRom item in p_items)
            {
                if (p_deepCopy)
                {
                    newItem = new GameRom();
                    newItem.Assign(item);
                    this.Add(newItem);
                }
                else
                {
                    this.Add(item);
                }
            }
        }
		
	#region "Private Methods"		

        void AssignByValue(GameRomCollection p_items)
        {
            GameRom newItem = null;

            // Clearing first means the result holds exactly the source's items, each a fresh
            // GameRom filled through its Assign, so the two collections share no item objects.
            this.Clear();
            
            foreach (GameRom item in p_items)
            {
                newItem = new GameRom();
                newItem.Assign(item);
                this.Add(newItem);
            }
        }
		
        void AssignShallowCopy(GameRomCollection p_items)
        {
            // After clearing, the source's own item objects are added, so an edit to one item
            // shows through both collections.
            this.Clear();
            
            foreach (GameRom item in p_items)
            {
                this.Add(item);
            }
        }

        void AssignPreserveReferences(GameRomCollection p_items)
        {
            GameRom tempItem = null;
            GameRom currentItem = null;
            int i = 0;

            // Items are paired by index, so the counts must match. On a mismatch it throws before
            // any item is touched; for example, 3 items here against 4 in the source changes
            // nothing.
            if (this.Count != p_items.Count)
            {
                throw new BaseException("Invalid item count in AssignPreserveReference!");
            }
            else
            { 
                for (i = 0; i <= this.Count - 1; i++)
                {
                    tempItem = p_items[i];
                    currentItem = this[i];
                    // Each existing object keeps its identity and only takes on the source item's
                    // values, so references to it held elsewhere see the new data.
                    currentItem.Assign(tempItem);
                }
            }									
        }

		#endregion

		#region "Public Methods"

        /// <summary>
        /// Make all the objects in collection new one by one
        /// </summary>
        public void MakeNew()
        {
            foreach (GameRom item in this.List())
            {
                item.MakeNew();
            }
        }

		#endregion

		#region "List Methods"


        public GameRomCollection List()
        {
            return this;
        }

        /// <summary>
        /// Returns a sorted GameRom collection
        /// </summary>
        public virtual GameRomCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // The result shares the item references, and only the new collection is sorted,
            // leaving this collection's order unchanged.
            GameRomCollection searchResultCollection = new GameRomCollection();
            
            foreach (GameRom item in this)
            {
                searchResultCollection.Add(item);
            }
            
            searchResultCollection.SortItemCollection = p_sortItemCollection;
            searchResultCollection.Sort();
            
            return searchResultCollection;
        }
        
        /// <summary>
        /// Returns a sorted GameRom collection
        /// </summary>
        public virtual GameRomCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            GameRomCollection searchResultCollection = new GameRomCollection();
            // Builds a one-key sort list from the property name and direction, then copies the
            // references and sorts them the same way as the other overload.
            SortItemCollection sortItemCollection = new SortItemCollection();
            
            sortItemCollection.Add(new SortItem(p_propertyName, p_sortDirection));
            
            foreach (GameRom item in this)
            {
                searchResultCollection.Add(item);
            }
            
            searchResultCollection.SortItemCollection = sortItemCollection;
            searchResultCollection.Sort();
            return searchResultCollection;
        }




		#endregion
/// <summary>
/// Return a collection with the Gamerom objects that match the filter expression.
/// </summary>
/// <param name="p_filterExpression">String containing filter expression</param>
/// <returns>collection with the Gamerom objects that match the filter expression</returns>
/// <remarks>The p_filterExpression parameter is built dynamically based on any sepecified expressions following the syntax defined in BaseExpressionParser</remarks>
[Obsolete("Please use FilterLinq method")]
        public virtual GameRomCollection FindGameRoms(string p_filterExpression)
        {
            BaseExpressionParser expressionParser = new BaseExpressionParser();
            GameRomCollection returnCollection = new GameRomCollection();
            
            int i = 0;
			
            if (String.IsNullOrEmpty(this.Filter))
            {
                for (i = 0; i <= this.Count - 1; i++) 
                {
                    // The parser checks each item on its own against the expression, and matches
                    // are added by reference.
                    if (expressionParser.ProcessExpression(p_filterExpression, (BaseClass)this[i]))
                    {
                        returnCollection.Add(this[i]);
                    }
                }
            }
            else
            {
                //* if collection is filtered => use the original (full)list to search
                for (i = 0; i <= this.OriginalList.Count - 1; i++)
                {
                    if (expressionParser.ProcessExpression(p_filterExpression, (BaseClass)this.OriginalList[i]))
                    {
                        returnCollection.Add(this.OriginalList[i]);
                    }
                }
            }
			
            return returnCollection;
        }

/// <summary>
/// Return a collection with the GameRom objects that match the filter expression.
/// </summary>
/// <param name="p_filterExpression">String containing filter expression</param>
/// <returns>collection with the GameRom objects that match the filter expression</returns>
/// <remarks>The p_filterExpression parameter is built dynamically based on any sepecified expressions following the linq dynamic syntax.</remarks>
public virtual GameRomCollection FindGameRomsLinq(string p_filterExpression) {

            BaseResult result = null;
            IEnumerable<object> resultList = null;
            GameRomCollection returnCollection = new GameRomCollection();

            result = this.FilterLinq(p_filterExpression);

            // An Error result from FilterLinq is turned into a BaseException that carries its
            // message.
            if (result.ResultType == BaseResult.ResultTypes.Error) {
                throw new BaseException(String.Format("There was an error in the search expression({0})", result.Message));
            }

            // Only a Success result yields items; any other non-error result type leaves the
            // returned collection empty. Data is read as a sequence of objects, each cast back to
            // GameRom.
            if (result.ResultType == BaseResult.ResultTypes.Success) {
                resultList = (IEnumerable<object>)result.Data;
                foreach (var resultItem in resultList) {
                    returnCollection.Add((GameRom)resultItem);
                }
            }

            return returnCollection;
        }

        /// <summary>
        /// Passes the lock on to each item so the items follow the collection's locked state;
        /// UnlockChildren below does the reverse.
        /// </summary>
        protected override void LockChildren()
        {
            foreach (GameRom item in this.List())
            {
                item.LockObject();
            }
        }
        
        protected override void UnlockChildren()
        {
            foreach (GameRom item in this.List())
            {
                item.UnlockObject();
            }
        }
    }
}
