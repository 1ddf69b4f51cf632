using System.ComponentModel;
using System.Data;
using System.Drawing.Design;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// The report component: holds the fields, designer functions and objects and the data source
    /// of a report, and the engine job they are handed to.
    /// </summary>
    public class ListLabel : Component
    {
        private LlCore m_Core = new LlCore();
        private FieldCollection m_Fields;
        private DesignerFunctionCollection m_DesignerFunctions;
        private DesignerObjectCollection m_DesignerObjects;
        private LlLanguage m_Language;
        private object m_DataSource = null;
        private string m_DataMember = string.Empty;

        /// <summary>
        /// Initializes a new instance of the ListLabel class with a German engine job.
        /// </summary>
        public ListLabel()
            : this(LlLanguage.German)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ListLabel class with an engine job in the given language.
        /// </summary>
        public ListLabel(LlLanguage language)
        {
            this.m_Fields = new FieldCollection(this);
            this.m_DesignerFunctions = new DesignerFunctionCollection(this);
            this.m_DesignerObjects = new DesignerObjectCollection(this);
            this.Language = language;
            this.m_Core.LlSetExtension(new LLXBase(this));
        }

        /// <summary>
        /// The engine job.
        /// </summary>
        public LlCore Core
        {
            get { return this.m_Core; }
        }

        /// <summary>
        /// The fields of the report.
        /// </summary>
        public FieldCollection Fields
        {
            get { return this.m_Fields; }
        }

        /// <summary>
        /// The functions offered in the designer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DesignerFunctionCollection DesignerFunctions
        {
            get { return this.m_DesignerFunctions; }
        }

        /// <summary>
        /// The objects offered in the designer.
        /// </summary>
        public DesignerObjectCollection DesignerObjects
        {
            get { return this.m_DesignerObjects; }
        }

        /// <summary>
        /// Language of the engine job.
        /// </summary>
        [DefaultValue(LlLanguage.German)]
        public LlLanguage Language
        {
            get { return this.m_Language; }
            set
            {
                this.m_Language = value;
                this.m_Core.LlSetLanguage(value);
            }
        }

        /// <summary>
        /// The data source of the report, a DataSet.
        /// </summary>
        [Editor(typeof(Design.DataSourceEditor), typeof(UITypeEditor))]
        public object DataSource
        {
            get { return this.m_DataSource; }
            set { this.m_DataSource = value; }
        }

        /// <summary>
        /// The table of the data source that the report shows.
        /// </summary>
        [DefaultValue(""), Editor(typeof(Design.DataMemberEditor), typeof(UITypeEditor))]
        public string DataMember
        {
            get { return this.m_DataMember; }
            set { this.m_DataMember = value; }
        }

        /// <summary>
        /// Opens the designer on projectFile, with one field per column of the DataMember table of
        /// the DataSource, valued from its first row; without that table the defined fields stay.
        /// </summary>
        public void Design(string projectFile)
        {
            DataTable table = this.GetDataTable();
            if (table != null)
                this.DefineRow(table, table.Rows.Count > 0 ? table.Rows[0] : null);
            this.m_Core.LlDefineLayout(projectFile);
        }

        /// <summary>
        /// Prints projectFile with one record per row of the DataMember table of the DataSource.
        /// </summary>
        public void Print(string projectFile)
        {
            DataTable table = this.GetDataTable();
            this.m_Core.LlPrintStart(projectFile);
            try
            {
                if (table != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        this.DefineRow(table, row);
                        this.m_Core.LlPrintFields();
                    }
                }
            }
            finally
            {
                this.m_Core.LlPrintEnd();
            }
        }

        private DataTable GetDataTable()
        {
            DataSet dataSet = this.m_DataSource as DataSet;
            return dataSet == null ? null : dataSet.Tables[this.m_DataMember];
        }

        /// <summary>
        /// Replaces the fields by one per column, valued from the row as text; empty without a row.
        /// </summary>
        private void DefineRow(DataTable table, DataRow row)
        {
            this.m_Fields.Clear();
            foreach (DataColumn column in table.Columns)
                this.m_Fields.Add(column.ColumnName, row == null ? string.Empty : row[column].ToString());
        }
    }
}
