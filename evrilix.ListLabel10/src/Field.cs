using System;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// List &amp; Label field object.
    /// </summary>
    public class Field : Element
    {
        internal Field(ListLabel ll, string name, Object value)
            : base(ll, name, value)
        {
        }

        /// <summary>
        /// Checks whether a field is used while printing (strictly speaking: while defining 
        /// the table, card or group header/footer content).
        /// </summary>
        /// <returns><b>true</b> if the field is used; <b>false</b> otherwise.</returns>
        public override bool IsUsed()
        {
            // Asks the engine whether the current layout uses this field, looking it up by name.
            // The answer comes only from the engine.
            return m_LL.Core.LlPrintIsFieldUsed(this.m_Name);
        }
    }
}
