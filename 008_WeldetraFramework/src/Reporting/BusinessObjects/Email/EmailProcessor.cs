using System;

namespace Weldetra.Framework.Reporting.BusinessObjects.Email
{
	/// <summary>
	/// Event data naming the list for which data is needed.
	/// </summary>
	public class NeedDataEventArg : EventArgs 
	{
		/// <summary>
		/// Empty string with the parameterless constructor. The other constructor stores its
		/// argument as given, null included.
		/// </summary>
		private string m_listName = "";

        /// <summary>
        /// Gets or sets the name of the list.
        /// </summary>
        /// <value>The name of the list.</value>
        public string ListName
		{
			get
			{
				return m_listName;
			}
			set
			{
				m_listName = value;
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="NeedDataEventArg"/> class.
        /// </summary>
        public NeedDataEventArg()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NeedDataEventArg"/> class.
        /// </summary>
        /// <param name="p_listName">Name of the p_list.</param>
        public NeedDataEventArg(string p_listName)
		{
			m_listName = p_listName;
		}
	}
}
