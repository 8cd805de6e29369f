/*
 * Keeps a template document as a byte array on the framework's BaseClass, keeps the Modified flag
 * in step with it, and gives Clear, Assign and Clone their own copy of the bytes.
 */
using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.DeveloperExpress.BusinessObjects
{
    /// <summary>
    /// A text template: a mail-merge document that is filled from a data set.
    /// </summary>
    [Serializable]
    public class TextTemplate : BaseClass
    {
        private byte[] m_templateData = null;

        /// <summary>
        /// The document of the template, null while there is none.
        /// </summary>
        public byte[] TemplateData
        {
            get { return m_templateData; }
            // Any assignment marks the object modified and raises the change notification, even
            // when it is the same array or null.
            set { m_templateData = value; Modified = true; NotifyPropertyChanged("TemplateData"); }
        }

        public override void Clear()
        {
            base.Clear();
            m_templateData = null;
            Modified = false;
        }

        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);
            if (!(p_item is TextTemplate))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }
            byte[] _Data = ((TextTemplate)p_item).TemplateData;
            // Cloning the array gives this object its own bytes, so later changes to the source's
            // array do not show through here; a null source stays null.
            m_templateData = _Data == null ? null : (byte[])_Data.Clone();
            Modified = p_item.Modified;
        }

        public override object Clone()
        {
            TextTemplate r_item = new TextTemplate();
            r_item.Assign(this);
            return r_item;
        }

        public override bool IsNew()
        {
            // Only null counts as new, so an empty array already makes the template not new.
            return m_templateData == null;
        }

        public override bool IsValid()
        {
            return true;
        }
    }
}
