using System.Collections;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// Walks the collection's name/value pairs and returns each one as a Field, so callers get
    /// field objects, not generic Element objects.
    /// </summary>
    public class FieldEnumerator : ElementBaseEnumerator
    {
        internal FieldEnumerator(ListLabel ll, IDictionary values)
            : base(ll, values)
        {
        }

        /// <summary>
        /// Gets the current element in the collection.
        /// </summary>
        public override Element Current
        {
            // A new Field is built on every read of Current, so two reads return different objects
            // that share the same name and value.
            get { return new Field(m_LL, this.Name, this.Value); }
        }
    }
}
