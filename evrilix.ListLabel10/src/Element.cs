using System;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// Base of the named values that a ListLabel hands to the engine, such as a <see cref="Field"/>.
    /// </summary>
    public abstract class Element
    {
        protected ListLabel m_LL;
        protected string m_Name;
        protected Object m_Value;

        internal Element(ListLabel ll, string name, Object value)
        {
            this.m_LL = ll;
            this.m_Name = name;
            this.m_Value = value;
        }

        /// <summary>
        /// Name of the element.
        /// </summary>
        public string Name
        {
            get { return this.m_Name; }
        }

        /// <summary>
        /// Value of the element.
        /// </summary>
        public Object Value
        {
            get { return this.m_Value; }
        }

        /// <summary>
        /// Checks whether the element is used by the current layout.
        /// </summary>
        public abstract bool IsUsed();
    }
}
