/*
 * A serializable record of one saved layout: its title, the keys it is stored under and the raw
 * layout bytes. Setters other than LoadedState's set Modified and raise a change notification, and
 * most string setters ignore null or an unchanged value. Clear resets every field, Assign copies
 * another Layout with its own copy of the data array, and Clone builds a new instance through
 * Assign. IsNew treats an ID of zero as unsaved, and IsValid requires a non-blank title and layout
 * key.
 */
using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.DeveloperExpress.BusinessObjects
{
    /// <summary>
    /// A saved layout of a layout control or grid: its title, the keys it is saved under and the layout data.
    /// </summary>
    [Serializable]
    public class Layout : BaseClass
    {
        #region Enums

        /// <summary>
        /// How much of the record has been read: a lookup reads the header only, a load reads the layout data too.
        /// </summary>
        public enum LoadedStates
        {
            /// <summary>
            /// Starting state, given by the field default and again by Clear.
            /// </summary>
            New,
            PartiallyLoaded,
            Loaded
        }

        #endregion

        #region Member Variables

        private int m_layoutID = 0;
        private string m_layoutTitle = "";
        private string m_layoutKey = "";
        private string m_userKey = "";
        private string m_machineKey = "";
        private bool m_defaultLayout = false;
        /// <summary>
        /// Starts as an empty array, and the LayoutData setter and Clear keep it non-null, so
        /// Assign can clone the source's array without a null check.
        /// </summary>
        private byte[] m_layoutData = new byte[0];
        private DateTime m_dateCreated = DateTime.MinValue;
        private string m_createdBy = "";
        private string m_updatedBy = "";
        private LoadedStates m_loadedState = LoadedStates.New;

        #endregion

        #region Properties

        public int LayoutID
        {
            get { return m_layoutID; }
            // Setting the same ID returns early, so Modified stays as it is and no notification is
            // raised.
            set { if (m_layoutID == value) return; m_layoutID = value; Modified = true; NotifyPropertyChanged("LayoutID"); }
        }

        public string LayoutTitle
        {
            get { return m_layoutTitle; }
            // Null is dropped rather than stored, which keeps the field non-null for the Trim in
            // IsValid; an unchanged title is dropped too.
            set { if (value == null || m_layoutTitle == value) return; m_layoutTitle = value; Modified = true; NotifyPropertyChanged("LayoutTitle"); }
        }

        /// <summary>
        /// The key of the control the layout belongs to.
        /// </summary>
        public string LayoutKey
        {
            get { return m_layoutKey; }
            set { if (value == null || m_layoutKey == value) return; m_layoutKey = value; Modified = true; NotifyPropertyChanged("LayoutKey"); }
        }

        /// <summary>
        /// As with the title, a null or equal value leaves the key and the modified flag untouched.
        /// </summary>
        public string UserKey
        {
            get { return m_userKey; }
            set { if (value == null || m_userKey == value) return; m_userKey = value; Modified = true; NotifyPropertyChanged("UserKey"); }
        }

        public string MachineKey
        {
            get { return m_machineKey; }
            set { if (value == null || m_machineKey == value) return; m_machineKey = value; Modified = true; NotifyPropertyChanged("MachineKey"); }
        }

        public bool DefaultLayout
        {
            get { return m_defaultLayout; }
            set { if (m_defaultLayout == value) return; m_defaultLayout = value; Modified = true; NotifyPropertyChanged("DefaultLayout"); }
        }

        public byte[] LayoutData
        {
            get { return m_layoutData; }
            // No equality check here: assigning any array, even the same one, sets Modified and
            // notifies; null becomes an empty array.
            set { m_layoutData = value ?? new byte[0]; Modified = true; NotifyPropertyChanged("LayoutData"); }
        }

        public DateTime DateCreated
        {
            get { return m_dateCreated; }
            // No equality check, so reassigning the same date still marks the record modified.
            set { m_dateCreated = value; Modified = true; NotifyPropertyChanged("DateCreated"); }
        }

        public string CreatedBy
        {
            get { return m_createdBy; }
            // Null is stored as an empty string rather than ignored, unlike the key setters.
            set { m_createdBy = value ?? ""; Modified = true; NotifyPropertyChanged("CreatedBy"); }
        }

        public string UpdatedBy
        {
            get { return m_updatedBy; }
            set { m_updatedBy = value ?? ""; Modified = true; NotifyPropertyChanged("UpdatedBy"); }
        }

        /// <summary>
        /// Only tracks how much has been read, so its setter neither sets Modified nor notifies.
        /// </summary>
        public LoadedStates LoadedState
        {
            get { return m_loadedState; }
            set { m_loadedState = value; }
        }

        #endregion

        #region Methods

        public override void Clear()
        {
            base.Clear();
            // Fields are written directly, bypassing the setters, so the reset raises no change
            // notifications; Modified is cleared last so the record counts as unchanged.
            m_layoutID = 0;
            m_layoutTitle = "";
            m_layoutKey = "";
            m_userKey = "";
            m_machineKey = "";
            m_defaultLayout = false;
            m_layoutData = new byte[0];
            m_dateCreated = DateTime.MinValue;
            m_createdBy = "";
            m_updatedBy = "";
            m_loadedState = LoadedStates.New;
            Modified = false;
        }

        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);
            if (!(p_item is Layout))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }
            Layout _Item = (Layout)p_item;
            m_layoutID = _Item.LayoutID;
            m_layoutTitle = _Item.LayoutTitle;
            m_layoutKey = _Item.LayoutKey;
            m_userKey = _Item.UserKey;
            m_machineKey = _Item.MachineKey;
            m_defaultLayout = _Item.DefaultLayout;
            // The array is copied, so later writes into either instance's data do not reach the
            // other.
            m_layoutData = (byte[])_Item.LayoutData.Clone();
            m_dateCreated = _Item.DateCreated;
            m_createdBy = _Item.CreatedBy;
            m_updatedBy = _Item.UpdatedBy;
            // Load state and the modified flag come from the source too, so a copy of a partially
            // loaded, changed record is equally partial and changed.
            m_loadedState = _Item.LoadedState;
            Modified = _Item.Modified;
        }

        public override object Clone()
        {
            Layout r_item = new Layout();
            r_item.Assign(this);
            return r_item;
        }

        public override bool IsNew()
        {
            // The field default and Clear both give zero, so a fresh or cleared record counts as
            // new.
            return m_layoutID == 0;
        }

        public override bool IsValid()
        {
            // Emptied first so messages from an earlier check do not remain. Example: a title of
            // three spaces trims to empty and adds one message; with a blank key as well, Count is
            // 2 and the result false.
            Errors.Clear();
            if (m_layoutTitle.Trim() == "")
            {
                Errors.Add(new BaseErrorMessage("The layout needs a title."));
            }
            if (m_layoutKey.Trim() == "")
            {
                Errors.Add(new BaseErrorMessage("The layout needs the key of its control."));
            }
            return Errors.Count == 0;
        }

        #endregion
    }
}
