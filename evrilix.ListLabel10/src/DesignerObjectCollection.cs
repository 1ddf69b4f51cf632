using System.Collections;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// Collection of designer objects that the library's caller hands in.
    /// </summary>
    public class DesignerObjectCollection : System.Collections.CollectionBase
    {
        ListLabel m_Parent;

        internal DesignerObjectCollection(ListLabel parent)
        {
            m_Parent = parent;
        }

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Add(ILLXObject value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Returns the enumerator for the DesignerObjectCollection.
        /// </summary>
        /// <returns></returns>
        public DesignerObjectEnumerator GetEnumerator()
        {
            return new DesignerObjectEnumerator(this);
        }

        /// <summary>
        /// Enumerator class for the DesignerObjectCollection.
        /// </summary>
        public class DesignerObjectEnumerator : IEnumerator
        {
            private System.Collections.IEnumerator baseEnumerator;

            internal DesignerObjectEnumerator(DesignerObjectCollection mappings)
            {
                this.baseEnumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            public ILLXObject Current
            {
                get
                {
                    return (ILLXObject)(this.baseEnumerator.Current);
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return this.baseEnumerator.Current;
                }
            }

            public bool MoveNext()
            {
                return this.baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                this.baseEnumerator.Reset();
            }
        }
    }
}
