using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Weldetra.Framework.BaseObjects
{
	/// <summary>
	/// The load and delete states of an object and its saved states, as the data access classes use them.
	/// </summary>
	public abstract partial class BaseClass
	{
		/// <summary>
		/// Whether an object was loaded with all its values or only some (a lookup)
		/// </summary>
		[Serializable]
		public enum LoadedStates
		{
			/// <summary>
			/// Complete and Partial are aliases with the same values, so either name compares equal
			/// to its pair.
			/// </summary>
			FullObject,
			PartialObject,
			Complete = FullObject,
			Partial = PartialObject
		}

		/// <summary>
		/// Whether an object is to be deleted when its collection is saved
		/// </summary>
		[Serializable]
		public enum DeletedStates
		{
			NotDeleted,
			Deleted
		}

		private LoadedStates m_loadedState = LoadedStates.FullObject;
		private DeletedStates m_deletedState = DeletedStates.NotDeleted;

		/// <summary>
		/// Saved states are never serialized, so a deserialized object has none and RestoreState on
		/// it does nothing.
		/// </summary>
		[NonSerialized]
		private List<BaseSaveState> m_savedStates = null;

		/// <summary>
		/// Whether the object holds all its values
		/// </summary>
		[DataMember]
		public LoadedStates LoadedState
		{
			get { return m_loadedState; }
			set { m_loadedState = value; }
		}

		/// <summary>
		/// Whether the object is to be deleted
		/// </summary>
		[DataMember]
		public DeletedStates DeletedState
		{
			get { return m_deletedState; }
			set { m_deletedState = value; }
		}

		/// <summary>
		/// Keeps a copy of the object's values under a name, to go back to with RestoreState
		/// </summary>
		/// <param name="p_stateName">Name of the state</param>
		public void SaveState(string p_stateName)
		{
			if (m_savedStates == null)
				m_savedStates = new List<BaseSaveState>();
			// One state per name: saving again under the same name replaces the earlier copy.
			m_savedStates.RemoveAll(p_state => p_state.StateName == p_stateName);
			// The copy comes from Clone, so a state holds only what the subclass's Clone and
			// Assign carry over.
			m_savedStates.Add(new BaseSaveState(p_stateName, (BaseClass)this.Clone()));
		}

		/// <summary>
		/// Puts back the values kept under a name by SaveState
		/// </summary>
		/// <param name="p_stateName">Name of the state</param>
		public void RestoreState(string p_stateName)
		{
			BaseSaveState l_state = m_savedStates == null ? null : m_savedStates.Find(p_state => p_state.StateName == p_stateName);
			if (l_state == null)
				return;
			// An unknown name is ignored; a found state is applied once and then dropped.
			this.Assign(l_state.StateObject);
			m_savedStates.Remove(l_state);
		}
	}
}
