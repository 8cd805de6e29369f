/*
 * Extends the DevExpress layout control so users can save, load, delete and pick a default among
 * named layouts kept in a database through the Layouts data-access object. When the window handle
 * is created, the control settles on a layout key, looks up the stored layouts for that key
 * (filtered by user and machine key when those are set), and restores the one flagged as default.
 * The right-click menu is rebuilt on each showing from the cached m_layouts collection, and each
 * handler reads the Layout stored in the clicked item's Tag. m_currentCustomization holds the last
 * layout loaded or saved, and it decides which save items are shown and whether saving asks for a
 * title. Layout bytes pass through a MemoryStream between Layout.LayoutData and SaveLayoutToStream
 * or RestoreLayoutFromStream.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using Weldetra.Framework;
using System.Xml.Serialization;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Filter;
using Weldetra.Framework.BaseObjects.DataAccess;
using Weldetra.DeveloperExpress.BusinessObjects;
using Weldetra.DeveloperExpress.Dialogs;
using Weldetra.DeveloperExpress.DataAccess;
using Weldetra.Framework.BaseObjects;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Filtering;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils.Menu;
using MessageBox = Weldetra.DeveloperExpress.Dialogs.MessageBox;

namespace Weldetra.DeveloperExpress.Controls.XtraLayout
{
    using EventArgs = System.EventArgs;

    public class LayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        /// <summary>
        /// Blank until OnHandleCreated fills it from GetLayoutKey, so later calls to GetLayoutKey
        /// return that same string.
        /// </summary>
        private string m_customLayoutKey = "";
        private string m_userKey = "";
        private string m_machineKey = "";
        /// <summary>
        /// The layout last restored or saved successfully; null until one is, and reset to null
        /// when that layout is deleted. SaveLayoutClick and SaveLayoutAsDefaultClick do nothing
        /// while it is null.
        /// </summary>
        private Layout m_currentCustomization = null;
        /// <summary>
        /// A cache of the layouts found by LoadCustomizations. Menus, default selection and
        /// SetDefault all work on this list rather than querying the database again.
        /// </summary>
        private LayoutCollection m_layouts = new LayoutCollection();
        private bool m_allowLayoutLoading = true;
        private bool m_allowLayoutSaving = true;
        private bool m_allowLayoutDeleting = true;
        private bool m_allowAdvancedLayoutSettings = false;
        /// <summary>
        /// Both submenus are created once with the control; CreateMenus clears and refills their
        /// child items each time the popup opens.
        /// </summary>
        private DXSubMenuItem LoadLayoutMenuItem = new DXSubMenuItem("Load Layout");
        /// <summary>
        /// These plain menu items are created lazily on the first popup and then reused, so their
        /// captions and visibility carry over between showings.
        /// </summary>
        private DXMenuItem SaveLayoutAsDefaultMenuItem = null;
        private DXMenuItem SaveLayoutMenuItem = null;
        private DXMenuItem SaveNewLayoutMenuItem = null;
        private DXSubMenuItem DeleteLayoutMenuItem = new DXSubMenuItem("Delete Layout");
        private DXMenuItem AdvancedConfigurationMenuItem = null;

        /// <summary>
        /// Every constructor hooks the popup menu handler and turns on a local binding context,
        /// whichever base constructor runs.
        /// </summary>
        public LayoutControl()
        {
            this.PopupMenuShowing += new DevExpress.XtraLayout.PopupMenuShowingEventHandler(LayoutControl_PopupMenuShowing);
            this.UseLocalBindingContext = true;
        }

        public LayoutControl(bool fAllowUseSplitters, bool fAllowUseTabbedGroup) : base(fAllowUseSplitters, fAllowUseTabbedGroup)
        {
            this.PopupMenuShowing += new DevExpress.XtraLayout.PopupMenuShowingEventHandler(LayoutControl_PopupMenuShowing);
            this.UseLocalBindingContext = true;
        }

        public LayoutControl(bool createFast):base(createFast)
        {
            this.PopupMenuShowing += new DevExpress.XtraLayout.PopupMenuShowingEventHandler(LayoutControl_PopupMenuShowing);
            this.UseLocalBindingContext = true;
        }

        #region Layout Properties
        [Browsable(true), Category("Weldetra"), Description("This is the unique key used for saving and loading custom layouts.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(true)]
        public string CustomLayoutKey
        {
            get { return m_customLayoutKey; }
            set { m_customLayoutKey = value; }
        }

        [Browsable(true), Category("Weldetra"), Description("This is the unique key used for saving and loading custom layouts specific to the User.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(true)]
        public string UserKey
        {
            get { return m_userKey; }
            set { m_userKey = value; }
        }

        [Browsable(true), Category("Weldetra"), Description("This is the unique key used for saving and loading custom layouts specific to the Machine.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(true)]
        public string MachineKey
        {
            get { return m_machineKey; }
            set { m_machineKey = value; }
        }

        [Browsable(true), Category("Weldetra"), Description("This determines whether or not the user can right click on the layout and change the layouts properties.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(false)]
        public bool AllowAdvancedLayoutSettings
        {
            get { return m_allowAdvancedLayoutSettings; }
            set { m_allowAdvancedLayoutSettings = value; }
        }

        [Browsable(true), Category("Weldetra"), Description("Determines whether or not the user can save and load custom layouts.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(true)]
        public bool AllowLayoutLoading
        {
            get { return m_allowLayoutLoading; }
            set { m_allowLayoutLoading = value; }
        }

        [Browsable(true), Category("Weldetra"), Description("Determines whether or not the user can save and load custom layouts.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(true)]
        public bool AllowLayoutSaving
        {
            get { return m_allowLayoutSaving; }
            set { m_allowLayoutSaving = value; }
        }

        [Browsable(true), Category("Weldetra"), Description("Determines whether or not the user can save and load custom layouts.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(true)]
        public bool AllowLayoutDeleting
        {
            get { return m_allowLayoutDeleting; }
            set { m_allowLayoutDeleting = value; }
        }
        #endregion

        /// <summary>
        /// Loads the layouts that came with this customization.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // SetDefaultLayout records the layout as designed before any stored layout is applied,
            // so RestoreDefaultLayout in ResetLayoutClick can return to it.
            base.OnHandleCreated(e);

            this.SetDefaultLayout();
            this.RegisterUserCustomizationForm(typeof(LayoutCustomizationForm));            

            if (!DesignMode)
            {
                // Any exception from resolving the key or loading layouts is discarded, which
                // leaves the designed layout on screen.
                try
                {
                    // Writing the derived key back into the field keeps the key fixed for later
                    // lookups and saves.
                    if (m_customLayoutKey == "" || m_customLayoutKey == null)
                    {
                        m_customLayoutKey = GetLayoutKey();
                    }
                    LoadLayouts();
                }
                catch (Exception)
                {

                }
            }
        }

        protected void LoadLayouts()
        {
            if (m_layouts == null)
            {
                return;
            }

            // These restore options are set before anything is loaded so that restoring a stored
            // layout also brings back captions, text, padding, spacing and appearance, not only
            // item positions.
            this.OptionsSerialization.RestoreAppearanceItemCaption = true;
            this.OptionsSerialization.RestoreAppearanceTabPage = true;
            this.OptionsSerialization.RestoreGroupPadding = true;
            this.OptionsSerialization.RestoreGroupSpacing = true;
            this.OptionsSerialization.RestoreLayoutGroupAppearanceGroup = true;
            this.OptionsSerialization.RestoreLayoutItemCustomizationFormText = true;
            this.OptionsSerialization.RestoreLayoutItemPadding = true;
            this.OptionsSerialization.RestoreLayoutItemSpacing = true;
            this.OptionsSerialization.RestoreLayoutItemText = true;
            this.OptionsSerialization.RestoreRootGroupPadding = true;
            this.OptionsSerialization.RestoreRootGroupSpacing = true;
            this.OptionsSerialization.RestoreTabbedGroupPadding = true;
            this.OptionsSerialization.RestoreTabbedGroupSpacing = true;
            this.OptionsSerialization.RestoreTextToControlDistance = true;
            this.OptionsSerialization.DiscardOldItems = true;

            // The order matters: LoadCustomizations fills m_layouts, then LoadDefaultCustomization
            // scans that list for the default.
            this.LoadCustomizations();
            this.LoadDefaultCustomization();
        }

        #region Layout Menus
        private void LayoutControl_PopupMenuShowing(object sender, DevExpress.XtraLayout.PopupMenuShowingEventArgs e)
        {
            // DevExpress supplies the menu to fill on each showing, so the custom items are added
            // again every time.
            this.CreateMenus(e.Menu);
        }

        /// <summary>
        /// Creates the menus.
        /// </summary>
        private void CreateMenus(DXPopupMenu p_menu)
        {
            // These flags drive the visibility rules below. For example, with two cached layouts
            // and a current layout that is already the default, Save Layout is shown and Save
            // Layout as Default is hidden.
            bool m_layoutsAvailable = (m_layouts.Count > 0);
            bool m_hasCurrentLayout = (m_currentCustomization != null);
            bool m_isDefault = false;

            if (SaveLayoutAsDefaultMenuItem == null)
            {
                SaveLayoutAsDefaultMenuItem = new DXMenuItem("Save Layout as Default", new EventHandler(this.SaveLayoutAsDefaultClick));
            }

            if (SaveLayoutMenuItem == null)
            {
                SaveLayoutMenuItem = new DXMenuItem("Save Layout", new EventHandler(this.SaveLayoutClick));
            }

            if (SaveNewLayoutMenuItem == null)
            {
                SaveNewLayoutMenuItem = new DXMenuItem("Save New Layout...", new EventHandler(this.SaveNewLayoutClick));
            }

            if (AdvancedConfigurationMenuItem == null)
            {
                AdvancedConfigurationMenuItem = new DXMenuItem("Advanced Configuration", new EventHandler(this.AdvancedConfigurationClick));
            }

            p_menu.Items.Add(LoadLayoutMenuItem);
            p_menu.Items.Add(SaveNewLayoutMenuItem);
            p_menu.Items.Add(SaveLayoutMenuItem);
            p_menu.Items.Add(SaveLayoutAsDefaultMenuItem);
            p_menu.Items.Add(DeleteLayoutMenuItem);
            p_menu.Items.Add(AdvancedConfigurationMenuItem);

            AdvancedConfigurationMenuItem.BeginGroup = true;
            LoadLayoutMenuItem.BeginGroup = true;
            DeleteLayoutMenuItem.BeginGroup = true;

            // The child items are rebuilt from the cache, so loads, saves and deletes made since
            // the last popup show up. The sort reorders m_layouts itself, not only the menu.
            LoadLayoutMenuItem.Items.Clear();
            DeleteLayoutMenuItem.Items.Clear();
            m_layouts.Sort("LayoutTitle", Weldetra.Framework.Enums.SortOrder.Ascending);

            foreach (Layout m_layout in m_layouts)
            {
                // Each layout gets two separate items, one for loading and one for deleting. Both
                // carry the same Layout object in Tag, which their click handlers cast back.
                DXMenuItem m_item = new DXMenuItem(m_layout.LayoutTitle, new EventHandler(this.LoadCustomizationMenuClick));
    
                if (m_layout.DefaultLayout)
                {
                    m_item.Caption += " (Default)";
                }
                m_item.Tag = m_layout;
                LoadLayoutMenuItem.Items.Add(m_item);
          
                m_item = new DXMenuItem(m_layout.LayoutTitle, new EventHandler(this.DeleteCustomizationMenuClick));
                if (m_layout.DefaultLayout)
                {
                    m_item.Caption += " (Default)";
                }
                m_item.Tag = m_layout;
                DeleteLayoutMenuItem.Items.Add(m_item);
            }

            if (m_currentCustomization != null)
            {
                m_isDefault = m_currentCustomization.DefaultLayout;
            }


            // Load and Delete need at least one cached layout plus their permission flag. Save and
            // Save as Default also need a current layout, and Save as Default is hidden when that
            // layout is already the default.
            LoadLayoutMenuItem.Visible = (m_layoutsAvailable && m_allowLayoutLoading);
            DeleteLayoutMenuItem.Visible = (m_layoutsAvailable && m_allowLayoutDeleting);
            SaveNewLayoutMenuItem.Visible = m_allowLayoutSaving;
            SaveLayoutMenuItem.Visible = (m_hasCurrentLayout && m_layoutsAvailable && m_allowLayoutSaving);
            SaveLayoutAsDefaultMenuItem.Visible = (m_hasCurrentLayout && m_layoutsAvailable && m_isDefault == false && m_allowLayoutSaving);
            AdvancedConfigurationMenuItem.Visible = (m_allowAdvancedLayoutSettings);

            // When there is no current layout, the captions keep whatever text they had before,
            // but both items are hidden in that case.
            if (m_currentCustomization != null)
            {
                SaveLayoutMenuItem.Caption = string.Format("Save Layout ({0})", m_currentCustomization.LayoutTitle);
                SaveLayoutAsDefaultMenuItem.Caption = string.Format("Save Layout ({0}) as the Default", m_currentCustomization.LayoutTitle);
            }
        }

        /// <summary>
        /// Right click -> Advanced Configuration
        /// </summary>
        private void AdvancedConfigurationClick(object sender, EventArgs e)
        {
            AdvancedLayoutPropertiesEditor m_config = new AdvancedLayoutPropertiesEditor();
            m_config.LayoutData = this;
            m_config.ShowDialog();
        }

        /// <summary>
        /// Right click -> Delete Layout
        /// </summary>
        private void DeleteCustomizationMenuClick(object sender, EventArgs e)
        {
            // Only a DXMenuItem whose Tag holds a Layout is acted on; any other sender returns
            // quietly.
            if (!(sender is DXMenuItem))
            {
                return;
            }
            if (((DXMenuItem)sender).Tag == null)
            {
                return;
            }
            Layout m_layout = (Layout)((DXMenuItem)sender).Tag;

            if (MessageBox.Show(string.Format("Are you sure you want to delete the layout \"{0}\"?", m_layout.LayoutTitle), "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // The layout is removed from the cache only after the database delete succeeds, so a
            // failed delete keeps it in both menus. Clearing the current layout when it is the one
            // deleted hides Save Layout.
            if (DeleteCustomization(m_layout))
            {
                if (m_currentCustomization != null)
                {
                    if (m_currentCustomization.Equals(m_layout))
                    {
                        m_currentCustomization = null;
                    }
                }
                m_layouts.Remove(m_layout);
            }
        }

        /// <summary>
        /// Right click -> Load Layout -> Layout 
        /// </summary>
        private void LoadCustomizationMenuClick(object sender, EventArgs e)
        {
            Layout m_layout = null;
            Layout m_newLayout = null;
            MemoryStream m_stream = new MemoryStream();

            if (!(sender is DXMenuItem))
            {
                return;
            }
            if (((DXMenuItem)sender).Tag == null)
            {
                return;
            }
            m_layout = (Layout)((DXMenuItem)sender).Tag;

            try
            {
                // A layout from the lookup may be only partly loaded. The full record is fetched
                // once and copied into the cached object with Assign, so later selections skip the
                // database. A failed fetch has already shown its message and leaves the current
                // layout unchanged.
                if (m_layout.LoadedState != BusinessObjects.Layout.LoadedStates.Loaded)
                {
                    m_newLayout = LoadCustomization(m_layout);
                    if (m_newLayout == null)
                    {
                        return;
                    }
                    m_layout.Assign(m_newLayout);
                }
                m_stream.Write(m_layout.LayoutData, 0, m_layout.LayoutData.Length);
                // Write leaves the stream position at the end, so it must be rewound or the
                // restore would read nothing.
                m_stream.Seek(0, SeekOrigin.Begin);
                RestoreLayoutFromStream(m_stream);
                // This is set only after the restore succeeds, so a layout that throws during
                // restore never becomes current.
                m_currentCustomization = m_layout;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Could not load the layout {0}.  The error was {1}", m_layout.LayoutTitle, ex.Message));
            }
        }

        /// <summary>
        /// Right click -> Save New Layout...
        /// </summary>
        private void SaveNewLayoutClick(object sender, EventArgs e)
        {
            // A new Layout reports IsNew, so SaveCurrentLayout asks for a title and adds it to the
            // cache.
            Layout m_layout = new Layout();

            SaveCurrentLayout(m_layout);
        }

        /// <summary>
        /// Right click -> Save Layout (Name)
        /// </summary>
        private void SaveLayoutClick(object sender, EventArgs e)
        {
            if (m_currentCustomization == null)
            {
                return;
            }

            SaveCurrentLayout(m_currentCustomization);
        }

        /// <summary>
        /// Right click -> Save Layout (Name) as Default
        /// </summary>
        private void SaveLayoutAsDefaultClick(object sender, EventArgs e)
        {
            if (m_currentCustomization == null)
            {
                return;
            }

            // SetDefault clears the flag on the previous default and saves that change, then sets
            // the flag on this layout, which the save below writes to the database.
            this.SetDefault(m_currentCustomization);
            this.SaveCurrentLayout(m_currentCustomization);
        }

        private void ResetLayoutClick(object sender, EventArgs e)
        {
            // Returns to the layout captured by SetDefaultLayout in OnHandleCreated.
            this.RestoreDefaultLayout();
        }
        #endregion

        #region Layouts
        private void LoadCustomizations()
        {
            try
            {
                BaseResult m_result = null;
                Layouts m_access;
                string m_userKey = this.UserKey;
                string m_machineKey = this.MachineKey;

                // With no valid connection the cache stays as it was and nothing is reported.
                if (GlobalOptions.CurrentConnection.IsValid() == false)
                {
                    return;
                }

                m_access = new Layouts(GlobalOptions.CurrentConnection);

                // A blank key on the control falls back to the global setting. If that is also
                // blank, the parameter is never set, so the lookup is not narrowed by it.
                if (m_userKey == "")
                {
                    m_userKey = GlobalOptions.LayoutUserKey;
                }

                if (m_machineKey == "")
                {
                    m_machineKey = GlobalOptions.LayoutMachineKey;
                }

                if (m_userKey != "")
                {
                    m_access.SearchParameters.Set("UserKey", m_userKey);
                }
                if (m_machineKey != "")
                {
                    m_access.SearchParameters.Set("MachineKey", m_machineKey);
                }
                m_access.SearchParameters.Set("LayoutKey", GetLayoutKey());

                // A failed lookup is shown to the user and leaves m_layouts unchanged. On success,
                // the same collection instance takes the results through Assign.
                m_result = m_access.Lookup();

                if (m_result.ResultType == BaseResult.ResultTypes.Failure)
                {
                    MessageBox.Show(m_result);
                    return;
                }

                m_layouts.Assign((LayoutCollection)m_result.Data);
            }
            catch (Exception m_exception)
            {
                MessageBox.Show(m_exception);
            }
        }

        private void LoadDefaultCustomization()
        {
            Layout m_newLayout = null;
            MemoryStream m_stream = new MemoryStream();

            if (m_layouts == null)
            {
                return;
            }

            foreach (Layout m_layout in m_layouts)
            {
                // Only the first layout flagged as default, in the cache's current order, is
                // applied. If none is flagged, nothing is restored and m_currentCustomization
                // stays null.
                if (m_layout.DefaultLayout == true)
                {
                    if (m_layout.LoadedState != BusinessObjects.Layout.LoadedStates.Loaded)
                    {
                        // If the full fetch returns null, the cached object's existing LayoutData
                        // is written to the stream as it is.
                        m_newLayout = LoadCustomization(m_layout);
                        if (m_newLayout != null)
                        {
                            m_layout.Assign(m_newLayout);
                        }
                    }
                    m_stream.Write(m_layout.LayoutData, 0, m_layout.LayoutData.Length);
                    m_stream.Seek(0, SeekOrigin.Begin);
                    RestoreLayoutFromStream(m_stream);
                    m_currentCustomization = m_layout;
                    break;
                }
            }
        }       

        private Layout LoadCustomization(Layout p_customization)
        {
            BaseResult m_result = null;
            Layouts m_access = new Layouts(GlobalOptions.CurrentConnection);
            Layout m_data = null;

            // Loads the full record by LayoutID. On failure it shows the result and returns null,
            // which callers read as "keep the cached copy".
            m_result = m_access.Load(p_customization.LayoutID);
            if (m_result.ResultType == BaseResult.ResultTypes.Failure)
            {
                MessageBox.Show(m_result);
                return null;
            }
            m_data = (Layout)m_result.Data;

            return m_data;
        }

        private bool DeleteCustomization(Layout p_customization)
        {
            BaseResult m_result = null;
            Layouts m_access = new Layouts(GlobalOptions.CurrentConnection);

            m_result = m_access.Delete(p_customization.LayoutID);

            // Only the Success result type counts as deleted; any other result shows a message and
            // returns false.
            if (m_result.ResultType == BaseResult.ResultTypes.Success)
            {
                return true;
            }
            else
            {
                MessageBox.Show(string.Format("Could not delete the layout {0}.  The error was {1}", p_customization.LayoutTitle, m_result.Message));
                return false;
            }
        }

        private void SaveCurrentLayout(Layout p_item)
        {
            BaseResult m_result = null;
            string m_title = "";
            MemoryStream m_stream = new MemoryStream();
            bool m_isNew = false;
            // Same key fallback as LoadCustomizations, so a saved layout carries the same user and
            // machine keys that the lookup filters on.
            string m_userKey = this.UserKey;
            string m_machineKey = this.MachineKey;
            if (m_userKey == "")
            {
                m_userKey = GlobalOptions.LayoutUserKey;
            }
            if (m_machineKey == "")
            {
                m_machineKey = GlobalOptions.LayoutMachineKey;
            }

            // A new layout, or any save made while nothing is current, asks for a title and stamps
            // the layout key and user and machine keys. The suggested title counts existing
            // layouts, so with two cached the prompt offers "Layout3". An empty title cancels the
            // save.
            if (p_item.IsNew() || m_currentCustomization == null)
            {
                m_title = InputBox.Show("Enter Title", "Layout Name", string.Format("Layout{0}", m_layouts.Count + 1));
                if (m_title == "")
                {
                    MessageBox.Show("You must supply a title to save the layout.");
                    return;
                }

                p_item.LayoutTitle = m_title;
                p_item.LayoutKey = GetLayoutKey();
                p_item.UserKey = m_userKey;
                p_item.MachineKey = m_machineKey;

                // The first layout saved for this key becomes the default without asking.
                if (m_layouts.Count == 0)
                {
                    p_item.DefaultLayout = true;
                }
                m_isNew = true;
            }

            SaveLayoutToStream(m_stream);
            m_stream.Seek(0, SeekOrigin.Begin);
            p_item.LayoutData = m_stream.ToArray();

            // The question is asked only for an unsaved layout when at least two other layouts are
            // already cached, because the new one has not been added yet. With exactly one
            // existing layout, no question is asked.
            if (!p_item.DefaultLayout && m_layouts.Count > 1 && p_item.IsNew())
            {
                if (MessageBox.Show("Would you like to make this the default layout?", "Set as Default", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.SetDefault(p_item);
                }
            }

            // A new layout is added to the cache before saving and removed again if the save
            // fails, so the menus only list layouts that were stored.
            if (m_isNew)
            {
                m_layouts.Add(p_item);
            }

            m_result = this.SaveCustomization(p_item);

            if (m_result.ResultType == BaseResult.ResultTypes.Failure)
            {
                MessageBox.Show(string.Format("{0} encountered a problem saving.  Error was: {1}", p_item.LayoutTitle, m_result.Message));
                if (m_isNew)
                {
                    m_layouts.Remove(p_item);
                }
            }
            else
            {
                // After a successful save this layout becomes current, which enables Save Layout
                // and sets its caption on the next popup.
                m_currentCustomization = p_item;
            }
        }

        private string GetLayoutKey()
        {
            // For example, a control named layoutControl1 in panel pnlMain on form frmOrders, with
            // no custom key, gets "Layout.frmOrders.pnlMain.layoutControl1".
            if (this.CustomLayoutKey == "" || CustomLayoutKey == null)
            {
                return string.Format("Layout.{0}", GetFullControlName());
            }
            else
            {
                return this.CustomLayoutKey;
            }
        }

        /// <summary>
        /// Gets the full name of the control.  Along the lines of frmMyForm.pnlMainPanel.ucMyUserControl
        /// </summary>
        private string GetFullControlName()
        {
            string m_controlName = this.Name;
            object m_parent = this.Parent;

            // Walks up the parent chain, prepending each parent's name with a dot, until Parent is
            // null.
            while (m_parent != null)
            {
                if (m_parent is Control)
                {
                    m_controlName = string.Format("{0}.{1}", ((Control)m_parent).Name, m_controlName);
                    m_parent = ((Control)m_parent).Parent;
                }
                else
                {
                    break;
                }
            }

            return m_controlName;
        }

        private BaseResult SaveCustomization(Layout p_customization)
        {
            BaseResult m_result = null;
            Layouts m_access = new Layouts(GlobalOptions.CurrentConnection);

            // New records get a creation time and creator, and existing ones get an updater. The
            // result goes back to the caller unchecked.
            if (p_customization.IsNew())
            {
                p_customization.DateCreated = DateTime.Now;
                p_customization.CreatedBy = GlobalOptions.CurrentUserIdentifier;
            }
            else
            {
                p_customization.UpdatedBy = GlobalOptions.CurrentUserIdentifier;
            }

            m_result = m_access.Save(p_customization);

            return m_result;
        }

        /// <summary>
        /// Sets the selected layout to default.
        /// </summary>
        private void SetDefault(Layout p_item)
        {
            Layout m_newLayout = null;
            // Every cached layout is fully loaded first, so re-saving the previous default writes
            // complete data rather than a partial record.
            foreach (Layout m_layout in m_layouts)
            {
                if (m_layout.LoadedState != BusinessObjects.Layout.LoadedStates.Loaded)
                {
                    m_newLayout = this.LoadCustomization(m_layout);
                    if (m_newLayout != null)
                    {
                        m_layout.Assign(m_newLayout);
                    }
                }
                // Only a previous default other than p_item is saved with its flag cleared, and
                // that save's result is ignored. The flag is then cleared on every cached layout
                // in memory, p_item included, before p_item is set true below; p_item itself is
                // not saved here, and callers save it.
                if (m_layout.DefaultLayout && !m_layout.Equals(p_item))
                {
                    m_layout.DefaultLayout = false;
                    this.SaveCustomization(m_layout);
                }
                m_layout.DefaultLayout = false;
            }

            p_item.DefaultLayout = true;
        }    
        
        #endregion
    }
}
