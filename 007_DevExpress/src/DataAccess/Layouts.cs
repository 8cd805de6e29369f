/*
 * Keeps layouts in memory in static tables, one per connection key, so every instance using the
 * same connection sees the same layouts for the life of the process. Each public method first
 * calls CheckConnection. It then works on the table from GetTable while holding a lock on the
 * shared dictionary, stores its outcome in LastResult and returns it. Save adds a Clone of the
 * caller's layout, and Lookup and Load return Clones of stored ones.
 */
using System;
using System.Collections.Generic;
using Weldetra.DeveloperExpress.BusinessObjects;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;

namespace Weldetra.DeveloperExpress.DataAccess
{
    /// <summary>
    /// Reads and writes the saved layouts of the layout controls and grids.
    /// The layouts are kept per connection for the life of the program.
    /// </summary>
    public class Layouts : BaseDataAccessClass
    {
        /// <summary>
        /// Keys compare without regard to case, so two connection strings that differ only in
        /// letter case share one table.
        /// </summary>
        private static readonly Dictionary<string, LayoutCollection> m_tables = new Dictionary<string, LayoutCollection>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// One counter serves all tables. For example, the first new layout gets 1 and the next, on
        /// any connection, gets 2.
        /// </summary>
        private static int m_lastLayoutID = 0;

        public Layouts(BaseDataAccessOptions p_options)
            : base(p_options)
        {
        }

        /// <summary>
        /// Finds the layouts matching the search parameters LayoutKey, UserKey and MachineKey.
        /// The layouts are returned without their layout data.
        /// </summary>
        public BaseResult Lookup()
        {
            LayoutCollection r_layouts = new LayoutCollection();
            string _Value;

            if (!CheckConnection())
            {
                return LastResult;
            }
            lock (m_tables)
            {
                foreach (Layout _Item in GetTable())
                {
                    // An absent parameter does not filter. With only UserKey set to "u1", every
                    // layout of u1 is returned, whatever its LayoutKey and MachineKey.
                    if (SearchParameters.TryGetValue("LayoutKey", out _Value) && _Item.LayoutKey != _Value) continue;
                    if (SearchParameters.TryGetValue("UserKey", out _Value) && _Item.UserKey != _Value) continue;
                    if (SearchParameters.TryGetValue("MachineKey", out _Value) && _Item.MachineKey != _Value) continue;

                    // Each header is a Clone with its data emptied and marked PartiallyLoaded, so
                    // callers need Load to get the layout data.
                    Layout _Header = (Layout)_Item.Clone();
                    _Header.LayoutData = new byte[0];
                    _Header.LoadedState = Layout.LoadedStates.PartiallyLoaded;
                    _Header.Modified = false;
                    r_layouts.Add(_Header);
                }
            }
            RecordCount = r_layouts.Count;
            LastResult = new BaseResult(0, "", r_layouts);
            return LastResult;
        }

        /// <summary>
        /// Reads a layout with its layout data.
        /// </summary>
        public BaseResult Load(int p_layoutID)
        {
            if (!CheckConnection())
            {
                return LastResult;
            }
            lock (m_tables)
            {
                Layout _Item = GetTable().FindItem("LayoutID", p_layoutID);
                if (_Item == null)
                {
                    LastResult = new BaseResult(-1, string.Format("Layout {0} was not found.", p_layoutID));
                    return LastResult;
                }
                // The caller gets a Clone marked Loaded and unmodified, not the stored object.
                Layout r_layout = (Layout)_Item.Clone();
                r_layout.LoadedState = Layout.LoadedStates.Loaded;
                r_layout.Modified = false;
                LastResult = new BaseResult(0, "", r_layout);
            }
            return LastResult;
        }

        /// <summary>
        /// Deletes a layout.
        /// </summary>
        public BaseResult Delete(int p_layoutID)
        {
            if (!CheckConnection())
            {
                return LastResult;
            }
            lock (m_tables)
            {
                Layout _Item = GetTable().FindItem("LayoutID", p_layoutID);
                if (_Item == null)
                {
                    LastResult = new BaseResult(-1, string.Format("Layout {0} was not found.", p_layoutID));
                    return LastResult;
                }
                GetTable().Remove(_Item);
            }
            LastResult = new BaseResult(0, "");
            return LastResult;
        }

        /// <summary>
        /// Saves a layout; a new layout gets its LayoutID.
        /// </summary>
        public BaseResult Save(Layout p_layout)
        {
            if (!CheckConnection())
            {
                return LastResult;
            }
            // A failed validation returns code -1 with the layout's formatted errors; nothing is
            // stored and no ID is assigned.
            if (!p_layout.IsValid())
            {
                LastResult = new BaseResult(-1, p_layout.Errors.FormattedString());
                return LastResult;
            }
            lock (m_tables)
            {
                LayoutCollection _Table = GetTable();
                // IsNew decides what counts as new. Such a layout takes the next counter value,
                // and the caller's object is updated with that ID.
                if (p_layout.IsNew())
                {
                    p_layout.LayoutID = ++m_lastLayoutID;
                }
                else
                {
                    // A layout with an existing ID replaces the old entry. If no entry has that
                    // ID, the layout is simply added under it.
                    Layout _Old = _Table.FindItem("LayoutID", p_layout.LayoutID);
                    if (_Old != null)
                    {
                        _Table.Remove(_Old);
                    }
                }
                // LoadedState is set before cloning so the stored Clone is Loaded too. Modified is
                // cleared only on the caller's object, after the add.
                p_layout.LoadedState = Layout.LoadedStates.Loaded;
                _Table.Add((Layout)p_layout.Clone());
                p_layout.Modified = false;
            }
            LastResult = new BaseResult(0, "", p_layout);
            return LastResult;
        }

        private bool CheckConnection()
        {
            // A null or invalid Options makes each public method return code -1 before any table
            // is touched.
            if (Options == null || !Options.IsValid())
            {
                LastResult = new BaseResult(-1, "There is no valid connection to save the layouts to.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Callers hold the lock on m_tables, since this method may add to the shared dictionary.
        /// </summary>
        private LayoutCollection GetTable()
        {
            LayoutCollection r_table;
            // Direct database connections are keyed by their connection string, all others by
            // their web service URL.
            string _Key = Options.ConnectionType == BaseDataAccessOptions.ConnectionTypes.DirectToDatabase ? Options.ConnectionString : Options.WebServiceURL;

            if (!m_tables.TryGetValue(_Key, out r_table))
            {
                r_table = new LayoutCollection();
                m_tables.Add(_Key, r_table);
            }
            return r_table;
        }
    }
}
