using System;

namespace Weldetra.Framework.BaseObjects.Security
{
    /// <summary>
    /// The security entry a page is registered under.
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public class BaseSecurityDefinition : BaseClass
    {
        public override object Clone()
        {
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
