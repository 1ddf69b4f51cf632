/*
 * Checks the ListLabel wrapper without an engine: the field list, the callbacks of a designer
 * function as the ILLXFunction interface hands them on, the round-robin enumeration LLXBase gives
 * the designer, the mapping of return codes to exceptions, and the DataSource and DataMember
 * property editors run through a fake design-time host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using evrilix.ListLabel10;
using Moq;
using Xunit;

public class ListLabelTests
{
    // A function "Double(number, [factor])" whose handlers the tests use.
    internal static DesignerFunction DoubleFunction()
    {
        // Parameter 1 is required and parameter 2 optional, which is why the signature text puts
        // the second one in brackets.
        DesignerFunction function = new DesignerFunction();
        function.FunctionName = "Double";
        function.Description = "doubles a number";
        function.GroupName = "Math";
        function.MinimalParameters = 1;
        function.MaximumParameters = 2;
        function.ResultType = LlParamType.Double;
        function.Parameter1.Type = LlParamType.Double;
        function.Parameter2.Type = LlParamType.Double;
        // Parameters arrive as strings, so "4" becomes 4 and the result is 8; Execute hands that
        // result back as the string "8".
        function.EvaluateFunction += (sender, e) => e.ResultValue = 2 * Convert.ToInt32(e.Parameter1);
        function.CheckFunctionSyntax += (sender, e) =>
        {
            // ErrorText is set even when the syntax is valid, yet the valid call leaves error
            // null, so CheckSyntax passes the text on only for invalid input.
            e.IsValid = e.Parameters == 1;
            e.ErrorText = "Double takes no factor";
        };
        function.ParameterAutoComplete += (sender, e) =>
        {
            e.Values.Add("1");
            e.Values.Add("10");
        };
        return function;
    }

    [Fact]
    public void FieldsAreListedBackAndClearEmptiesThem()
    {
        ListLabel ll = new ListLabel();
        ll.Fields.Add("Name", "Screw");
        ll.Fields.Add("Quantity", "10", LlFieldType.Numeric);
        // The handle of a Drawing field is listed by its number, so this entry reads "Picture=7".
        ll.Fields.Add("Picture", new IntPtr(7), LlFieldType.Drawing);
        List<string> listed = new List<string>();
        foreach (Field field in ll.Fields)
            listed.Add(field.Name + "=" + field.Value);
        // Fields are listed in the order they were added.
        Assert.Equal(new[] { "Name=Screw", "Quantity=10", "Picture=7" }, listed);
        ll.Fields.Clear();
        Assert.False(ll.Fields.GetEnumerator().MoveNext());
    }

    [Fact]
    public void IsUsedOutsidePrintingThrows()
    {
        ListLabel ll = new ListLabel();
        ll.Fields.Add("Name", "Screw");
        ElementBaseEnumerator fields = ll.Fields.GetEnumerator();
        fields.MoveNext();
        // IsUsed may only be asked while a print job is running.
        Assert.Throws<LL_Printing_Job_Exception>(() => fields.Current.IsUsed());
    }

    [Theory]
    [InlineData(LlLanguage.English, "Double({Numeric}, [{Numeric}])\t{Numeric}\tdoubles a number")]
    [InlineData(LlLanguage.German, "Double({Numerisch}, [{Numerisch}])\t{Numerisch}\tdoubles a number")]
    public void GetDescrGivesSignatureInLanguage(LlLanguage language, string expected)
    {
        ILLXFunction function = DoubleFunction();
        // Option 1 sets the language, passed as the LlLanguage number.
        function.SetOption(1, (int)language);
        string descr;
        function.GetDescr(out descr);
        // The format is name(parameters in braces, optional ones in brackets), a tab, the result
        // type, a tab, then the description.
        Assert.Equal(expected, descr);
    }

    [Fact]
    public void FunctionHandsOnItsHandlersResults()
    {
        ILLXFunction function = DoubleFunction();
        string error = null;
        int type, typeLL, decs = 0;
        // The argument after decs is the number of parameters in use, followed by four parameter
        // slots.
        function.CheckSyntax(ref error, out type, out typeLL, ref decs, 1, "4", null, null, null);
        Assert.Null(error);
        function.CheckSyntax(ref error, out type, out typeLL, ref decs, 2, "4", "3", null, null);
        Assert.Equal("Double takes no factor", error);

        object result;
        function.Execute(out result, out type, out typeLL, ref decs, 1, "4", null, null, null);
        Assert.Equal("8", result);
        ((ILLXFunction)new DesignerFunction()).Execute(out result, out type, out typeLL, ref decs, 1, "4", null, null, null);
        Assert.Equal("", result);

        string hint, values;
        // Index 0 is the first parameter, so the hint reads "Parameter 1", and the auto-complete
        // values are joined with tabs.
        function.GetParaValueHint(0, out hint, out values);
        Assert.Equal("Parameter 1", hint);
        Assert.Equal("1\t10", values);
    }

    [Fact]
    public void LLXBaseHandsOutOneEntryPerNextThenStartsOver()
    {
        ListLabel ll = new ListLabel();
        DesignerFunction first = DoubleFunction(), second = new DesignerFunction();
        ll.DesignerFunctions.AddRange(new[] { first, second });
        ILLXObject designerObject = new Mock<ILLXObject>().Object;
        ll.DesignerObjects.Add(designerObject);
        IDesignerFunctionEnumeration functions = new LLXBase(ll);
        IDesignerObjectEnumeration objects = (IDesignerObjectEnumeration)functions;
        object item;
        int count;
        List<object> handed = new List<object>();
        // Each Next returns at most one entry even though 10 are asked for. The third call gives
        // count 0 at the end of the list, and the fourth starts over with the first entry.
        for (int i = 0; i < 4; i++)
        {
            functions.Next(10, out item, out count);
            handed.Add(count == 1 ? item : count);
        }
        Assert.Equal(new object[] { first, second, 0, first }, handed);
        // The same LLXBase object enumerates designer objects with a position of its own, separate
        // from the functions.
        objects.Next(10, out item, out count);
        Assert.Same(designerObject, item);
        objects.Next(10, out item, out count);
        Assert.Equal(0, count);
    }

    [Fact]
    public void CheckReturnThrowsMappedCodesAndPassesOthers()
    {
        Assert.Throws<LL_No_Project_Exception>(() => LLException.CheckReturn((int)LlReturn.LL_ERR_NO_OBJECT));
        Assert.Throws<LL_Unknown_Exception>(() => LLException.CheckReturn(-31));
        Assert.Throws<LLSTG_CannotGetMetaFile_Exception>(() => LLException.CheckReturn(-1010));
        Assert.Equal(0, LLException.CheckReturn(0));
        Assert.Equal(3, LLException.CheckReturn(3));
        Assert.Equal(-21, LLException.CheckReturn(-21));
    }

    // The editor's context and drop-down service: picks the item named Choose from the list.
    private class EditorHost : ITypeDescriptorContext, IWindowsFormsEditorService
    {
        public string Choose;
        public List<string> Listed = new List<string>();
        private readonly object instance;
        private readonly IContainer container;

        public EditorHost(object instance, IContainer container)
        {
            this.instance = instance;
            this.container = container;
        }

        public IContainer Container { get { return this.container; } }
        public object Instance { get { return this.instance; } }
        public PropertyDescriptor PropertyDescriptor { get { return null; } }
        public bool OnComponentChanging() { return true; }
        public void OnComponentChanged() { }
        /// <summary>
        /// Only the drop-down service is offered; the editors need it to show their list.
        /// </summary>
        public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
        public void CloseDropDown() { }
        public DialogResult ShowDialog(Form dialog) { throw new NotSupportedException(); }

        /// <summary>
        /// A real service would block here until the user picks an item. This one returns at once
        /// with Choose selected, so the editor reads that selection.
        /// </summary>
        public void DropDownControl(Control control)
        {
            ListBox list = (ListBox)control;
            foreach (object item in list.Items)
                this.Listed.Add((string)item);
            list.SelectedItem = this.Choose;
        }
    }

    private static object Edit(EditorHost host, string property, string choose, object value)
    {
        host.Choose = choose;
        host.Listed.Clear();
        // The editor comes from the property's Editor attribute, looked up through TypeDescriptor.
        UITypeEditor editor = (UITypeEditor)TypeDescriptor.GetProperties(host.Instance)[property].GetEditor(typeof(UITypeEditor));
        return editor.EditValue(host, host, value);
    }

    private static DataSet DataSet(params string[] tables)
    {
        DataSet dataSet = new DataSet();
        foreach (string table in tables)
            dataSet.Tables.Add(table);
        return dataSet;
    }

    [Fact]
    public void DataSourceEditorSetsChosenDataSetAndItsFirstTable()
    {
        ListLabel ll = new ListLabel();
        Container container = new Container();
        DataSet orders = DataSet("Order", "Line");
        container.Add(orders, "orders");
        container.Add(DataSet("Customer"), "customers");
        container.Add(ll, "report");
        EditorHost host = new EditorHost(ll, container);

        Assert.Same(orders, Edit(host, "DataSource", "orders", null));
        // Only DataSets are offered, by their names in the container and in the order they were
        // added, then "(none)"; the ListLabel component itself is left out.
        Assert.Equal(new[] { "orders", "customers", "(none)" }, host.Listed);
        // Choosing a DataSet also sets DataMember to its first table.
        Assert.Equal("Order", ll.DataMember);

        // "(none)" gives null and clears DataMember to an empty string.
        Assert.Null(Edit(host, "DataSource", "(none)", orders));
        Assert.Equal("", ll.DataMember);
    }

    [Fact]
    public void DataMemberEditorListsDataSourceTables()
    {
        ListLabel ll = new ListLabel();
        ll.DataSource = DataSet("Order", "Line");
        // No container is given; the DataMember editor lists the tables of DataSource alone.
        EditorHost host = new EditorHost(ll, null);
        Assert.Equal("Line", Edit(host, "DataMember", "Line", "Order"));
        Assert.Equal(new[] { "Order", "Line", "(none)" }, host.Listed);
    }
}
