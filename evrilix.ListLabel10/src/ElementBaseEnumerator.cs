using System;
using System.Collections;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// Base of an enumerator over a collection's name/value pairs; the derived enumerator builds
    /// the element for the current pair.
    /// </summary>
    public abstract class ElementBaseEnumerator : IEnumerator
    {
        protected ListLabel m_LL;
        private IDictionaryEnumerator m_Enumerator;

        protected ElementBaseEnumerator(ListLabel ll, IDictionary values)
        {
            this.m_LL = ll;
            this.m_Enumerator = values.GetEnumerator();
        }

        /// <summary>
        /// Name of the current entry.
        /// </summary>
        protected string Name
        {
            get { return (string)this.m_Enumerator.Key; }
        }

        /// <summary>
        /// Value of the current entry.
        /// </summary>
        protected Object Value
        {
            get { return this.m_Enumerator.Value; }
        }

        /// <summary>
        /// Gets the current element in the collection.
        /// </summary>
        public abstract Element Current
        {
            get;
        }

        object IEnumerator.Current
        {
            get { return this.Current; }
        }

        /// <summary>
        /// Advances to the next entry.
        /// </summary>
        public bool MoveNext()
        {
            return this.m_Enumerator.MoveNext();
        }

        /// <summary>
        /// Moves before the first entry.
        /// </summary>
        public void Reset()
        {
            this.m_Enumerator.Reset();
        }
    }
}
