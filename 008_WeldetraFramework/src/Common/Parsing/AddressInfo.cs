using System;

using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Parsing
{
    /// <summary>
    /// This class stores parsed Address information for the client.
    /// </summary>
    public class AddressInfo : BaseClass
    {
        #region Fields

        /// <summary>
        /// These start values are the same ones Clear restores, so a new instance and a cleared one
        /// hold identical field values.
        /// </summary>
        private int m_number = 0;
        private string m_numberSuffix = "";
        private string m_direction = "";
        private string m_streetName = "";
        private string m_suffix = "";
        private string m_postDirection = "";
        private string m_unitType = "";
        private string m_unit = "";
        private string m_parcelID = "";
        private string m_fullUnitName = "";
        private string m_fullSuffixName = "";
        private string m_fullDirectionName = "";
        private string m_formattedAddress = "";

        #endregion

        #region Property Overrides

        /// <summary>
        /// Gets or sets the Direction (DIRECTIONAL PREFIX) e.g. North, South, SE, and E
        /// </summary>
        public string FullDirectionName
        {
            get { return m_fullDirectionName; }
            set
            {
                // Unlike the other setters, the Full*Name setters have no equality check, so
                // assigning the current value still sets Modified and raises the notification. The
                // abbreviation setters also write these fields directly without raising a
                // notification for them.
                m_fullDirectionName = value;
                Modified = true;
                NotifyPropertyChanged("FullDirectionName");
            }
        }

        /// <summary>
        /// Gets or sets the Suffix (STREET SUFFIX) e.g. Avenue, Boulevard, Circle, and Drive
        /// </summary>
        public string FullSuffixName
        {
            get { return m_fullSuffixName; }
            set
            {
                m_fullSuffixName = value;
                Modified = true;
                NotifyPropertyChanged("FullSuffixName");
            }
        }

        /// <summary>
        /// Gets or sets the UnitType (SECONDARY UNIT IDENTIFIER) e.g. # Apt* Stes* Spc* Bldg, etc.
        /// </summary>
        public string FullUnitName
        {
            get { return m_fullUnitName; }
            set
            {
                m_fullUnitName = value;
                Modified = true;
                NotifyPropertyChanged("FullUnitName");
            }
        }

        /// <summary>
        /// Gets or sets the Number (ADDRESS RANGE HIGH) e.g. 123 E ACME RD # 3, 123 ACME RD SUITE 3, 123C ACME RD UNIT A, 123C ACME RD# 3
        /// </summary>
        public int Number
        {
            get { return m_number; }
            set
            {
                // Assigning the current value returns here, so it neither marks the object
                // modified nor raises PropertyChanged. The same guard precedes every setter below.
                if (m_number == value)
                {
                    return;
                }

                m_number = value;
                this.Modified = true;
                NotifyPropertyChanged("Number");
            }
        }

        /// <summary>
        /// Gets or sets the NumberSuffix (HOUSENUM, HOUSESUF) e.g. 123A W MAIN ST, 123A01 W MAIN ST, 123aA W MAIN ST
        /// </summary>
        public string NumberSuffix
        {
            get { return m_numberSuffix; }
            set
            {
                if (m_numberSuffix == value)
                {
                    return;
                }

                m_numberSuffix = value;
                this.Modified = true;
                NotifyPropertyChanged("NumberSuffix");
            }
        }

        /// <summary>
        /// Gets or sets the Direction (DIRECTIONAL PREFIX) e.g. North, South, SE, and E
        /// </summary>
        public string Direction
        {
            get { return m_direction; }
            set
            {
                if (m_direction == value)
                {
                    return;
                }

                m_direction = value;
                // The full name is derived before the change is flagged. An abbreviation with no
                // match leaves the previous full name in place, so "N" followed by "X" keeps
                // "North".
                SetDirectionFullName(value);
                this.Modified = true;
                NotifyPropertyChanged("Direction");
            }
        }

        /// <summary>
        /// Gets or sets the StreetName (STREET NAME) e.g. Main, Tzinap, Blackwater M River
        /// </summary>
        public string StreetName
        {
            get { return m_streetName; }
            set
            {
                if (m_streetName == value)
                {
                    return;
                }

                m_streetName = value;
                this.Modified = true;
                NotifyPropertyChanged("StreetName");
            }
        }

        /// <summary>
        /// Gets or sets the Suffix (STREET SUFFIX) e.g. Avenue, Boulevard, Circle, and Drive
        /// </summary>
        public string Suffix
        {
            get { return m_suffix; }
            set
            {
                if (m_suffix == value)
                {
                    return;
                }

                m_suffix = value;
                // The suffix gets the same derivation; for example, "BLVD" sets FullSuffixName to
                // "Boulevard".
                SetSuffixFullName(value);
                this.Modified = true;
                NotifyPropertyChanged("Suffix");
            }
        }

        /// <summary>
        /// Gets or sets the PostDirection (DIRECTIONAL SUFFIX) e.g. North, South, SE, and E
        /// </summary>
        public string PostDirection
        {
            get { return m_postDirection; }
            set
            {
                if (m_postDirection == value)
                {
                    return;
                }

                // PostDirection has no full-name counterpart and is stored as given.
                m_postDirection = value;
                this.Modified = true;
                NotifyPropertyChanged("PostDirection");
            }
        }

        /// <summary>
        /// Gets or sets the UnitType (SECONDARY UNIT IDENTIFIER) e.g. # Apt* Stes* Spc* Bldg, etc.
        /// </summary>
        public string UnitType
        {
            get { return m_unitType; }
            set
            {
                if (m_unitType == value)
                {
                    return;
                }

                m_unitType = value;
                // The unit type gets the same derivation, and only the listed codes change
                // FullUnitName.
                SetUnitFullName(value);
                this.Modified = true;
                NotifyPropertyChanged("UnitType");
            }
        }

        /// <summary>
        /// Gets or sets the Unit
        /// </summary>
        public string Unit
        {
            get { return m_unit; }
            set
            {
                if (m_unit == value)
                {
                    return;
                }

                m_unit = value;
                this.Modified = true;
                NotifyPropertyChanged("Unit");
            }
        }

        /// <summary>
        /// Gets or sets the ParcelID
        /// </summary>
        public string ParcelID
        {
            get { return m_parcelID; }
            set
            {
                if (m_parcelID == value)
                {
                    return;
                }

                m_parcelID = value;
                this.Modified = true;
                NotifyPropertyChanged("ParcelID");
            }
        }

        /// <summary>
        /// Gets or sets the formatted version of the address.
        /// </summary>
        public string FormattedAddress
        {
            get { return m_formattedAddress; }
            set
            {
                if (m_formattedAddress == value)
                {
                    return;
                }

                m_formattedAddress = value;
                this.Modified = true;
                NotifyPropertyChanged("FormattedAddress");
            }
        }




        #endregion

        public AddressInfo()
        {
        }

        #region BaseClass Property Overrides

        /// <summary>
        /// Clears all the property values that are set.
        /// </summary>
        public override void Clear()
        {
            // The base state is reset first. The fields are then written directly, bypassing the
            // setters, so this method raises no change notifications and does not set Modified
            // itself.
            base.Clear();
            m_number = 0;
            m_numberSuffix = System.String.Empty;
            m_direction = System.String.Empty;
            m_streetName = System.String.Empty;
            m_suffix = System.String.Empty;
            m_postDirection = System.String.Empty;
            m_unitType = System.String.Empty;
            m_unit = System.String.Empty;
            m_parcelID = System.String.Empty;
            m_fullUnitName = System.String.Empty;
            m_fullSuffixName = System.String.Empty;
            m_fullDirectionName = System.String.Empty;
            m_formattedAddress = System.String.Empty;
        }

        /// <summary>
        /// Overridden to provide custom functionality for the AddressInfo class.
        /// </summary>
        /// <returns>A new AddressInfo class with matching values.</returns>
        public override object Clone()
        {
            // The copy is filled through Assign on a fresh instance and returned as object, so
            // callers cast it back to AddressInfo.
            AddressInfo NewClass = new AddressInfo();
            NewClass.Assign(this);
            return NewClass;
        }

        /// <summary>
        /// Determines if all values are not set to their "empty" values.
        /// </summary>
        /// <returns>True of none of the values are set.</returns>
        public override bool IsNew()
        {
            // This returns true for every instance, whatever the field values.
            return true;
        }

        /// <summary>
        /// Determines of the values that are assigned to the properties are acceptable.
        /// </summary>
        /// <returns>True if values are acceptable.</returns>
        public override bool IsValid()
        {
            bool bIsValid = true;
            // Errors is emptied first so each call reports only the current problems. No check
            // returns early, so every missing required field gets its own message.
            Errors.Clear();

            // Test if the AddressNumber is valid
            if (m_number == 0)
            {
                Errors.Add(new BaseErrorMessage("Number is Required"));
                bIsValid = false;
            }

            // Test if the DirectionPrefix is valid
            if (m_direction == "")
            {
                Errors.Add(new BaseErrorMessage("Direction is Required"));
                bIsValid = false;
            }

            // Test if the FullStreetName is valid
            if (m_streetName == "")
            {
                Errors.Add(new BaseErrorMessage("Street Name is Required"));
                bIsValid = false;
            }

            return bIsValid;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Keys match exactly and case-sensitively. Padded forms such as " APT. " match only with
        /// those exact spaces and dots. There is no default branch, so other values keep the
        /// previous full unit name.
        /// </summary>
        private void SetUnitFullName(string p_unit)
        {
            switch (p_unit)
            {
                case " #":
                case "#":
                    m_fullUnitName = "#";
                    break;
                case " APT. ":
                case "APT":
                    m_fullUnitName = "Apartment";
                    break;
                case " BLD ":
                case "BLDG":
                    m_fullUnitName = "Building";
                    break;
                case " UNIT ":
                case "UNIT":
                    m_fullUnitName = "Unit";
                    break;
                case " SPACE ":
                case "SPC":
                    m_fullUnitName = "Space";
                    break;
                case " LOT ":
                case "LOT":
                    m_fullUnitName = "Lot";
                    break;
                case " SUITE ":
                case "STE":
                    m_fullUnitName = "Suite";
                    break;
            }
        }

        /// <summary>
        /// Only upper-case codes match, so "Ave" leaves FullSuffixName unchanged while "AVE" gives
        /// "Avenue". Several codes share one full name, such as "ST", "STR", "STRT" and "STREET".
        /// </summary>
        private void SetSuffixFullName(string p_suffix)
        {
            switch (p_suffix)
            {
                case "AVENUE":
                case "AVE":
                case "AV":
                    m_fullSuffixName = "Avenue";
                    break;
                case "BOULEVARD":
                case "BLVD":
                    m_fullSuffixName = "Boulevard";
                    break;
                case "CIRCLE":
                case "CIR":
                case "CIRL":
                    m_fullSuffixName = "Circle";
                    break;
                case "COURT":
                case "CT":
                case "CRT":
                    m_fullSuffixName = "Court";
                    break;
                case "CV":
                    m_fullSuffixName = "Cove";
                    break;
                case "CANYON":
                case "CYN":
                    m_fullSuffixName = "Canyon";
                    break;
                case "DRIVE":
                case "DR":
                case "DRV":
                    m_fullSuffixName = "Drive";
                    break;
                case "FREEWAY":
                case "FWY":
                    m_fullSuffixName = "Freeway";
                    break;
                case "HIGHWAY":
                case "HWY":
                    m_fullSuffixName = "Highway";
                    break;
                case "LANE":
                case "LN":
                    m_fullSuffixName = "Lane";
                    break;
                case "LP":
                case "LOOP":
                    m_fullSuffixName = "Loop";
                    break;
                case "PS":
                case "PASS":
                    m_fullSuffixName = "Pass";
                    break;
                case "PARKWAY":
                case "PKWY":
                    m_fullSuffixName = "Parkway";
                    break;
                case "PLACE":
                case "PL":
                case "PLC":
                    m_fullSuffixName = "Place";
                    break;
                case "PLAZA":
                case "PLZ":
                    m_fullSuffixName = "Plaza";
                    break;
                case "POINT":
                case "PT":
                    m_fullSuffixName = "Point";
                    break;
                case "ROAD":
                case "RD":
                    m_fullSuffixName = "Road";
                    break;
                case "RIDGE":
                case "RDG":
                    m_fullSuffixName = "Ridge";
                    break;
                case "RN":
                case "RUN":
                    m_fullSuffixName = "Run";
                    break;
                case "STREET":
                case "ST":
                case "STRT":
                case "STR":
                    m_fullSuffixName = "Street";
                    break;
                case "TERRACE":
                case "TER":
                    m_fullSuffixName = "Terrace";
                    break;
                case "TRAIL":
                case "TRL":
                    m_fullSuffixName = "Trail";
                    break;
                case "WY":
                case "WAY":
                    m_fullSuffixName = "Way";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Matching is upper-case only here as well. "NO" and "SO" map to North and South, and
        /// compass pairs expand to two words, so "NW" becomes "North West".
        /// </summary>
        private void SetDirectionFullName(string p_direction)
        {
            switch (p_direction)
            {
                case "EAST":
                case "E":
                    m_fullDirectionName = "East";
                    break;
                case "NO":
                case "N":
                case "NORTH":
                    m_fullDirectionName = "North";
                    break;
                case "NORTHWEST":
                case "NW":
                    m_fullDirectionName = "North West";
                    break;
                case "NORTHEAST":
                case "NE":
                    m_fullDirectionName = "North East";
                    break;
                case "SO":
                case "S":
                case "SOUTH":
                    m_fullDirectionName = "South";
                    break;
                case "SOUTHWEST":
                case "SW":
                    m_fullDirectionName = "South West";
                    break;
                case "SOUTHEAST":
                case "SE":
                    m_fullDirectionName = "South East";
                    break;
                case "WEST":
                case "W":
                    m_fullDirectionName = "West";
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
