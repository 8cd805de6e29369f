using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    #region DebugProject
    
    /// <summary>
    /// Root of a debugging session: five child collections plus scalar fields, with Modified rolled
    /// up from all of them.
    /// </summary>
    [CLSCompliant(true)]
    [Serializable()]
    public class DebugProject : BaseClass
    {
        #region Properties

        private GameMemoryTestCollection _MemoryTests = new GameMemoryTestCollection();
        [DataMember()]
        public GameMemoryTestCollection MemoryTests
        {
            get { return _MemoryTests; }
            set
            {
                _MemoryTests = value;
                this.Modified = true;
                NotifyPropertyChanged("MemoryTests");
            }
        }
        private ProjectReferenceCollection _References = new ProjectReferenceCollection();
        [DataMember()]
        public ProjectReferenceCollection References
        {
            get { return _References; }
            set
            {
                _References = value;
                this.Modified = true;
                NotifyPropertyChanged("References");
            }
        }
        private Int32 _GameID = 0;
        [DataMember()]
        public Int32 GameID
        {
            get { return _GameID; }
            set
            {
                _GameID = value;
                this.Modified = true;
                NotifyPropertyChanged("GameID");
            }
        }
        /// <summary>
        /// Marked XmlIgnore and given no DataMember, so XML serialization leaves the file name out.
        /// Assign still copies it between instances.
        /// </summary>
        private string _ProjectFilename = "";
        [XmlIgnore()]
        public string ProjectFilename
        {
            get { return _ProjectFilename; }
            set
            {
                _ProjectFilename = value;
                this.Modified = true;
                NotifyPropertyChanged("ProjectFilename");
            }
        }
        private DateTime _DateCreated = DateTime.Now;
        [DataMember()]
        public DateTime DateCreated
        {
            get { return _DateCreated; }
            set
            {
                _DateCreated = value;
                this.Modified = true;
                NotifyPropertyChanged("DateCreated");
            }
        }
        private string _Description = "";
        [DataMember()]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                this.Modified = true;
                NotifyPropertyChanged("Description");
            }
        }
        private string _ProjectName = "";
        [DataMember()]
        public string ProjectName
        {
            get { return _ProjectName; }
            set
            {
                _ProjectName = value;
                this.Modified = true;
                NotifyPropertyChanged("ProjectName");
            }
        }
        private ProjectTestCollection _Tests = new ProjectTestCollection();
        [DataMember()]
        public ProjectTestCollection Tests
        {
			get { return _Tests; }
			// Unlike the scalar properties, replacing this collection raises the change event only
			// when a different instance is given, and it does not set Modified itself. The
			// Modified getter still sees changes inside whichever collection is held.
			set
			{
				if (_Tests != value)
				{
					_Tests = value;
					NotifyPropertyChanged("Tests");
				}
			}
		}

        private GameRomCollection _Roms = new GameRomCollection();
        [DataMember()]
        public GameRomCollection Roms
        {
			get { return _Roms; }
			// Same rule as Tests: the event fires only for a different instance, and Modified is
			// left alone.
			set
			{
				if (_Roms != value)
				{
					_Roms = value;
					NotifyPropertyChanged("Roms");
				}
			}
		}

        private GameMemoryMapCollection _MemoryMap = new GameMemoryMapCollection();
        [DataMember()]
        public GameMemoryMapCollection MemoryMap
        {
			get { return _MemoryMap; }
			// Same rule as Tests: the event fires only for a different instance, and Modified is
			// left alone.
			set
			{
				if (_MemoryMap != value)
				{
					_MemoryMap = value;
					NotifyPropertyChanged("MemoryMap");
				}
			}
		}

		#endregion


        #region Standard Class Functions

        /// <summary>
        /// Clears all fields for this instance.
        /// </summary>
        public override void Clear()
        {
            // Modified is forced false after every reset. Its setter also clears the child
            // collections' flags, so an emptied project reports unmodified.
            base.Clear();

            // Clear the properties
            _DateCreated = DateTime.Now;
            _Description = "";
            _ProjectName = "";
            // Collections are emptied in place rather than replaced, so references handed out
            // earlier stay valid.
            _Tests.Clear();
            _Roms.Clear();
            _MemoryMap.Clear();
            _References.Clear();
            _GameID = 0;
            _MemoryTests.Clear();
            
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
            
            // A null argument also fails this test, because is returns false for null. Null and
            // foreign types both end in BaseException.
            if (!(p_item is DebugProject))
            {
                throw new BaseException("You can not assign a different class to this instance.");
            }

            // Now we can set the values...
            _DateCreated = ((DebugProject)p_item).DateCreated;
            _Description = ((DebugProject)p_item).Description;
            _ProjectName = ((DebugProject)p_item).ProjectName;
            _ProjectFilename = ((DebugProject)p_item).ProjectFilename;
            // Contents are copied into the existing collection objects rather than swapping
            // references. How deep the copy goes depends on each collection's one-argument Assign.
            _Tests.Assign(((DebugProject)p_item).Tests);
            _Roms.Assign(((DebugProject)p_item).Roms);
            _MemoryMap.Assign(((DebugProject)p_item).MemoryMap);
            _GameID = ((DebugProject)p_item).GameID;
            _References.Assign(((DebugProject)p_item).References);
            _MemoryTests.Assign(((DebugProject)p_item).MemoryTests);

            // Kept after the collection copies. When the source is unmodified, the setter's reset
            // of every child flag runs last and the copy reports clean. When the source is
            // modified, only the base flag is set to true.
            this.Modified = p_item.Modified;
            
        }


        /// <summary>
        /// Returns a clone of this object
        /// </summary>
        /// <returns>Returns a clone of the calling instance.</returns>
        public override object Clone()
        {
            // Generate a new instance
            DebugProject result = new DebugProject();
            // Assign our values
            result.Assign(this);
            // Return the results
            return result;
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


		/// <summary>
		/// Returns a value if the entire class, or any of it's properties have been modified.
		/// </summary>
		/// <remarks>If you wish to set the modified flag for this instance and all subordinates - you can send a value in.
		/// Otherwise, it will return if the instance or any of the properties has been modified.</remarks>
		public override bool Modified 
		{ 
			get
			{
                // True as soon as any child collection, or any item in it, reports a change. Only
                // when all five are clean does the object's own flag decide. All five properties
                // must be non-null for this to run.
                if (this.Tests.ItemsModified || this.Tests.Modified)
                {
                    return true;
                }
                else if (this.Roms.ItemsModified || this.Roms.Modified)
                {
                    return true;
                }
                else if (this.MemoryMap.ItemsModified || this.MemoryMap.Modified)
                {
                    return true;
                }
                else if (this.References.ItemsModified || this.References.Modified)
                {
                    return true;
                }
                else if (this.MemoryTests.ItemsModified || this.MemoryTests.Modified)
                {
                    return true;
                }
                else
                    return base.Modified; 
			}
			set
			{
                // Only false propagates. Setting true marks this object alone, while false clears
                // the flags of all five collections and their items.
                base.Modified = value;
				// If we're passing a false value - let's reset all our child classes to be false....
				if (value == false)
				{
					this.Tests.Modified = false;
                    this.Roms.Modified = false;
                    this.MemoryMap.Modified = false;
                    this.MemoryTests.Modified = false;
                    this.References.Modified = false;

					this.Tests.ItemsModified = false;
                    this.Roms.ItemsModified = false;
                    this.MemoryMap.ItemsModified = false;
					this.References.ItemsModified = false;
                    this.MemoryTests.ItemsModified = false;
				}
			}
        }
        #endregion	// Standard Class Functions

        #region Initialization

        /// <summary>
        /// Default constructor for DebugProjectClass.
        /// </summary>
        public DebugProject()
        {
        }

        #endregion
    }
    #endregion
    
}
