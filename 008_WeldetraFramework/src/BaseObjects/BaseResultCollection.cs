/*
 * Holds BaseResult objects and can replace its contents with copies of another collection's
 * results.
 */
namespace Weldetra.Framework.BaseObjects
{
    using System;

    [Serializable()]
    [System.CLSCompliant(true)]
    public class BaseResultCollection : BaseGenericCollection<BaseResult>
    {
        public BaseResultCollection()
        {
            
        }

        public void Assign(BaseResultCollection p_items)
        {
            BaseResult tempResult;

            this.Clear();

            foreach (BaseResult tempSourceResult in p_items)
            {
                // Each source result is copied through Assign into a new BaseResult, so the two
                // collections hold distinct objects.
                tempResult = new BaseResult();
                tempResult.Assign(tempSourceResult);

                this.Add(tempResult);
            }
        }
    }
}
