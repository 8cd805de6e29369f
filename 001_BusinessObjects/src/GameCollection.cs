using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.ExpressionParser;
using Weldetra.Framework.Enums;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    /// <summary>
    /// Provides a collection for Game objects.
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class GameCollection : BaseGenericCollection<Game>
    {
        #region Constructors

        public GameCollection() : base()
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Indicates whether any of the Games in this collection has been modified.
        /// Setting it sets the Modified flag of every Game.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                // Stops at the first modified Game; an empty collection reports false.
                foreach (Game item in this)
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
                // On an empty collection the setter changes nothing.
                foreach (Game item in this)
                {
                    item.Modified = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Ditch your old collection and clone each of the Games in the incoming collection.
        /// </summary>
        /// <param name="p_items">The Games to with which to update this collection.</param>
        public void Assign(GameCollection p_items)
        {
            AssignDefault(p_items);
        }

        /// <summary>
        /// Copy the items from the incoming collection to this one.
        /// If the preserveReferences flag is true, only copy the values of the items.
        /// If the shallowCopy flag is true, only copy the references of the items.
        /// Otherwise, ditch your old collection and clone each of the projects in the incoming collection.
        /// </summary>
        /// <param name="p_items">The Games to with which to update this collection.</param>
        /// <param name="p_preserveReferences">If true, set this collection's items to the collection provided.</param>
        /// <param name="p_shallowCopy">If true, make this collection's to clones of those in the collection provided.</param>
        public void Assign(GameCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // p_preserveReferences takes precedence; p_shallowCopy is only considered when it is
            // false.
            if (p_preserveReferences)
            {
                AssignPreserveReferences(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    AssignShallow(p_items);
                }
                else
                {
                    AssignDefault(p_items);
                }
            }
        }

        /// <summary>
        /// Add the Games in incoming collection to the end of this one.
        /// </summary>
        /// <param name="p_items">The Games to add to this collection.</param>
        /// <param name="p_deepCopy">If true, clone the Games before adding them.</param>
        public void Append(GameCollection p_items, bool p_deepCopy)
        {
            foreach (Game item in p_items)
            {
                if (p_deepCopy)
                {
                    Game tempItem = new Game();
                    tempItem.Assign(item);
                    Add(tempItem);
                }
                else
                {
                    // Without a deep copy the Game is shared with p_items, so changes to it appear
                    // in both collections.
                    Add(item);
                }
            }
        }

        #region private methods

        private void AssignDefault(GameCollection p_items)
        {
            // Wipe out any stale collections.
            Clear();

            // Each Game is a new object, so later edits to either collection's Games do not affect
            // the other.
            foreach (var item in p_items)
            {
                var obj = new Game();
                obj.Assign(item);
                Add(obj);
            }
        }

        private void AssignShallow(GameCollection p_items)
        {
            Clear();

            foreach (var item in p_items)
            {
                // The same Game references are added, so edits to a Game show in both collections.
                Add(item);
            }
        }

        private void AssignPreserveReferences(GameCollection p_items)
        {
            // Preserving references requires equal counts, since each incoming Game is copied by
            // index into the existing Game at the same position; two empty collections pass and
            // copy nothing.
            if (Count != p_items.Count)
            {
                throw new BaseException("Cannot preserve references when the collections are of different size.");
            }

            for (int i = 0; i <= Count - 1; i++)
            {
                var incomingItem = p_items[i];
                var currentItem = this[i];
                // Values are copied into the existing object, so anything holding a reference to a
                // Game in this collection sees the new values.
                currentItem.Assign(incomingItem);
            }
        }

        #endregion

        /// <summary>
        /// Maintain some state variables.
        /// </summary>
        public void MakeNew()
        {
            foreach (var item in List())
            {
                // Each Game's state is reset through its own MakeNew; the collection itself keeps
                // its items.
                item.MakeNew();
            }
        }

        /// <summary>
        /// Returns a reference to this collection.
        /// Handy for getting a known type from a method that returns as an object.
        /// </summary>
        public GameCollection List()
        {
            return this;
        }

        /// <summary>
        /// Return a new collection sorted by the specified property.
        /// </summary>
        /// <param name="p_sortItemCollection">The collection of SortItems by which to sort.</param>
        public virtual GameCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // Create a new collection.
            GameCollection collection = new GameCollection();

            // Copy all of the objects from this one to the new one.
            // This only copies the pointers.
            foreach (Game item in this)
            {
                // The new collection holds the same Game references, so sorting it leaves this
                // collection's order unchanged.
                collection.Add(item);
            }

            // Sort the new collection.
            collection.SortItemCollection = p_sortItemCollection;
            // The sort uses SortItemCollection, so it has to be assigned before Sort is called.
            collection.Sort();

            // Return the sorted collection.
            return collection;
        }

        /// <summary>
        /// Return a new collection sorted by the specified property.
        /// </summary>
        /// <param name="p_propertyName">The name of the poperty to be sorted.</param>
        /// <param name="p_sortDirection">The direction of the sort.</param>
        public virtual GameCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            // Create a new collection.
            GameCollection collection = new GameCollection();

            // Create a sort item collection for the sorting.
            SortItemCollection sortItemCollection = new SortItemCollection();
            // A single SortItem sorts by one property only.
            sortItemCollection.Add(new SortItem(p_propertyName, p_sortDirection));

            // Copy all of the objects from this one to the new one.
            // This only copies the pointers.
            foreach (Game item in this)
            {
                collection.Add(item);
            }

            // Sort the new collection.
            collection.SortItemCollection = sortItemCollection;
            // SortItemCollection must be assigned before Sort, as the sort reads it.
            collection.Sort();

            // Return the sorted collection.
            return collection;
        }

        /// <summary>
        /// Return a collection of item matching the incoming filter.
        /// Use the CompareTo clause like this: FindItems("MyString='me' AND MyInt=2")
        /// OR FindItems("MyString = @MyString AND MyInt = @MyInt", new QueryParams("MyString", "me"), new QueryParams("MyInt", 2))
        /// </summary>
        /// <param name="p_filterExpression">The statement to filter by.</param>
        [Obsolete("Please use FilterLinq method")]
        public virtual GameCollection FindGames(string p_filterExpression)
        {
            var expressionParser = new BaseExpressionParser();

            var collection = new GameCollection();

            // When a Filter is active the visible list is only a subset, so the search runs over
            // OriginalList so that items hidden by the current filter can still match.
            if (string.IsNullOrEmpty(base.Filter))
            {
                // No filter, so use the List() collection.
                for (int i = 0; i <= Count - 1; i++)
                {
                    // The parser evaluates the expression against a BaseClass, hence the cast.
                    if (expressionParser.ProcessExpression(p_filterExpression, (BaseClass)this[i]))
                    {
                        collection.Add(this[i]);
                    }
                }
            }
            else
            {
                // Already filtered, so use the OriginalList() collection.
                for (int i = 0; i <= OriginalList.Count - 1; i++)
                {
                    if (expressionParser.ProcessExpression(p_filterExpression, (BaseClass)OriginalList[i]))
                    {
                       collection.Add(OriginalList[i]);
                    }
                }

            }

            return collection;
        }

        /// <summary>
        /// LINQ Find object method.
        /// </summary>
        /// <param name="p_filterExpression">The statement to filter by.</param>
        public virtual GameCollection FindGamesLinq(string p_filterExpression)
        {
            BaseResult result = null;
            IEnumerable<object> query = null;
            var collection = new GameCollection(); // Create a new collection.

            result = base.FilterLinq(p_filterExpression);

            // An error result is raised as a BaseException carrying the result's message.
            if (result.ResultType == BaseResult.ResultTypes.Error)
            {
                throw new BaseException(string.Format("Exception getting filtered collection:\n\n{0}", result.Message));
            }

            // Only a Success result yields items; any other non-error result type returns an empty
            // collection.
            if (result.ResultType == BaseResult.ResultTypes.Success)
            {
                // Data is enumerated as objects and each one is cast back to Game, so a non-Game
                // item throws an InvalidCastException.
                query = (IEnumerable<object>)result.Data;

                foreach (var item in query)
                {
                    collection.Add((Game)item);
                }
            }

            return collection;
        }

        #region Validation and Locking

        protected override void LockChildren()
        {
            foreach (var item in List())
            {
                // Locking the collection propagates to every Game it holds.
                item.LockObject();
            }
        }

        protected override void UnlockChildren()
        {
            foreach (var item in List())
            {
                // Unlocking mirrors LockChildren so every Game returns to an unlocked state.
                item.UnlockObject();
            }
        }

        #endregion

        #endregion
    }
}
