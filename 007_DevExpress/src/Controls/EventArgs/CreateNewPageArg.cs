using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Asks the host to create a new page, optionally opening an object in it.
    /// </summary>
    public class CreateNewPageArg : System.EventArgs
    {
        /// <summary>
        /// Nothing in this class ties an action to Id or to EditObject. The receiving host decides
        /// which one it reads.
        /// </summary>
        public enum CreateActions
        {
            New,
            Open,
            Edit
        }

        /// <summary>
        /// Leaves EditObject null; the object is named only by p_id.
        /// </summary>
        public CreateNewPageArg(Type p_pageType, CreateActions p_createAction, object p_id, object p_additionalData)
        {
            m_pageType = p_pageType;
            m_createAction = p_createAction;
            m_id = p_id;
            m_additionalData = p_additionalData;
        }

        /// <summary>
        /// Leaves Id null. A bare null third argument binds to this overload, because BaseClass is
        /// more specific than object.
        /// </summary>
        public CreateNewPageArg(Type p_pageType, CreateActions p_createAction, BaseClass p_editObject, object p_additionalData)
        {
            m_pageType = p_pageType;
            m_createAction = p_createAction;
            m_editObject = p_editObject;
            m_additionalData = p_additionalData;
        }

        private Type m_pageType;

        /// <summary>
        /// The type of page to create.
        /// </summary>
        public Type PageType
        {
            get { return m_pageType; }
            set { m_pageType = value; }
        }

        private CreateActions m_createAction;

        /// <summary>
        /// What the new page does with the object.
        /// </summary>
        public CreateActions CreateAction
        {
            get { return m_createAction; }
            set { m_createAction = value; }
        }

        private object m_id;

        /// <summary>
        /// The identifier of the object to open.
        /// </summary>
        public object Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// Each constructor fills only one of Id and EditObject. The setters still allow both or
        /// neither to be set.
        /// </summary>
        private BaseClass m_editObject;

        /// <summary>
        /// The object to open.
        /// </summary>
        public BaseClass EditObject
        {
            get { return m_editObject; }
            set { m_editObject = value; }
        }

        private object m_additionalData;

        /// <summary>
        /// Extra data handed to the new page.
        /// </summary>
        public object AdditionalData
        {
            get { return m_additionalData; }
            set { m_additionalData = value; }
        }
    }
}
