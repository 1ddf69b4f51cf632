/*
 * Builds an in-memory Articles table of three rows and registers a designer function "Double" that
 * takes one parameter. It then opens the designer and prints the Articles.lst layout from the
 * program's base directory. Design fills the fields from the first row, while Print defines and
 * prints each row in turn.
 */
using System;
using System.Data;
using System.IO;
using evrilix.ListLabel10;

namespace Example
{
    /// <summary>
    /// Designs and prints a list of articles, with a designer function that doubles a number.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            DataSet dataSet = new DataSet();
            DataTable articles = dataSet.Tables.Add("Articles");
            articles.Columns.Add("Number", typeof(int));
            articles.Columns.Add("Name", typeof(string));
            articles.Columns.Add("Quantity", typeof(int));
            articles.Rows.Add(1001, "Screw", 250);
            articles.Rows.Add(1002, "Nut", 120);
            articles.Rows.Add(1003, "Washer", 75);

            DesignerFunction doubleFunction = new DesignerFunction();
            doubleFunction.FunctionName = "Double";
            doubleFunction.Description = "Doubles a number";
            doubleFunction.GroupName = "Numbers";
            // With a minimum and maximum of 1, a layout line calling Double with no arguments or
            // with two fails when printing starts.
            doubleFunction.MinimalParameters = 1;
            doubleFunction.MaximumParameters = 1;
            doubleFunction.ResultType = LlParamType.Double;
            doubleFunction.Parameter1.Type = LlParamType.Double;
            doubleFunction.Parameter1.Description = "Number";
            doubleFunction.EvaluateFunction += delegate(object sender, EvaluateFunctionEventArgs e)
            {
                // While printing, a field-name argument arrives as that field's text, so
                // Double(Quantity) on the Screw row turns "250" into 500.
                e.ResultValue = 2 * Convert.ToDouble(e.Parameter1);
            };
            doubleFunction.ParameterAutoComplete += delegate(object sender, ParameterAutoCompleteEventArgs e)
            {
                e.Values.Add("1");
                e.Values.Add("10");
            };

            ListLabel ll = new ListLabel(LlLanguage.English);
            ll.DataSource = dataSet;
            ll.DataMember = "Articles";
            // Register before Design and Print, because both gather the functions when they start.
            ll.DesignerFunctions.Add(doubleFunction);

            // If this file is missing, printing fails at its start with a not-found status.
            string layout = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Articles.lst");
            ll.Design(layout);
            ll.Print(layout);
        }
    }
}
