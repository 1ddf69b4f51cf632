/*
 * Tests ListLabel's Design and Print against the plain-text engine. Articles builds a ListLabel on
 * a two-row DataSet table with a chosen designer function. Run writes the layout to a temporary
 * file, captures Console.Out while the action runs on that path, and returns the captured text.
 * Each test then checks that text or the exception it expects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using evrilix.ListLabel10;
using Moq;
using Xunit;

public class ListLabelPrintTests
{
    // A ListLabel on a table of two articles, with the Double function of ListLabelTests.
    private static ListLabel Articles(DesignerFunction function)
    {
        DataSet dataSet = new DataSet();
        DataTable articles = dataSet.Tables.Add("Articles");
        articles.Columns.Add("Number", typeof(int));
        articles.Columns.Add("Name", typeof(string));
        articles.Columns.Add("Quantity", typeof(int));
        articles.Rows.Add(1001, "Screw", 250);
        articles.Rows.Add(1002, "Nut", 120);
        ListLabel ll = new ListLabel();
        ll.DataSource = dataSet;
        ll.DataMember = "Articles";
        ll.DesignerFunctions.Add(function);
        return ll;
    }

    // Runs the action on a layout file holding the given lines and returns what it printed.
    internal static string Run(Action<string> action, params string[] layout)
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, layout);
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action(path);
        }
        finally
        {
            // Restoring the console and deleting the file sit in finally, so a throwing print, as
            // in BadLayoutLineThrows, still restores the console and removes the file.
            Console.SetOut(console);
            File.Delete(path);
        }
        return output.ToString();
    }

    [Fact]
    public void PrintWritesOneLinePerRowWithFunctionResults()
    {
        ListLabel ll = Articles(ListLabelTests.DoubleFunction());
        // The empty layout line is dropped once trimmed, so each row prints three tab-separated
        // values; Quantity 250 goes through Double and prints 500.
        string printed = Run(ll.Print, "Number", "", "Name", "Double(Quantity)");
        Assert.Equal("1001\tScrew\t500" + Environment.NewLine + "1002\tNut\t240" + Environment.NewLine, printed);
    }

    [Fact]
    public void DesignListsFieldsFunctionsInLanguageAndObjects()
    {
        ListLabel ll = Articles(ListLabelTests.DoubleFunction());
        ll.Language = LlLanguage.English;
        DesignerFunction hidden = new DesignerFunction();
        hidden.FunctionName = "Hidden";
        hidden.Visible = false;
        ll.DesignerFunctions.Add(hidden);
        string name = "Barcode box";
        Mock<ILLXObject> designerObject = new Mock<ILLXObject>();
        designerObject.Setup(o => o.GetName(out name));
        ll.DesignerObjects.Add(designerObject.Object);

        // The layout is empty, so only the listing appears; the fields are valued from the first
        // row, giving Quantity = 250.
        string designed = Run(ll.Design);
        Assert.Contains("Field Quantity = 250", designed);
        Assert.Contains("Function Double({Numeric}, [{Numeric}])\t{Numeric}\tdoubles a number", designed);
        Assert.Contains("Parameter 2: 1\t10", designed);
        Assert.Contains("Object Barcode box", designed);
        // LlDefineLayout skips a function whose visible flag is false, so its name must not appear
        // anywhere.
        Assert.DoesNotContain("Hidden", designed);
    }

    [Fact]
    public void FieldIsUsedOnlyWhenLayoutNamesIt()
    {
        DesignerFunction function = ListLabelTests.DoubleFunction();
        ListLabel ll = Articles(function);
        Dictionary<string, bool> used = new Dictionary<string, bool>();
        function.EvaluateFunction += (sender, e) =>
        {
            foreach (Field field in ll.Fields)
                used[field.Name] = field.IsUsed();
        };
        Run(ll.Print, "Name", "Double(Quantity)");
        // LlPrintIsFieldUsed matches a layout line's text or a function call's argument, so
        // Quantity counts through Double(Quantity). Number is on neither and is false. The handler
        // runs during printing, while the layout is loaded.
        Assert.Equal(new Dictionary<string, bool> { { "Number", false }, { "Name", true }, { "Quantity", true } }, used);
    }

    [Fact]
    public void ClearEmptiesTheEngineFields()
    {
        ListLabel ll = new ListLabel();
        ll.Fields.Add("Name", "Screw");
        ll.Fields.Clear();
        // Without a DataSource, Design keeps the defined fields. A "Field" line would mean the
        // engine still held Name after Clear.
        Assert.DoesNotContain("Field", Run(ll.Design));
    }

    [Fact]
    public void MissingProjectFileThrows()
    {
        ListLabel ll = Articles(ListLabelTests.DoubleFunction());
        // PrintStart returns the config-not-found status when the project file doesn't exist.
        Assert.Throws<LL_CfgNotFound_Exception>(() => ll.Print(Path.Combine(Path.GetTempPath(), "missing.lst")));
    }

    [Theory]
    [InlineData("Triple(Quantity)", typeof(LL_Expression_Exception))]
    [InlineData("Double(Quantity, 2, 3)", typeof(LL_Expression_Exception))]
    [InlineData("Double(Quantity, 2)", typeof(LL_Expression_Exception))]
    [InlineData("Price", typeof(LL_UnknownField_Exception))]
    public void BadLayoutLineThrows(string line, Type expected)
    {
        ListLabel ll = Articles(ListLabelTests.DoubleFunction());
        Assert.Throws(expected, () => Run(ll.Print, line));
    }
}
