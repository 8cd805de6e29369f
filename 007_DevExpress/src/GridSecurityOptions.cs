/*
 * Holds seven grid permission flags for loading, saving and deleting layouts, advanced settings,
 * column editing, exporting and printing. Each flag starts as true. Each setter follows one
 * pattern: skip an equal value, store it, set Modified and raise a change notice carrying the
 * property's name. Clear, Assign and Clone write the fields directly, so they raise no change
 * notices.
 */
using Weldetra.Framework.BaseObjects;


namespace Weldetra.DeveloperExpress
{

    /// <summary>
    /// Serializable lets instances be stored with the runtime's serializers, which is why the flags
    /// are plain bool fields.
    /// </summary>
    [System.Serializable, System.CLSCompliant(true)]
    public class GridSecurityOptions : Weldetra.Framework.BaseObjects.Security.BaseSecurityOptions
    {

        #region Member Variables

        /// <summary>
        /// Every flag defaults to true, so a new or cleared object allows everything until a flag
        /// is turned off.
        /// </summary>
        private bool m_allowLayoutLoading = true;

        private bool m_allowLayoutSaving = true;

        private bool m_allowLayoutDeleting = true;

        private bool m_allowAdvancedGridSettings = true;

        private bool m_allowColumnEditing = true;

        private bool m_allowExporting = true;

        private bool m_allowPrinting = true;

        #endregion

        #region Properties


        /// <summary>
        /// Determines if the user can load dynamic grid layouts.
        /// </summary>
        public bool AllowLayoutLoading
        {

            get
            {
                return m_allowLayoutLoading;
            }

            set
            {
                // The early return keeps Modified and the notice untouched when the value is
                // unchanged, so assigning the current value is a no-op.
                if (m_allowLayoutLoading == value)
                    return;

                m_allowLayoutLoading = value;

                Modified = true;

                // The string must match the property name exactly for listeners bound by name to
                // react.
                NotifyPropertyChanged("AllowLayoutLoading");
            }
        }


        /// <summary>
        /// Determines if the user can save dynamic grid layouts.
        /// </summary>
        public bool AllowLayoutSaving
        {

            get
            {
                return m_allowLayoutSaving;
            }

            set
            {
                if (m_allowLayoutSaving == value)
                    return;

                m_allowLayoutSaving = value;

                Modified = true;

                NotifyPropertyChanged("AllowLayoutSaving");

            }
        }


        /// <summary>
        /// Determines if the user can delete grid layouts.
        /// </summary>
        public bool AllowLayoutDeleting
        {

            get
            {
                return m_allowLayoutDeleting;
            }

            set
            {
                if (m_allowLayoutDeleting == value)
                    return;

                m_allowLayoutDeleting = value;

                Modified = true;

                NotifyPropertyChanged("AllowLayoutDeleting");

            }
        }


        /// <summary>
        /// Gets or sets if the users can edit the advanced grid settings.
        /// </summary>
        public bool AllowAdvancedGridSettings
        {
            get
            {
                return m_allowAdvancedGridSettings;
            }
            set
            {
                if (m_allowAdvancedGridSettings == value)
                    return;

                m_allowAdvancedGridSettings = value;

                Modified = true;

                NotifyPropertyChanged("AllowAdvancedGridSettings");
            }
        }


        /// <summary>
        /// Gets or sets if the user is allowed to edit the
        /// columns of the grid.
        /// </summary>
        public bool AllowColumnEditing
        {
            get
            {
                return m_allowColumnEditing;
            }
            set
            {
                if (m_allowColumnEditing == value)
                    return;

                m_allowColumnEditing = value;

                Modified = true;

                NotifyPropertyChanged("AllowColumnEditing");
            }
        }

        /// <summary>
        /// Gets or sets if the user is allowed to export
        /// the report data.
        /// </summary>
        public bool AllowExporting
        {
            get
            {
                return m_allowExporting;
            }
            set
            {
                if (m_allowExporting == value)
                    return;

                m_allowExporting = value;

                Modified = true;

                NotifyPropertyChanged("AllowExporting");
            }
        }



        /// <summary>
        /// Gets or sets if the user is allowed to print the report.
        /// </summary>
        public bool AllowPrinting
        {
            get
            {
                return m_allowPrinting;
            }
            set
            {
                if (m_allowPrinting == value)
                    return;

                m_allowPrinting = value;

                Modified = true;

                NotifyPropertyChanged("AllowPrinting");
            }
        }

        #endregion

        #region Methods


        /// <summary>
        /// Clears the object.
        /// </summary>
        public override void Clear()
        {
            // The base state is reset first; the fields below are then set straight to true,
            // bypassing the setters so no notices fire.
            base.Clear();

            m_allowLayoutLoading = true;

            m_allowLayoutSaving = true;

            m_allowLayoutDeleting = true;

            m_allowAdvancedGridSettings = true;

            m_allowColumnEditing = true;

            m_allowExporting = true;

            m_allowPrinting = true;

            // Modified is cleared last, so a cleared object reads as unchanged.
            Modified = false;
        }


        /// <summary>
        /// Assigns the given options object to this one.
        /// </summary>
        public override void Assign(BaseClass p_item)
        {
            // The base fields are copied first; the type check follows.
            base.Assign(p_item);

            // The is test is false for null as well as for any other type, and either case throws
            // a BaseException.
            if (!(p_item is GridSecurityOptions))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            // The fields are read through the source's getters but written straight to this
            // object's fields, so no notices fire here.
            m_allowLayoutLoading = ((GridSecurityOptions)p_item).AllowLayoutLoading;

            m_allowLayoutSaving = ((GridSecurityOptions)p_item).AllowLayoutSaving;

            m_allowLayoutDeleting = ((GridSecurityOptions)p_item).AllowLayoutDeleting;

            m_allowAdvancedGridSettings = ((GridSecurityOptions)p_item).AllowAdvancedGridSettings;

            m_allowColumnEditing = ((GridSecurityOptions)p_item).AllowColumnEditing;

            m_allowExporting = ((GridSecurityOptions)p_item).AllowExporting;

            m_allowPrinting = ((GridSecurityOptions)p_item).AllowPrinting;

            // Modified is taken from the source, so a copy of a modified object also reports
            // Modified as true.
            Modified = p_item.Modified;
        }


        public override bool IsNew()
        {
            // Always true, whatever the flag values.
            return true;
        }


        public override bool IsValid()
        {
            // Every combination of the seven flags is accepted.
            bool _Result = true;

            return _Result;
        }


        /// <summary>
        /// Clones this instace.
        /// </summary>
        public override object Clone()
        {
            // The new object starts with all flags true; Assign then overwrites all seven flags
            // and Modified.
            GridSecurityOptions r_item = new GridSecurityOptions();

            r_item.Assign(this);

            return r_item;
        }


        #endregion

    }

}
