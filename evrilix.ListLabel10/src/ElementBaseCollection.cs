using System;
using System.Collections;
using System.Collections.Specialized;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// Base of a collection of elements: keeps each name's value in the order added and defines
    /// the element in the engine through the derived collection.
    /// </summary>
    public abstract class ElementBaseCollection
    {
        protected ListLabel m_LL;
        protected IDictionary m_Values = new OrderedDictionary();

        protected ElementBaseCollection(ListLabel ll)
        {
            this.m_LL = ll;
        }

        /// <summary>
        /// Returns an enumerator for the collection.
        /// </summary>
        public abstract ElementBaseEnumerator GetEnumerator();

        /// <summary>
        /// Removes all elements from the collection.
        /// </summary>
        public virtual void Clear()
        {
            this.m_Values.Clear();
        }

        /// <summary>
        /// Adds an element with a text value.
        /// </summary>
        public void Add(string name, string value)
        {
            this.m_Values[name] = value;
            this.DefineElement(name, value);
        }

        /// <summary>
        /// Adds an element with a text value of the given field type.
        /// </summary>
        public void Add(string name, string value, LlFieldType fieldType)
        {
            this.m_Values[name] = value;
            this.DefineElement(name, value, fieldType);
        }

        /// <summary>
        /// Adds an element whose value is a native handle of the given field type.
        /// </summary>
        public void Add(string name, IntPtr value, LlFieldType fieldType)
        {
            this.m_Values[name] = value;
            this.DefineElement(name, value, fieldType);
        }

        protected abstract void DefineElement(string name, string value);

        protected abstract void DefineElement(string name, string value, LlFieldType lPara);

        protected abstract void DefineElement(string name, IntPtr value, LlFieldType lPara);
    }
}
