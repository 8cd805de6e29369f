/*
 * Holds seven permission flags for the current user, all true by default. Each setter ignores a
 * value equal to the current one; otherwise it stores the value, sets Modified and raises
 * PropertyChanged, which also records the name in ChangedProperties. Clear grants every right
 * again, and Clone builds a copy through Assign.
 */
using System;

namespace Weldetra.Framework.BaseObjects.Security
{
    /// <summary>
    /// What the current user may do on a page or control.
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public class BaseSecurityOptions : BaseClass
    {
        #region Member Variables

        private bool m_canAdd = true;
        private bool m_canDelete = true;
        private bool m_canEdit = true;
        private bool m_canExecute = true;
        private bool m_canExport = true;
        private bool m_canPrint = true;
        private bool m_canView = true;

        #endregion

        #region Properties

        public bool CanAdd
        {
            get { return m_canAdd; }
            // The equality check keeps Modified unchanged and raises no event when a binding
            // writes back the same value.
            set { if (m_canAdd == value) return; m_canAdd = value; Modified = true; NotifyPropertyChanged("CanAdd"); }
        }

        public bool CanDelete
        {
            get { return m_canDelete; }
            set { if (m_canDelete == value) return; m_canDelete = value; Modified = true; NotifyPropertyChanged("CanDelete"); }
        }

        public bool CanEdit
        {
            get { return m_canEdit; }
            set { if (m_canEdit == value) return; m_canEdit = value; Modified = true; NotifyPropertyChanged("CanEdit"); }
        }

        public bool CanExecute
        {
            get { return m_canExecute; }
            set { if (m_canExecute == value) return; m_canExecute = value; Modified = true; NotifyPropertyChanged("CanExecute"); }
        }

        public bool CanExport
        {
            get { return m_canExport; }
            set { if (m_canExport == value) return; m_canExport = value; Modified = true; NotifyPropertyChanged("CanExport"); }
        }

        public bool CanPrint
        {
            get { return m_canPrint; }
            set { if (m_canPrint == value) return; m_canPrint = value; Modified = true; NotifyPropertyChanged("CanPrint"); }
        }

        public bool CanView
        {
            get { return m_canView; }
            set { if (m_canView == value) return; m_canView = value; Modified = true; NotifyPropertyChanged("CanView"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// base.Clear gives the object a new ObjectID and empties Errors and ChangedProperties; the
        /// flags are then written straight to their fields, so no PropertyChanged events are
        /// raised.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            m_canAdd = true;
            m_canDelete = true;
            m_canEdit = true;
            m_canExecute = true;
            m_canExport = true;
            m_canPrint = true;
            m_canView = true;
            Modified = false;
        }

        public override void Assign(BaseClass p_item)
        {
            // base.Assign runs first, so a null item throws there, before the type check below.
            base.Assign(p_item);
            if (!(p_item is BaseSecurityOptions))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }
            BaseSecurityOptions _Item = (BaseSecurityOptions)p_item;
            // Fields are copied directly, so Assign raises no events and leaves Modified
            // unchanged; ObjectID is not copied, so a clone gets its own.
            m_canAdd = _Item.CanAdd;
            m_canDelete = _Item.CanDelete;
            m_canEdit = _Item.CanEdit;
            m_canExecute = _Item.CanExecute;
            m_canExport = _Item.CanExport;
            m_canPrint = _Item.CanPrint;
            m_canView = _Item.CanView;
        }

        public override object Clone()
        {
            BaseSecurityOptions r_item = new BaseSecurityOptions();
            r_item.Assign(this);
            return r_item;
        }

        /// <summary>
        /// IsNew and IsValid return true for every instance, and IsValid adds nothing to Errors.
        /// </summary>
        public override bool IsNew()
        {
            return true;
        }

        public override bool IsValid()
        {
            return true;
        }

        #endregion
    }
}
