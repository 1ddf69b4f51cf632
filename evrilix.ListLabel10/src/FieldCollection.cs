using System;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// A collection of fields which are available in a List &amp; Label report. A field collection
    /// is strongly typed, providing all factory methods for a <see cref="Field"/> instance. 
    /// </summary>
    public class FieldCollection : ElementBaseCollection
    {
        /// <summary>
        /// A collection of fields which are available in a List &amp; Label report. A field collection
        /// is strongly typed, providing all factory methods for a <see cref="Field"/> instance. 
        /// </summary>
        /// <param name="ll"><see cref="ListLabel"/></param>
        public FieldCollection(ListLabel ll)
            : base(ll)
        {
        }

        /// <summary>
        /// Returns an enumerator for a field collection.
        /// </summary>
        /// <returns></returns>
        public override ElementBaseEnumerator GetEnumerator()
        {
            // The enumerator gets this collection's m_Values directly. Changing the collection
            // while enumerating it may therefore affect the enumeration in progress.
            return new FieldEnumerator(this.m_LL, this.m_Values);
        }

        /// <summary>
        /// Removes all fields from the collection.
        /// </summary>
        public override void Clear()
        {
            // LlDefineFieldStart is called first to clear the engine's field list, and only then
            // is the managed list emptied. If base.Clear ran without it, the engine would keep
            // serving fields that the collection no longer lists.
            m_LL.Core.LlDefineFieldStart();
            base.Clear();
        }

        /// <summary>
        /// Defines the field only in the native engine; this override does not touch m_Values.
        /// </summary>
        protected override void DefineElement(string name, string value)
        {
            m_LL.Core.LlDefineField(name, value);
        }

        /// <summary>
        /// Same as the override above, but also passes the field type lPara to the engine.
        /// </summary>
        protected override void DefineElement(string name, string value, LlFieldType lPara)
        {
            m_LL.Core.LlDefineFieldExt(name, value, lPara);
        }

        /// <summary>
        /// Passes a native handle instead of a text value; the field type tells the engine how to
        /// interpret that handle.
        /// </summary>
        protected override void DefineElement(string name, IntPtr value, LlFieldType lPara)
        {
            m_LL.Core.LlDefineFieldExtHandle(name, value, lPara);
        }
    }
}
