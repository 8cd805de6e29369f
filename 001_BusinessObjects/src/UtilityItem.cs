using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    #region UtilityItem
    
    /// <summary>
    /// Describes a utility by name, type, path, command-line parameters and two output flags.
    /// </summary>
    [CLSCompliant(true)]
    [Serializable()]
    public class UtilityItem : BaseClass
    {

		#region Properties


        /// <summary>
        /// Each flag's field sits above the other flag's property. _OutputIsHtml backs OutputIsHtml
        /// below, and _CaptureOutput backs CaptureOutput above it. Fields and properties pair by
        /// name, not by position.
        /// </summary>
        private bool _OutputIsHtml = false;
        [DataMember()]
        public bool CaptureOutput
        {
            get { return _CaptureOutput; }
            set
            {
                _CaptureOutput = value;
                this.Modified = true;
                NotifyPropertyChanged("CaptureOutput");
            }
        }
        private bool _CaptureOutput = true;
        [DataMember()]
        public bool OutputIsHtml
        {
            get { return _OutputIsHtml; }
            set
            {
                _OutputIsHtml = value;
                this.Modified = true;
                NotifyPropertyChanged("OutputIsHtml");
            }
        }
        private string _UtilityType = "";
        [DataMember()]
        public string UtilityType
        {
            get { return _UtilityType; }
            set
            {
                _UtilityType = value;
                this.Modified = true;
                NotifyPropertyChanged("UtilityType");
            }
        }
        private string _UtilityName = "";
        [DataMember()]
        public string UtilityName
        {
            get { return _UtilityName; }
            set
            {
                _UtilityName = value;
                this.Modified = true;
                NotifyPropertyChanged("UtilityName");
            }
        }
        private string _PathToUtility = "";
        [DataMember()]
        public string PathToUtility
        {
            get { return _PathToUtility; }
            set
            {
                _PathToUtility = value;
                this.Modified = true;
                NotifyPropertyChanged("PathToUtility");
            }
        }
        private string _CommandLineParameters = "";
        [DataMember()]
        public string CommandLineParameters
        {
            get { return _CommandLineParameters; }
            set
            {
                _CommandLineParameters = value;
                this.Modified = true;
                NotifyPropertyChanged("CommandLineParameters");
            }
        }

		#endregion


		#region Standard Class Functions


        /// <summary>
        /// Clears all fields for this instance.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            // Clear the properties
            _UtilityType = "";
            _CommandLineParameters = "";
            _PathToUtility = "";
            _UtilityName = "";
            // Capture defaults to on and HTML to off, the same as the field initializers, so a
            // cleared item matches a new one.
            _CaptureOutput = true;
            _OutputIsHtml = false;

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

            // Null also fails this test, so it ends in BaseException.
            if (!(p_item is UtilityItem))
            {
                throw new BaseException("You can not assign a different class to this instance.");
            }

            // Now we can set the values...
            _UtilityType = ((UtilityItem)p_item).UtilityType;
            _CommandLineParameters = ((UtilityItem)p_item).CommandLineParameters;
            _PathToUtility = ((UtilityItem)p_item).PathToUtility;
            _UtilityName = ((UtilityItem)p_item).UtilityName;
            _CaptureOutput = ((UtilityItem)p_item).CaptureOutput;
            _OutputIsHtml = ((UtilityItem)p_item).OutputIsHtml;
            // The field writes bypass the setters, so the copy's flag comes only from the source.
            this.Modified = p_item.Modified;
            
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

        #endregion	// Standard Class Functions


        #region Standard Collection Functions

        // There are no standard collection functions because this is a standalone entity.


        #endregion	// Standard Collection Functions
        
		#region Initialization

        /// <summary>
        /// Default constructor for UtilityItemClass.
        /// </summary>
        public UtilityItem()
        {
        }

        #endregion

        #region Override

        /// <summary>
        /// A fresh instance filled via Assign. Every field is a string or bool, so nothing mutable
        /// is shared with this one, and the Modified flag is carried over.
        /// </summary>
        public override object Clone()
        {
            // Generate a new instance
            UtilityItem result = new UtilityItem();
            // Assign our values
            result.Assign(this);
            // Return the results
            return result;
        }

        #endregion
    }
	#endregion
}
