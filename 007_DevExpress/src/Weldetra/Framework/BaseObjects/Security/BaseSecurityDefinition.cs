using System;

namespace Weldetra.Framework.BaseObjects.Security
{
    /// <summary>
    /// The security entry a page is registered under.
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public class BaseSecurityDefinition : BaseClass
    {
        private bool[] m_usedSecurityFlags = new bool[7];

        /// <summary>
        /// Notes which of the seven security rights the page makes use of.
        /// </summary>
        public void SetUsedSecurityFlags(bool p_flag1, bool p_flag2, bool p_flag3, bool p_flag4, bool p_flag5, bool p_flag6, bool p_flag7)
        {
            // Index 0 holds p_flag1 and so on. A new array replaces the old one, so no earlier
            // flag survives.
            m_usedSecurityFlags = new bool[] { p_flag1, p_flag2, p_flag3, p_flag4, p_flag5, p_flag6, p_flag7 };
        }

        public override object Clone()
        {
            // BaseClass.Assign copies neither the flags nor the ObjectID, so the clone starts with
            // all seven flags false.
            BaseSecurityDefinition r_item = new BaseSecurityDefinition();
            r_item.Assign(this);
            return r_item;
        }

        public override bool IsNew()
        {
            return true;
        }

        public override bool IsValid()
        {
            return true;
        }
    }
}
