// Stand-in for the native report engine and its binding: the engine is a native Windows program
// that can't run here. It keeps the job's state for real and answers with the engine's status
// codes, which LLException.CheckReturn turns into the typed exceptions.
using System;
using System.Collections.Specialized;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// The engine job of a <see cref="ListLabel"/>: its fields, its language and the LLXBase
    /// through which it walks the designer functions and objects.
    /// </summary>
    public class LlCore
    {
        private OrderedDictionary m_Fields = new OrderedDictionary();
        private LlLanguage m_Language;
        private LLXBase m_Extension;
        private string[] m_Layout = null;

        /// <summary>
        /// Sets the language of the job.
        /// </summary>
        public void LlSetLanguage(LlLanguage language)
        {
            this.m_Language = language;
        }

        /// <summary>
        /// Hands the job the enumeration of designer functions and objects.
        /// </summary>
        public void LlSetExtension(LLXBase extension)
        {
            this.m_Extension = extension;
        }

        /// <summary>
        /// Empties the job's fields.
        /// </summary>
        public void LlDefineFieldStart()
        {
            this.m_Fields.Clear();
        }

        public void LlDefineField(string name, string value)
        {
            this.m_Fields[name] = value;
        }

        public void LlDefineFieldExt(string name, string value, LlFieldType type)
        {
            this.m_Fields[name] = value;
        }

        public void LlDefineFieldExtHandle(string name, IntPtr handle, LlFieldType type)
        {
            this.m_Fields[name] = handle.ToString();
        }

        /// <summary>
        /// Whether the layout being printed names the field.
        /// </summary>
        public bool LlPrintIsFieldUsed(string name)
        {
            return LLException.CheckReturn(this.PrintIsFieldUsed(name)) == 1;
        }

        private int PrintIsFieldUsed(string name)
        {
            if (this.m_Layout == null)
                return (int)LlReturn.LL_ERR_PRINTING_JOB;
            if (!this.m_Fields.Contains(name))
                return (int)LlReturn.LL_ERR_UNKNOWN_VARORFIELD;
            return Array.IndexOf(this.m_Layout, name) >= 0 ? 1 : 0;
        }
    }
}
