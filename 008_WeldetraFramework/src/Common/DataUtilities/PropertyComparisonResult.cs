/*
 * Records one property compared between two objects: the names and string values on each side,
 * whether they differ, which side is missing the property, and a chosen copy direction. Each
 * property setter marks the item Modified and raises a change notification, while the
 * constructors, Clear and Assign write the fields directly and raise none. The collection copies
 * items by value, by reference or in place into its existing objects. It also reports whether any
 * item is modified and writes all items to a CSV file, using the property names of its first item
 * as columns.
 */
using System;
using System.Collections.Generic;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.DataUtilities
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class PropertyComparisonResult : BaseClass
	{
		#region <Enums>

		/// <summary>
		/// Says which way a value should be copied. Clear resets it to None, and no constructor
		/// sets it, so it starts at the enum default None.
		/// </summary>
		public enum CopyDirections
		{
			None,
			NewToOld,
			OldToNew
		}

		#endregion
		#region <Properties>

		private string m_oldPropertyName = "";
		public string OldPropertyName 
		{
			get 
			{
				return m_oldPropertyName;
			}
			set 
			{
				// Every setter below follows this pattern: store the value, flag the item as
				// changed, then notify under the property's own name.
				m_oldPropertyName = value;
				this.Modified = true;
				this.NotifyPropertyChanged("OldPropertyName");
			}
		}

		private string m_oldValue = "";
		public string OldValue 
		{
			get 
			{
				return m_oldValue;
			}
			set 
			{
				m_oldValue = value;
				this.Modified = true;
				this.NotifyPropertyChanged("OldValue");
			}
		}

		private string m_newPropertyName = "";
		public string NewPropertyName 
		{
			get 
			{
				return m_newPropertyName;
			}
			set 
			{
				m_newPropertyName = value;
				this.Modified = true;
				this.NotifyPropertyChanged("NewPropertyName");
			}
		}

		private string m_newValue = "";
		public string NewValue 
		{
			get 
			{
				return m_newValue;
			}
			set 
			{
				m_newValue = value;
				this.Modified = true;
				this.NotifyPropertyChanged("NewValue");
			}
		}

		private bool m_valuesAreDifferent = false;
		public bool ValuesAreDifferent
		{
			get
			{
				return m_valuesAreDifferent;
			}
			set 
			{
				m_valuesAreDifferent = value;
				this.Modified = true;
				this.NotifyPropertyChanged("ValuesAreDifferent");
			}
		}

		private PropertyComparisonResult.CopyDirections m_copyDirection;
		public PropertyComparisonResult.CopyDirections CopyDirection 
		{
			get {return m_copyDirection;}
			set 
			{
				m_copyDirection = value;
				this.Modified = true;
				this.NotifyPropertyChanged("CopyDirection");
			}
		}

		private bool m_object1PropertyMissing = false;
		public bool Object1PropertyMissing
		{
			get
			{
				return m_object1PropertyMissing;
			}
			set 
			{
				m_object1PropertyMissing = value;
				this.Modified = true;
				this.NotifyPropertyChanged("Object1PropertyMissing");
			}
		}


		private bool m_object2PropertyMissing = false;
		public bool Object2PropertyMissing
		{
			get
			{
				return m_object2PropertyMissing;
			}
			set 
			{
				m_object2PropertyMissing = value;
				this.Modified = true;
				this.NotifyPropertyChanged("Object2PropertyMissing");
			}
		}

		#endregion
		#region <Methods - Public>

		public PropertyComparisonResult()
			: base()
		{
		}

		/// <summary>
		/// Fields are assigned directly, so construction raises no change notification and leaves
		/// NewPropertyName empty.
		/// </summary>
		public PropertyComparisonResult(System.String p_oldPropertyName, System.String p_oldValue, System.String p_newValue)
			: base()
		{
			this.m_oldPropertyName = p_oldPropertyName;
			this.m_oldValue = p_oldValue;
			this.m_newValue = p_newValue;
		}

		public PropertyComparisonResult(System.String p_oldPropertyName, System.String p_oldValue, System.String p_newValue, bool p_valuesAreDifferent)
			: base()
		{
			this.m_oldPropertyName = p_oldPropertyName;
			this.m_oldValue = p_oldValue;
			this.m_newValue = p_newValue;
			this.m_valuesAreDifferent = p_valuesAreDifferent;
		}

		public PropertyComparisonResult(System.String p_oldPropertyName, System.String p_oldValue, System.String p_newPropertyName, System.String p_newValue, System.Boolean p_valuesAreDifferent)
			: base()
		{
			this.m_oldPropertyName = p_oldPropertyName;
			this.m_oldValue = p_oldValue;
			this.m_newPropertyName = p_newPropertyName;
			this.m_newValue = p_newValue;
			this.m_valuesAreDifferent = p_valuesAreDifferent;
		}

		public PropertyComparisonResult(System.String p_oldPropertyName, System.String p_oldValue, System.String p_newPropertyName, System.String p_newValue, System.Boolean p_valuesAreDifferent, System.Boolean p_object1PropertyMissing, System.Boolean p_object2PropertyMissing)
			: base()
		{
			this.m_oldPropertyName = p_oldPropertyName;
			this.m_oldValue = p_oldValue;
			this.m_newPropertyName = p_newPropertyName;
			this.m_newValue = p_newValue;
			this.m_valuesAreDifferent = p_valuesAreDifferent;
			this.m_object1PropertyMissing = p_object1PropertyMissing;
			this.m_object2PropertyMissing = p_object2PropertyMissing;
		}

		/// <summary>
		/// Modified is cleared after the fields so the result reads as unchanged.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			this.m_oldPropertyName = "";
			this.m_oldValue = "";
			this.m_newPropertyName = "";
			this.m_newValue = "";
			this.m_valuesAreDifferent = false;
			this.m_copyDirection = Weldetra.Framework.Common.DataUtilities.PropertyComparisonResult.CopyDirections.None;
			this.m_object1PropertyMissing = false;
			this.m_object2PropertyMissing = false;
			this.Modified = false;
		}

		/// <summary>
		/// Copies every field, including CopyDirection and the source's Modified flag, and writes
		/// the fields directly so no change notifications fire.
		/// </summary>
		public override void Assign(BaseClass p_item)
		{
			base.Assign(p_item);

			if (!(p_item is PropertyComparisonResult))
				throw new BaseException("Invalid type of object passed to the assign method.");
			
			PropertyComparisonResult aPropertyComparison = (PropertyComparisonResult)p_item;
			this.m_oldPropertyName = aPropertyComparison.OldPropertyName;
			this.m_oldValue = aPropertyComparison.OldValue;
			this.m_newPropertyName = aPropertyComparison.NewPropertyName;
			this.m_newValue = aPropertyComparison.NewValue;
			this.m_valuesAreDifferent = aPropertyComparison.ValuesAreDifferent;
			this.m_copyDirection = aPropertyComparison.CopyDirection;
			this.m_object1PropertyMissing = aPropertyComparison.Object1PropertyMissing;
			this.m_object2PropertyMissing = aPropertyComparison.Object2PropertyMissing;
			this.Modified = aPropertyComparison.Modified;
		}

		/// <summary>
		/// A clone gets all fields and the Modified flag of the original.
		/// </summary>
		public override object Clone()
		{
			PropertyComparisonResult aClone = new PropertyComparisonResult();
			aClone.Assign(this);
			return aClone;
		}

		public override System.Boolean IsNew()
		{
			// An item counts as new whenever OldPropertyName is empty; for example, one holding
			// only NewPropertyName = "Price" is new.
			if (this.m_oldPropertyName == "")
				return true;

			return false;
		}

		public override System.Boolean IsValid()
		{
			System.Boolean aValidFlag = true;

			// Errors is cleared first so it holds only this call's findings; the check fails only
			// when both property names are empty.
			this.Errors.Clear();

			if ((this.m_oldPropertyName == "") && (this.m_newPropertyName == ""))
			{
				this.Errors.Add(new BaseErrorMessage("Property Name is Required"));
				aValidFlag = false;
			}

			return aValidFlag;
		}

		#endregion
}

	[Serializable()]
	[System.CLSCompliant(true)]
	public class PropertyComparisonResultCollection : BaseGenericCollection<PropertyComparisonResult>
	{
		#region <Methods - Public>

		public PropertyComparisonResultCollection()
			: base()
		{ }

		/// <summary>
		/// A plain assign always deep-copies, so later edits to either collection do not reach the
		/// other.
		/// </summary>
		public void Assign(PropertyComparisonResultCollection p_items)
		{
			this.DeepCopyItems(p_items);
		}



		public void Assign(PropertyComparisonResultCollection p_items, System.Boolean p_preserveReferences, System.Boolean p_shallowCopy)
		{
			// Preserving references wins over the shallow flag: the existing item objects are kept
			// and overwritten from p_items by position.
			if (p_preserveReferences)
				this.RestoreItems(p_items);
			else
			{
				if (p_shallowCopy)
					this.ShallowCopyItems(p_items);
				else
					this.DeepCopyItems(p_items);
			}
		}

		private void DeepCopyItems(PropertyComparisonResultCollection p_items)
		{
			this.Clear();
			PropertyComparisonResult aItem;
			foreach (PropertyComparisonResult aPropertyComparison in p_items)
			{
				aItem = new PropertyComparisonResult();
				aItem.Assign(aPropertyComparison);
				this.Add(aItem);
			}
		}

		/// <summary>
		/// Adds the same objects from p_items, so an edit to an item is seen through both
		/// collections.
		/// </summary>
		private void ShallowCopyItems(PropertyComparisonResultCollection p_items)
		{
			this.Clear();
			foreach (PropertyComparisonResult aPropertyComparison in p_items)
			{
				this.Add(aPropertyComparison);
			}
		}

		private void RestoreItems(PropertyComparisonResultCollection p_items)
		{
			// Restoring copies item by item at matching indexes, so both collections must hold the
			// same count. With 3 here and 2 there, it throws before changing anything.
			if (this.Count != p_items.Count)
				throw new BaseException("Could not restore the items because the two collections differ in size.");

			PropertyComparisonResult aItem;
			PropertyComparisonResult aPropertyComparison;
			for (int aIndex = 0; aIndex <= this.Count - 1; aIndex++)
			{
				aItem = p_items[aIndex];
				aPropertyComparison = this[aIndex];
				aPropertyComparison.Assign(aItem);
			}
		}

		/// <summary>
		/// Returns true as soon as one item is flagged Modified; an empty collection returns false.
		/// </summary>
		public Boolean ItemsModified()
		{
			foreach (PropertyComparisonResult aPropertyComparison in this)
			{
				if (aPropertyComparison.Modified)
					return true;
			}
			return false;
		}

		public virtual void SaveToCSV(string p_fileName, bool p_includeHeader, bool p_overwriteFile)
		{
			PropertyComparisonResult aPropertyComparison = null;

			System.IO.StreamWriter aFile = null;

			List<string> aPropertyNames = null;
			string aPropertyName = "";
			string aPropertyValues = "";
			object aValue = null;
			Type aType = null;
			
			// The existence check runs before the writer opens. The writer is created with append
			// false, so an allowed overwrite replaces the file's contents.
			if (System.IO.File.Exists(p_fileName) && !p_overwriteFile)
				throw new BaseException("File already exists, and overwrite was set to False");

			try
			{
				aFile = new System.IO.StreamWriter(p_fileName, false);

				// With no items, a blank result still supplies the column names, so the file gets
				// just the header when one is asked for.
				if (this.Count == 0)
					aPropertyComparison = new PropertyComparisonResult();
				else
					aPropertyComparison = this[0];

				// Column order comes from the first item and is used for the header and for every
				// row.
				aPropertyNames = aPropertyComparison.GetPropertyNames();

				if (p_includeHeader)
				{
					aPropertyName = "";
					// Names are joined with a comma and a space; for example, names A and B give
					// "A, B".
					foreach (string aPropertyNameTemp in aPropertyNames)
					{
						if (aPropertyName != "")
							aPropertyName += ", ";
						aPropertyName += aPropertyNameTemp;
					}

					aFile.WriteLine(aPropertyName);
				}

				foreach (PropertyComparisonResult aPropertyComparisonTemp in this)
				{
					aPropertyValues = "";
					foreach (string aPropertyNameTemp in aPropertyNames)
					{
						if (aPropertyValues != "")
							aPropertyValues += ", ";
						aValue = aPropertyComparisonTemp.GetPropertyValue(aPropertyNameTemp);
						aType = aPropertyComparisonTemp.GetPropertyType(aPropertyNameTemp);
						// Int32 and Decimal values are written through a parse and ToString round
						// trip without quoting. Every other type has Environment.NewLine sequences
						// removed and is quoted only when needed.
						switch (aType.ToString())
						{
							case "System.Int32":
								aPropertyValues += int.Parse(aValue.ToString()).ToString();
								break;
							case "System.Decimal":
								aPropertyValues += decimal.Parse(aValue.ToString()).ToString();
								break;
							default:
								aPropertyValues += QuoteCsvValue(aValue.ToString().Replace(Environment.NewLine, ""));
								break;
						}
					}

					aFile.WriteLine(aPropertyValues);
				}
			}
			finally
			{
				// The writer is flushed and closed even when writing a row throws.
				if (aFile != null)
				{
					aFile.Flush();
					aFile.Close();
				}
			}
		}

		/// <summary>
		/// A value with no comma and no double quote is written unchanged. Otherwise its quotes are
		/// doubled and the value is wrapped in quotes, so a"b,c becomes "a""b,c".
		/// </summary>
		private static string QuoteCsvValue(string p_value)
		{
			if (p_value.IndexOf(',') < 0 && p_value.IndexOf('"') < 0)
				return p_value;
			return "\"" + p_value.Replace("\"", "\"\"") + "\"";
		}

		#endregion
}
}
