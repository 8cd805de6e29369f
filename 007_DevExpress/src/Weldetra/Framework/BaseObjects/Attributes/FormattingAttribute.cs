using System;
using Weldetra.Framework.Common.ExtensionMethods;

namespace Weldetra.Framework.BaseObjects.Attributes
{
    /// <summary>
    /// How the text of a property is formatted by its editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FormattingAttribute : Attribute
    {
        private StringExtensionMethods.FormatTypes m_formattingType;

        /// <summary>
        /// The format kind is fixed where the property is declared; an editor reads it back through
        /// FormattingType.
        /// </summary>
        public FormattingAttribute(StringExtensionMethods.FormatTypes p_formattingType)
        {
            m_formattingType = p_formattingType;
        }

        public StringExtensionMethods.FormatTypes FormattingType
        {
            get { return m_formattingType; }
        }
    }
}
