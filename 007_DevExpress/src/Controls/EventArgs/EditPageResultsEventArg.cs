using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// The result of editing an object on a page.
    /// </summary>
    public class EditPageResultsEventArg : System.EventArgs
    {
        /// <summary>
        /// Saved, Cancelled and Deleted are the only outcomes a handler has to tell apart.
        /// </summary>
        public enum Results
        {
            Saved,
            Cancelled,
            Deleted
        }

        /// <summary>
        /// Both objects are stored as the references passed in; this constructor copies neither.
        /// </summary>
        public EditPageResultsEventArg(Results p_result, BaseClass p_editObject, BaseClass p_originalObject)
        {
            m_result = p_result;
            m_editObject = p_editObject;
            m_originalObject = p_originalObject;
        }

        private Results m_result;

        /// <summary>
        /// How the edit ended.
        /// </summary>
        public Results Result
        {
            get { return m_result; }
            set { m_result = value; }
        }

        private BaseClass m_editObject;

        /// <summary>
        /// The edited object.
        /// </summary>
        public BaseClass EditObject
        {
            get { return m_editObject; }
            set { m_editObject = value; }
        }

        /// <summary>
        /// Nothing here requires OriginalObject to be a different instance from EditObject.
        /// </summary>
        private BaseClass m_originalObject;

        /// <summary>
        /// The object as it was before the edit.
        /// </summary>
        public BaseClass OriginalObject
        {
            get { return m_originalObject; }
            set { m_originalObject = value; }
        }
    }
}
