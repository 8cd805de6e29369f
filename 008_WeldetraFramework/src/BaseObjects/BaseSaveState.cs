namespace Weldetra.Framework.BaseObjects
{
    using System;

    [Serializable()]
    [System.CLSCompliant(true)]
    public class BaseSaveState
    {
        private string m_stateName = "";

        private BaseClass m_stateObject = null;

        /// <summary>
        /// Gets or sets the name of the state.
        /// </summary>
        /// <value>The name of the state.</value>
        public string StateName
        {
            get
            {
                return this.m_stateName;
            }

            set
            {
                this.m_stateName = value;
            }
        }

        /// <summary>
        /// Gets or sets the state object.
        /// </summary>
        /// <value>The state object.</value>
        public BaseClass StateObject
        {
            get
            {
                return this.m_stateObject;
            }

            set
            {
                this.m_stateObject = value;
            }
        }

        public BaseSaveState(string p_stateName, BaseClass p_stateObject)
        {
            this.m_stateName = p_stateName;
            this.m_stateObject = p_stateObject;
        }
    }
}
