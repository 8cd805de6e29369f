/*
 * Provides a bindable list of T that adds expression-based filtering, multi-property sorting,
 * property lookups and change tracking on top of BindingList<T>. Filtering copies every item into
 * OriginalList and then rebuilds the visible list from the matches. For that reason the search
 * methods choose between the visible items and that snapshot depending on whether Filter is set.
 * Sorting reorders the inner List<T> in place through CollectionComparer<T> and announces a single
 * Reset. List changes are routed through OnListChanged, which mirrors adds into the snapshot,
 * re-applies the filter and sets the modified flag. PropertyChanged notifications are suppressed
 * while the first item reports itself locked.
 */
namespace Weldetra.Framework.BaseObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using Weldetra.Framework.BaseObjects.ExpressionParser;
    using Weldetra.Framework.Common.CodeExecution;
    using Weldetra.Framework.Enums;
    using System.Reflection;

    /// <summary>
    /// Items are expected to derive from BaseClass. The Filter setter and the expression-based
    /// FindItems overloads cast each item to it, so any other item type throws InvalidCastException
    /// when those run.
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(true)]
    public class BaseGenericCollection<T> : BindingList<T>, IBindingListView, INotifyPropertyChanged, ILockable
    {
        /// <summary>
        /// Sort keys used by the parameterless Sort. The string and collection overloads of Sort
        /// replace them, but the grid-driven ApplySortCore does not.
        /// </summary>
        private SortItemCollection m_sortItemCollection = new SortItemCollection();

        /// <summary>
        /// Set by every applied sort and cleared only by RemoveSortCore; it backs IsSortedCore.
        /// </summary>
        private bool m_sorted = false;

        /// <summary>
        /// Current filter expression. It is never null after the setter runs, because null is
        /// stored as an empty string.
        /// </summary>
        private string m_filterValue = string.Empty;

        /// <summary>
        /// Holds every item while a filter is active. It is filled the first time Filter changes
        /// while it is empty, and ResetList empties it again when the filter is removed. An empty
        /// snapshot therefore means the visible items are the full set.
        /// </summary>
        private List<T> m_originalListValue = new List<T>();

        private bool m_modified = false;

		/// <summary>
		/// Replaced with a new GUID on every Clear, so it identifies the current contents rather
		/// than the object's whole lifetime.
		/// </summary>
		private string m_objectID = Guid.NewGuid().ToString();

		/// <summary>
		/// Raised only by the Filter setter around its call to Clear. This lets Clear empty the
		/// visible list without discarding the filter, sort keys and snapshot that the setter is
		/// about to rebuild from.
		/// </summary>
		private bool m_locked = false;

        /// <summary> 
        /// Event is raised when a property changed.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Derives the property name from the calling method by dropping its first four characters,
        /// so a call from the setter set_Filter raises Filter. It must therefore be called directly
        /// from a property setter. The stack walk costs more than passing the name to the overload
        /// below.
        /// </summary>
        protected void NotifyPropertyChanged()
        {
            if (this.ObjectLocked)
            {
                return;
            }

            string propertyName = new StackTrace().GetFrame(1).GetMethod().Name.Substring(4);
            this.NotifyPropertyChanged(propertyName);
        }

        /// <summary>
        /// Skips the event entirely while the collection reports itself locked, and that state
        /// depends only on the first item.
        /// </summary>
        protected void NotifyPropertyChanged(string p_propertyName)
        {
            if (this.ObjectLocked)
            {
                return;
            }

            if (this.PropertyChanged != null)
            {
                // Raise the event.
                this.PropertyChanged(this, new PropertyChangedEventArgs(p_propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when the value actually flips. Remove, RemoveAt and Clear
        /// set it through this property, while OnListChanged writes the backing field silently.
        /// </summary>
        public bool Modified
        {
            get
            {
                return this.m_modified;
            }
            set
            {
                if (this.m_modified == value)
                {
                    return;
                }

                this.m_modified = value;
                this.NotifyPropertyChanged("Modified");
            }
        }

        public string ObjectID
        {
            get
            {
                return this.m_objectID;
            }
        }

		/// <summary>
		/// Gets or sets the sort item collection.
		/// </summary>
		/// <value>The sort item collection.</value>
		public SortItemCollection SortItemCollection
		{
			get
			{
				return this.m_sortItemCollection;
			}

			// Assigning null clears the current sort keys but keeps the same instance, so the
			// property never returns null. No sort is applied or removed here.
			set
			{
				if (value == null)
				{
					this.m_sortItemCollection.Clear();
				}

				this.m_sortItemCollection = value ?? this.m_sortItemCollection;
				this.NotifyPropertyChanged("SortItemCollection");
			}
		}

		/// <summary>Gets a value indicating whether the list supports searching.</summary>
		/// <returns>true if the list supports searching; otherwise, false.</returns>
		protected override bool SupportsSearchingCore
		{
			get
			{
				return true;
			}
		}

		/// <summary>Gets a value indicating whether the list supports sorting.</summary>
		/// <returns>true if the list supports sorting; otherwise, false. The default is false.</returns>
		protected override bool SupportsSortingCore
		{
			get
			{
				return true;
			}
		}

		/// <summary>Gets a value indicating whether the list is sorted.</summary>
		/// <returns>true if the list is sorted; otherwise, false.</returns>
		protected override bool IsSortedCore
		{
			get
			{
				return this.m_sorted;
			}
		}

		/// <summary>
		/// Gets the original list.
		/// </summary>
		/// <value>The original list.</value>
		public List<T> OriginalList
		{
			get
			{
				return this.m_originalListValue;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [object locked].
		/// </summary>
		/// <value><c>true</c> if [object locked]; otherwise, <c>false</c>.</value>
		public bool ObjectLocked
		{
			// Reports the lock state of the first item only. An empty collection, or a first item
			// that is not ILockable, counts as unlocked whatever the other items report.
			get
			{
                if (this.Count > 0)
                {
                    object item = this[0];

                    if (item is ILockable)
                    {
                        return ((ILockable)item).IsObjectLocked();
                    }
                }
             
				return false;
			}

			// Locks or unlocks each item that implements ILockable and ignores the rest. Nothing
			// is stored on the collection itself.
			set
			{
				foreach (var item in this)
				{
					if (item is ILockable)
					{
						if (value)
						{
							((ILockable)item).LockObject();
						}
						else
						{
							((ILockable)item).UnlockObject();
						}
					}
				}
			}
		}

        #region Constructor
        /// <summary>
        /// Runs License.CheckLicense on every construction, including each result collection
        /// created inside FindItems and GetUniqueValues.
        /// </summary>
        public BaseGenericCollection() : base()
        {
			License.CheckLicense();
        }
        #endregion

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public new void Clear()
        {
            // Because this method hides rather than overrides, the filter reset, new ID and
            // Modified reset happen only when Clear is called through a BaseGenericCollection<T>
            // reference. When list change events are enabled, base.Clear raises a Reset through
            // the OnListChanged override.
            base.Clear();

			// With a filter active, and when not called from the Filter setter, Clear also drops
			// the sort keys, the snapshot and the filter. Setting Filter to an empty string here
			// finds an empty snapshot, so nothing is restored and the collection ends up
			// unfiltered and empty.
			if (!string.IsNullOrEmpty(this.Filter) && this.Filter.Trim() != "" && !m_locked)
			{
				this.m_sortItemCollection.Clear();
				this.m_originalListValue.Clear();
				this.Filter = "";
			}

            // A fresh ID and a cleared Modified flag follow every Clear, including the one the
            // Filter setter runs when applying a non-empty filter.
            this.m_objectID = Guid.NewGuid().ToString();
            this.Modified = false;
        }
        #region To Array

        /// <summary>
        /// Copies only the visible items, in their current order; items hidden by a filter are left
        /// out.
        /// </summary>
        public T[] ToArray()
        {
            List<T> l_newArray = new List<T>();
            T l_tempValue;

            for (int l_item = 0; l_item <= this.Count - 1; l_item++)
            {
                l_tempValue = this[l_item];

                l_newArray.Add(l_tempValue);
            }

            return l_newArray.ToArray();
        }
        #endregion
        #region Append

        /// <summary>
        /// Adds through Add, so each item raises ItemAdded. With a filter active, OnListChanged
        /// re-applies the whole filter after every single item.
        /// </summary>
        public void Append(T[] items)
        {
            foreach (T item in items)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// Appends only the items currently visible in the other collection.
        /// </summary>
        public void Append(BaseGenericCollection<T> items)
        {
            this.Append(items.ToArray());
        }

        /// <summary>
        /// base.Remove goes through the RemoveItem override, which also drops the item from the
        /// filter snapshot. Modified is set only when something was actually removed, and only for
        /// calls made through this type.
        /// </summary>
        public new bool Remove(T item)
        {
            bool l_result;

            l_result = base.Remove(item);

            if (l_result)
            {
                this.Modified = true;
            }

            return l_result;
        }

        /// <summary>
        /// Removal also runs through RemoveItem, so the snapshot stays in step. Modified is set
        /// after every removal that does not throw.
        /// </summary>
        public new void RemoveAt(int index)
        {
            base.RemoveAt(index);
            this.Modified = true;            
        }
        #endregion
		#region Find
		/// <summary>
		/// Finds the core.
		/// </summary>
		/// <param name="p_prop">The p_prop.</param>
		/// <param name="p_key">The p_key.</param>
		/// <returns></returns>
		protected override int FindCore(PropertyDescriptor p_prop, object p_key)
        {
			// Scans the visible items in a linear pass and returns the first index whose property
			// value equals the key, or -1. A null property value never matches, so searching for
			// null finds nothing.
			if (this.Count == 0)
			{
				return -1;
			}

            for (int l_item = 0; l_item <= this.Count - 1; l_item++)
            {
                T objectValue = this[l_item];

                // Compare the property value to the key value 
                // for the current item.
                object l_propValue = p_prop.GetValue(objectValue);
                if (l_propValue != null && l_propValue.Equals(p_key))
                {
                    return l_item;
                }
            }

            return -1;
        }

        /// <summary>
        /// Uses the Filter to match the object and then returns a new
        /// collection that contains the resulting objects.
        /// </summary>
        /// <param name="p_filterExpression">Expression to filter the list on, this expression follows the Microsoft expression inside their Filter properties.</param>
        /// <returns></returns>
        public virtual BaseGenericCollection<T> FindItems(string p_filterExpression)
        {
            BaseExpressionParser l_parsedExpression;
            BaseGenericCollection<T> l_result;

            l_parsedExpression = new BaseExpressionParser();
            l_result = new BaseGenericCollection<T>();

            // With a filter active, the expression is tested against the whole snapshot, so
            // matches hidden by the current filter are still returned. Without one, the visible
            // items are the full set. Each item is cast to BaseClass for the parser.
            if (this.Filter == string.Empty)
            {
                for (int l_item = 0; l_item <= this.Count - 1; l_item++)
                {
                    if (l_parsedExpression.ProcessExpression(p_filterExpression, (BaseClass)(object)this[l_item]))
                    {
                        l_result.Add(this[l_item]);
                    }
                }
            }
            else
            {
                for (int l_item = 0; l_item <= this.OriginalList.Count - 1; l_item++)
                {
                    if (l_parsedExpression.ProcessExpression(p_filterExpression, (BaseClass)(object)this.OriginalList[l_item]))
                    {
                        l_result.Add(this.OriginalList[l_item]);
                    }
                }
            }

            return l_result;
        }

        /// <summary>
        /// Uses the Filter to match the object and then returns a new
        /// collection that contains the resulting objects.
        /// </summary>
        /// <param name="p_filterExpression">Expression to filter the list on, this expression follows the Microsoft expression inside their Filter properties.</param>
        /// <param name="p_newCollection">This is the newly filtered collection.</param>
        /// <returns></returns>
        public virtual BaseGenericCollection<T> FindItems(string p_filterExpression, ICollection<T> p_newCollection)
        {
            BaseExpressionParser l_parsedExpression;
            BaseGenericCollection<T> l_result;

            l_parsedExpression = new BaseExpressionParser();
            l_result = new BaseGenericCollection<T>();

            // The caller's collection is emptied first. It then receives the same matches as the
            // returned collection, in the same order.
            p_newCollection.Clear();
            
            if (this.Filter == string.Empty)
            {
                for (int l_item = 0; l_item <= this.Count - 1; l_item++)
                {
                    if (l_parsedExpression.ProcessExpression(p_filterExpression, (BaseClass)(object)this[l_item]))
                    {
                        p_newCollection.Add(this[l_item]);
                        l_result.Add(this[l_item]);
                    }
                }
            }
            else
            {
                for (int l_item = 0; l_item <= this.OriginalList.Count - 1; l_item++)
                {
                    if (l_parsedExpression.ProcessExpression(p_filterExpression, (BaseClass)(object)this.OriginalList[l_item]))
                    {
                        p_newCollection.Add(this.OriginalList[l_item]);
                        l_result.Add(this.OriginalList[l_item]);
                    }
                }
            }

            return l_result;
        }
        /// <summary>
        /// Finds the items.
        /// </summary>
        /// <param name="p_propertyName">Name of the property.</param>
        /// <param name="p_value">The value.</param>
        /// <returns></returns>
        public virtual BaseGenericCollection<T> FindItems(string p_propertyName, object p_value)
        {
            BaseGenericCollection<T> l_genericCollection = new BaseGenericCollection<T>();
            PropertyDescriptor l_property;

            // The name is looked up ignoring case and must match a property of T, otherwise the
            // first GetValue call runs on a null descriptor.
            l_property = TypeDescriptor.GetProperties(typeof(T)).Find(p_propertyName, true);

            if (string.IsNullOrEmpty(this.Filter))
            {
                for (int l_item = 0; l_item <= this.Count - 1; l_item++)
                {
                    T l_object = this[l_item];
                    
                    // object.Equals treats two nulls as equal, so passing null finds items whose
                    // property is null, unlike FindCore.
                    if (object.Equals(l_property.GetValue(l_object), p_value))
                    {
                        l_genericCollection.Add(l_object);
                    }
                }
            }
            else
            {
                for (int l_item = 0; l_item <= this.OriginalList.Count - 1; l_item++)
                {
                    T l_object = this.OriginalList[l_item];
                    
                    if (object.Equals(l_property.GetValue(l_object), p_value))
                    {
                        l_genericCollection.Add(l_object);
                    }
                }
            }

            return l_genericCollection;
        }

        public virtual BaseGenericCollection<T> FindItems(string p_propertyName, object p_value, bool p_searchFilteredList)
        {
            BaseGenericCollection<T> l_result;
            PropertyDescriptor l_property;

            l_result = new BaseGenericCollection<T>();
            l_property = TypeDescriptor.GetProperties(typeof(T)).Find(p_propertyName, true);

            // True searches only the visible items. False searches the full set, which is the
            // snapshot while a filter is active and the visible list otherwise.
            if (p_searchFilteredList)
            {
                for (int l_item = 0; l_item <= this.Count - 1; l_item++)
                {
                    T objectValue = this[l_item];

                    if (object.Equals(l_property.GetValue(objectValue), p_value))
                    {
                        l_result.Add(objectValue);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.Filter))
                {
                    for (int l_item = 0; l_item <= this.OriginalList.Count - 1; l_item++)
                    {
                        T objectValue = this.OriginalList[l_item];

                        if (object.Equals(l_property.GetValue(objectValue), p_value))
                        {
                            l_result.Add(objectValue);
                        }
                    }
                }
                else
                {
                    for (int l_item = 0; l_item <= this.Count - 1; l_item++)
                    {
                        T objectValue = this[l_item];

                        if (object.Equals(l_property.GetValue(
                            objectValue), p_value))
                        {
                            l_result.Add(objectValue);
                        }
                    }
                }
            }

            return l_result;
        }

        public T FindItem(string p_propertyName, object p_value)
        {
            int l_itemIndex;

            // FindIndex searches only the visible items, so an item hidden by the filter is not
            // found. A miss returns default(T), which is null for reference types.
            l_itemIndex = this.FindIndex(p_propertyName, p_value);
			
			if (l_itemIndex >= 0)
			{
				return this[l_itemIndex];
			}

            return default(T);
        }

        public virtual int FindIndex(string p_propertyName, object p_value)
        {
            PropertyDescriptor l_property;

            l_property = TypeDescriptor.GetProperties(typeof(T)).Find(p_propertyName, true);

            // An unknown property name yields -1 here rather than failing, unlike the FindItems
            // overloads.
            if (l_property == null)
            {
                return -1;
            }

            return this.FindCore(l_property, p_value);

        }
        #endregion

        #region Unique Values
        /// <summary>
        /// Gets the unique values for a specific property of the object.
        /// </summary>
        /// <param name="p_propertyName">Name of the parameter.</param>
        /// <returns></returns>
        public virtual BaseGenericCollection<object> GetUniqueValues(string p_propertyName)
        {
            BaseGenericCollection<object> l_result;
            PropertyDescriptor l_property;

            l_result = new BaseGenericCollection<object>();

            // The property name must exist on T, compared ignoring case.
            l_property = TypeDescriptor.GetProperties(typeof(T)).Find(p_propertyName, true);

            // Collects each distinct property value from the visible items, in first-seen order.
            // Contains compares with Equals, so null is kept once and equal boxed values collapse;
            // for values 3, 5, 3 the result is 3, 5.
            for (int l_item = 0; l_item <= this.Count - 1; l_item++)
            {
                T objectValue = this[l_item];

                if (!l_result.Contains(l_property.GetValue(objectValue)))
                {
                    l_result.Add(l_property.GetValue(objectValue));
                }
            }

            return l_result;
        }
        #endregion
        
        /// <summary>
        /// Filters the linq.
        /// </summary>
        /// <param name="p_filter">The p_filter.</param>
        /// <returns></returns>
        /// <remarks>
        /// Missing References result in the Base Component running in a State similar to command 
        /// line compilation in Visual Studio: Classes like DataView and List Controls are missing, 
        /// because they are referenced in a different Project.
        /// </remarks>
        public BaseResult FilterLinq(string p_filter)
        {
            StringBuilder l_filterString = new StringBuilder();
            string l_collectionClass;
            string l_destinationClass;
            IEnumerable<object> l_sourceCollection;

            // The cast relies on IEnumerable<T> covariance, which holds only when T is a reference
            // type.
            l_sourceCollection = (IEnumerable<object>)this;

            // An empty collection short-circuits with code 0, which the BaseResult constructor
            // maps to Success, and carries this collection as Data.
            if (l_sourceCollection.Count() == 0)
            {
                BaseResult l_result;

                l_result = new BaseResult(0, "No Records", this);
                return l_result;
            }

            // Both names are taken from runtime types as Namespace.Name. The first item's type
            // becomes the query's element type, and the collection's own type becomes the
            // parameter and output collection type in the generated source.
            l_collectionClass = string.Format("{0}.{1}", l_sourceCollection.ToList()[0].GetType().Namespace, l_sourceCollection.ToList()[0].GetType().Name);
            l_destinationClass = string.Format("{0}.{1}", l_sourceCollection.GetType().Namespace, l_sourceCollection.GetType().Name);


            // Builds Visual Basic source for MemCompiler.MemClass.Evaluate. That method queries
            // the collection, copies the matches into a new collection of the same runtime type
            // and returns BaseResult(0, "Success", matches). If the query throws, it returns
            // BaseResult(-1, exception text) instead.
            l_filterString.AppendLine("Option Strict Off");
            l_filterString.AppendLine("Option Infer On");
            l_filterString.AppendLine("Imports System");
            l_filterString.AppendLine("Imports System.Linq");
            l_filterString.AppendLine("Imports Microsoft.VisualBasic");
            l_filterString.AppendLine("Imports Weldetra.Framework.BaseObjects");
            l_filterString.AppendLine("Namespace MemCompiler");
            l_filterString.AppendLine("   Public Class MemClass");
            l_filterString.AppendLine(string.Format("      Public Shared Function Evaluate(ByVal p_collection As {0}) as Weldetra.Framework.BaseObjects.BaseResult", l_destinationClass));
            l_filterString.AppendLine(string.Format("        Dim tempDestination As System.Collections.Generic.IEnumerable(Of {0})", l_collectionClass));
            l_filterString.AppendLine("        Dim tempResult As Weldetra.Framework.BaseObjects.BaseResult");
            l_filterString.AppendLine(string.Format("        Dim outCollection As New {0}()", l_destinationClass));
            l_filterString.AppendLine("        Try");
            l_filterString.AppendLine("           tempDestination = From x in p_collection");
            // The filter text is inserted verbatim as the Where clause, with x as the range
            // variable. For example, x.ParameterName = "Id" keeps the items whose ParameterName is
            // Id. Syntax errors in it come back as compiler errors from ExecuteCode.
            l_filterString.AppendLine(string.Format("              Where {0}", p_filter));
            l_filterString.AppendLine("              Select x");
            l_filterString.AppendLine("\t\t\t");
            l_filterString.AppendLine("\t\t\t   For Each tempRecord In tempDestination");
            l_filterString.AppendLine("\t\t\t      outCollection.Add(tempRecord)");
            l_filterString.AppendLine("\t\t\t   Next");
            l_filterString.AppendLine("\t\t\t   ");
            l_filterString.AppendLine("\t\t\t   tempResult = New Weldetra.Framework.BaseObjects.BaseResult(0, \"Success\", outCollection)");
            l_filterString.AppendLine("\t\t\tCatch exc as Exception");
            l_filterString.AppendLine("\t\t\t   tempResult = New Weldetra.Framework.BaseObjects.BaseResult(-1, exc.ToString())");
            l_filterString.AppendLine("\t\t\t   Return tempResult");
            l_filterString.AppendLine("\t\t\tEnd Try");
            l_filterString.AppendLine("        Return tempResult");
            l_filterString.AppendLine("      End Function");
            l_filterString.AppendLine("   End Class");
            l_filterString.AppendLine("End Namespace");

            // The collection itself is passed as the single argument to Evaluate.
            return (this.ExecuteCode(l_filterString.ToString(), "MemCompiler.MemClass", "Evaluate", new object[] { this }));
        }

        /// <summary>
        /// Compiles the given source with VBCodeExecuter against the loaded assemblies and invokes
        /// the named method with p_params. Compile failures and runtime exceptions are turned into
        /// BaseResult objects with code -1.
        /// </summary>
        protected BaseResult ExecuteCode(string p_codeBlock, string p_class, string p_method, object[] p_params)
        {
            BaseCodeExecuter l_codeExecuter = null;
            object l_methodResult = null;
            string l_error = string.Empty;

            Assembly[] l_assemblies = AppDomain.CurrentDomain.GetAssemblies();

            l_codeExecuter = new VBCodeExecuter();

            // References every loaded assembly that has a file on disk, except dynamic ones and
            // those whose uppercase full name contains the literal marker. Any assembly that
            // throws while being inspected is skipped.
            foreach (Assembly l_tempAssembly in l_assemblies)
            {
                try
                {
                    if (l_tempAssembly.FullName.ToUpper().Contains("DEVEX"))
                    {
                        continue;
                    }

                    if (l_tempAssembly.IsDynamic)
                    {
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(l_tempAssembly.Location))
                    {
                        continue;
                    }

                    l_codeExecuter.CompilerParameters.ReferencedAssemblies.Add(l_tempAssembly.Location);
                }
                catch
                {
                    // if we can't add it, not really a problem.  It's just not what we are looking for
                }
            }

            l_codeExecuter.CompilerParameters.IncludeDebugInformation = true;

            try
            {
                l_methodResult = l_codeExecuter.Execute(p_codeBlock, p_class, p_method, p_params);
            }
            catch (Exception l_execError)
            {
                // After a failure, recorded compiler errors take precedence and are joined one per
                // line into the message. Otherwise the exception raised while running the code is
                // reported.
                if (l_codeExecuter.CompilerResults.Errors.Count > 0)
                {
                    foreach (System.CodeDom.Compiler.CompilerError l_compError in l_codeExecuter.CompilerResults.Errors)
                    {
                        l_error += string.Format("{0}{1}", l_compError, System.Environment.NewLine);
                    }

                    return new BaseResult(-1, l_error);
                }
                else
                {
                    // if it's not a compiler error than an error happened during the execution, so return that message instead.
                    return new BaseResult(-1, l_execError.ToString());
                }
            }

            // On success, the invoked method must return a BaseResult or this cast throws.
            return (BaseResult)l_methodResult;

        }

        #region Sorting
        #region Sorting IBindingList/BindingList
        /// <summary>Sorts the items using the current sort item collection.</summary>
        public virtual void Sort()
        {
            // With no sort keys, the items are first put back into ObjectID order before the
            // comparer is applied.
            if (this.m_sortItemCollection.Count == 0)
            {
                this.RemoveSortCore();
            }

            CollectionComparer<T> comparer = new CollectionComparer<T>(this.m_sortItemCollection);
            this.ApplySortInternal(comparer);
        }

        /// <summary>
        /// Splits the property list on commas and builds one key per trimmed name, all with the
        /// same direction. For example, "LastName, FirstName" gives keys LastName and FirstName in
        /// that order. The new keys replace SortItemCollection.
        /// </summary>
        public virtual void Sort(string p_propertyName, SortOrder p_sortDirection)
        {
            CollectionComparer<T> comparer;
            SortItemCollection sortItems = new SortItemCollection();

            string[] sortBy = p_propertyName.Split(new char[] {','});
            foreach (string sortProperty in sortBy)
            {
                sortItems.Add(new SortItem(sortProperty.Trim(), p_sortDirection));
                this.m_sortItemCollection = sortItems;
            }

            comparer = new CollectionComparer<T>(sortItems);

            this.ApplySortInternal(comparer);
        }

		/// <summary>
		/// Null clears the stored keys, and an empty collection is stored as it is; both restore
		/// ObjectID order instead of sorting. Any other collection becomes SortItemCollection and
		/// drives the sort.
		/// </summary>
		public virtual void Sort(SortItemCollection p_sortItemCollection)
		{
			if (p_sortItemCollection == null)
			{
				this.m_sortItemCollection.Clear();
				this.RemoveSortCore();
				return;
			}
            
            if (p_sortItemCollection.Count == 0)
			{
				this.m_sortItemCollection = p_sortItemCollection;
				this.RemoveSortCore();
				return;
			}
			
			this.m_sortItemCollection = p_sortItemCollection;
            CollectionComparer<T> comparer = new CollectionComparer<T>(this.m_sortItemCollection);

            this.ApplySortInternal(comparer);
		}

        /// <summary>
        /// Called by BindingList.ApplySort, for example from bound controls. It sorts by a single
        /// property, converts ListSortDirection to SortOrder by numeric value, and leaves
        /// SortItemCollection unchanged.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            CollectionComparer<T> comparer;
            SortItemCollection sortItems = new SortItemCollection();

            sortItems.Add(new SortItem(prop.Name, (SortOrder)direction));

            comparer = new CollectionComparer<T>(sortItems);

            this.ApplySortInternal(comparer);
        }

        /// <summary>
        /// Sorts the inner List&lt;T&gt; in place, which raises no per-item events, then marks the
        /// list sorted and raises one Reset so bound views refresh.
        /// </summary>
        private void ApplySortInternal(CollectionComparer<T> p_comparer)
        {
            List<T> l_listValue;

            l_listValue = (List<T>)this.Items;

            if (l_listValue == null)
            {
                return;
            }

            l_listValue.Sort(p_comparer);

            this.m_sorted = true;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>Removes any applied sort by ordering the items on their ObjectID.</summary>
        protected override void RemoveSortCore()
        {
            // No unsorted order is stored, so items are sorted ascending by their ObjectID
            // property instead. m_sorted is cleared after ApplySortInternal has set it.
            CollectionComparer<T> comparer;
            SortItemCollection sortItems = new SortItemCollection();

            sortItems.Add(new SortItem("ObjectID", SortOrder.Ascending));

			comparer = new CollectionComparer<T>(sortItems); 
            this.ApplySortInternal(comparer);
            this.m_sorted = false;
        }
        #region Obsolete Items with Advanced Sorting
        /// <summary>
        /// Gets the current advanced sorting of the items in the list.
        /// </summary>
        /// <value></value>
        /// <returns>Always null. </returns>
        /// <remarks>Obsoleted.</remarks>
        public ListSortDescriptionCollection SortDescriptions
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether advanced sorting can be applied to the view.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// false.
        /// </returns>
        /// <remarks>Obsoleted.</remarks>
        public bool SupportsAdvancedSorting
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Applies an advanced sort to the view if this capability is supported by the underlying collection.
        /// </summary>
        /// <param name="sorts">The multiple properties to sort by and the sort order for each property.</param>
        /// <exception cref="T:System.NotSupportedException">
        /// Advanced sorting is not supported by the underlying collection.
        /// </exception>
        /// <remarks>Obsoleted.</remarks>
        public void ApplySort(ListSortDescriptionCollection sorts)
        {
            throw new NotSupportedException();
        }
        #endregion
        #endregion
        #endregion
        #region Filtering

        #region Filter IBindingListView
        /// <summary>
        /// Gets or sets the filter to be used to exclude items from the collection of items returned by the data source.
        /// This string use the Filter Syntax defined in Help.
        /// Sample: "FirstName = 'Mitchell' AND StateProvince = 'TX' AND NumberEmployees > 100"
        /// </summary>
        /// <returns>The string used to filter items out in the item list.</returns>
        public string Filter
        {
            get
            {
                return this.m_filterValue;
            }

            set
            {
                // Equal values return early. Null is stored as an empty string, so setting null
                // while no filter is active still runs the removal path below.
                if (this.m_filterValue == value)
                {
                    return;
                }

                this.m_filterValue = value ?? "";

                // The snapshot is taken only when it is empty, which is whenever no filter is
                // active. When one filter replaces another, the existing snapshot is reused, so
                // the new filter is tested against all items rather than the previous matches.
                if (this.m_originalListValue.Count == 0)
                {
                    for (int l_item = 0; l_item <= this.Count - 1; l_item++)
                    {
                        T objectValue = this[l_item];

                        this.m_originalListValue.Add(objectValue);
                    }
                }
                // List change events are off while the visible list is rebuilt. The Clear,
                // ClearItems and Add calls below therefore raise nothing, and OnListChanged does
                // not re-enter the filter; a single Reset follows.
                RaiseListChangedEvents = false;

                if (string.IsNullOrEmpty(value))
                {
                    // Removing the filter restores every snapshot item in snapshot order and
                    // empties the snapshot.
                    this.ResetList();
                }
                else
                {
                    BaseExpressionParser l_parser;

                    l_parser = new BaseExpressionParser();
					// m_locked keeps Clear from resetting the filter and snapshot. Clear still
					// assigns a new ObjectID and clears Modified.
					m_locked = true;
                    this.Clear();
					m_locked = false;
                    for (int l_item = 0; l_item <= this.m_originalListValue.Count - 1; l_item++)
                    {
                        T objectValue = this.m_originalListValue[l_item];

                        // Keeps each snapshot item for which the parser evaluates the expression
                        // as true. For example, NumberEmployees > 100 keeps an item with 150 and
                        // drops one with 80.
                        if (l_parser.ProcessExpression(this.m_filterValue, (BaseClass)(object)objectValue))
                        {
                            base.Add(objectValue);                            
                        }
                    }
                }

                RaiseListChangedEvents = true;                 
                this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));                

                this.NotifyPropertyChanged("Filter");

            }
        }

        
		/// <summary>
		/// Equivalent to setting Filter to an empty string, which restores the full item set from
		/// the snapshot.
		/// </summary>
		public void RemoveFilter()
		{
			if (this.Filter != null)
			{
				this.Filter = "";
			}
		}
        
        /// <summary>Gets a value indicating whether the list supports filtering.</summary>
        /// <returns>true if the list supports filtering; otherwise, false.</returns>
        public bool SupportsFiltering
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Refills the inner list directly through Items, which raises no per-item events, and does
        /// nothing when the snapshot is empty.
        /// </summary>
        private void ResetList()
        {
            if (this.m_originalListValue.Count > 0)
            {
				this.ClearItems();

                for (int l_item = 0; l_item <= this.m_originalListValue.Count - 1; l_item++)
                {
                    T objectValue = this.m_originalListValue[l_item];

                    this.Items.Add(objectValue);
                }

                this.m_originalListValue.Clear();

                if (this.IsSortedCore && this.SortPropertyCore != null)
                {
                    ApplySortCore(this.SortPropertyCore, this.SortDirectionCore);
                }
            }
        }

        /// <summary>
        /// Remove an item from the list.
        /// </summary>
        /// <param name="index"></param>
        protected override void RemoveItem(int index)
        {
            // Find the object being removed with the index.
            T l_removeItem = this[index];

            // Remove from the base list.
            base.RemoveItem(index);

            // Collection<T>.Remove and RemoveAt both arrive here. With a filter active, the item
            // also leaves the snapshot, so it does not reappear when the filter is re-applied or
            // removed.
            if (string.IsNullOrEmpty(this.Filter))
            {
                return;
            }

            // Also remove it from the orginal list.
            this.OriginalList.Remove(l_removeItem);
        }

        /// <summary>
        /// Without a filter, events pass straight through and m_modified is left unchanged; the
        /// flag is set here only while filtered.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.Filter))
            {
                base.OnListChanged(e);
                return;
            }

            // While filtered, a Reset turns AllowNew off, because Filter is always non-empty on
            // this path.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                if (this.Filter == null || 
                    this.Filter == "")
                {
                    this.AllowNew = true;
                }
                else
                {
                    this.AllowNew = false;
                }
            }

            // If you are changing, adding, or deleting the sorted/filtered list, 
            // make sure you also update the original, unfiltered list:
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // add new item to _originalList
                this.OriginalList.Add(this[e.NewIndex]);

                // A new item is recorded in the snapshot, and the filter is re-applied by setting
                // it empty and back. The first assignment restores the snapshot and empties it;
                // the second takes a fresh snapshot and keeps only the matches. An added item that
                // fails the filter therefore vanishes from view.
                if (!string.IsNullOrEmpty(Filter))
                {
                    string l_tempFilter = this.Filter;

                    this.Filter = "";
                    this.Filter = l_tempFilter;
                }
            }

            // An edited item can start or stop matching, so the filter is re-applied in the same
            // way.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                if (!string.IsNullOrEmpty(Filter))
                {
                    string l_tempFilter = this.Filter;
                    this.Filter = "";
                    this.Filter = l_tempFilter;
                }
            }

            // The event is forwarded after any re-filter. m_modified is written directly, so no
            // PropertyChanged is raised for Modified.
            base.OnListChanged(e);
            this.m_modified = true;
        }
        #endregion
        #endregion
        public bool IsObjectLocked()
        {
            return this.ObjectLocked;
        }

        /// <summary>
        /// Locks the items, then calls LockChildren, an empty hook for subclasses that hold further
        /// lockable members.
        /// </summary>
        public void LockObject()
        {
            this.ObjectLocked = true;
            this.LockChildren();
        }

        public void UnlockObject()
        {
            this.ObjectLocked = false;
            this.UnlockChildren();
        }

        protected virtual void LockChildren()
        {
        }

        protected virtual void UnlockChildren()
        {
        }
    }
}
