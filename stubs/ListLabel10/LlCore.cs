// Stand-in for the native report engine and its binding: the engine is a native Windows program
// that can't run here. It keeps the job's state for real and answers with the engine's status
// codes, which LLException.CheckReturn turns into the typed exceptions. Its designer and printer
// work in plain text: a layout (project file) holds one expression per non-empty line, a field
// name or a designer function call "Name(arg, ...)" whose arguments are field names or literals;
// output goes to Console.Out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace evrilix.ListLabel10
{
    /// <summary>
    /// The engine job of a <see cref="ListLabel"/>: its fields, its language and the LLXBase
    /// through which it walks the designer functions and objects.
    /// </summary>
    public class LlCore
    {
        private const int OptionLanguage = 1;

        private OrderedDictionary m_Fields = new OrderedDictionary();
        private LlLanguage m_Language;
        private LLXBase m_Extension;
        private List<LayoutLine> m_Layout = null;

        private delegate void NextCall(int size, out object item, out int count);

        /// <summary>
        /// One expression of the layout: a field name, or a function call with its arguments.
        /// </summary>
        private class LayoutLine
        {
            public string Text;
            public ILLXFunction Function;
            public string[] Arguments;
        }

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
            this.LlDefineField(name, value);
        }

        public void LlDefineFieldExtHandle(string name, IntPtr handle, LlFieldType type)
        {
            this.LlDefineField(name, handle.ToString());
        }

        /// <summary>
        /// The designer: lists the fields, the visible designer functions and the designer objects
        /// that a layout of projectFile may use.
        /// </summary>
        public void LlDefineLayout(string projectFile)
        {
            Console.Out.WriteLine("Layout {0}", projectFile);
            foreach (DictionaryEntry field in this.m_Fields)
                Console.Out.WriteLine("Field {0} = {1}", field.Key, field.Value);
            foreach (ILLXFunction function in this.Functions())
            {
                bool visible;
                string descr, group, hint, values;
                int minParas, maxParas;
                function.GetVisibleFlag(out visible);
                if (!visible)
                    continue;
                function.GetDescr(out descr);
                function.GetGroups(out group);
                Console.Out.WriteLine("Function {0}", descr);
                Console.Out.WriteLine("  Group {0}", group);
                function.GetParaCount(out minParas, out maxParas);
                for (int i = 0; i < maxParas; i++)
                {
                    function.GetParaValueHint(i, out hint, out values);
                    Console.Out.WriteLine("  {0}: {1}", hint, values);
                }
            }
            foreach (ILLXObject designerObject in Walk(((IDesignerObjectEnumeration)this.m_Extension).Next))
            {
                string name;
                designerObject.GetName(out name);
                Console.Out.WriteLine("Object {0}", name);
            }
        }

        /// <summary>
        /// Loads projectFile and starts printing it.
        /// </summary>
        public void LlPrintStart(string projectFile)
        {
            LLException.CheckReturn(this.PrintStart(projectFile));
        }

        /// <summary>
        /// Prints one record: the values of the layout's lines, separated by tabs.
        /// </summary>
        public void LlPrintFields()
        {
            LLException.CheckReturn(this.PrintFields());
        }

        /// <summary>
        /// Ends printing.
        /// </summary>
        public void LlPrintEnd()
        {
            LLException.CheckReturn(this.m_Layout == null ? (int)LlReturn.LL_ERR_PRINTING_JOB : 0);
            this.m_Layout = null;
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
            foreach (LayoutLine line in this.m_Layout)
            {
                if (line.Text == name || (line.Function != null && Array.IndexOf(line.Arguments, name) >= 0))
                    return 1;
            }
            return 0;
        }

        private int PrintStart(string projectFile)
        {
            if (!File.Exists(projectFile))
                return (int)LlReturn.LL_ERR_CFG_NOT_FOUND;
            List<ILLXFunction> functions = this.Functions();
            List<LayoutLine> layout = new List<LayoutLine>();
            foreach (string text in File.ReadAllLines(projectFile))
            {
                LayoutLine line = new LayoutLine();
                line.Text = text.Trim();
                if (line.Text.Length == 0)
                    continue;
                layout.Add(line);
                int open = line.Text.IndexOf('(');
                if (open < 0 || !line.Text.EndsWith(")"))
                    continue;
                string name = line.Text.Substring(0, open).Trim();
                string arguments = line.Text.Substring(open + 1, line.Text.Length - open - 2).Trim();
                line.Arguments = arguments.Length == 0 ? new string[0] : arguments.Split(',');
                for (int i = 0; i < line.Arguments.Length; i++)
                    line.Arguments[i] = line.Arguments[i].Trim();
                string error = this.Bind(line, name, functions);
                if (error != null)
                {
                    Console.Error.WriteLine(error);
                    return (int)LlReturn.LL_ERR_EXPRESSION;
                }
            }
            this.m_Layout = layout;
            return 0;
        }

        /// <summary>
        /// Finds the function a line calls and checks the call; returns the error text of a bad call.
        /// </summary>
        private string Bind(LayoutLine line, string name, List<ILLXFunction> functions)
        {
            foreach (ILLXFunction function in functions)
            {
                string functionName;
                function.GetName(out functionName);
                if (functionName != name)
                    continue;
                int minParas, maxParas, typeRes, typeResLL, decs = 0;
                function.GetParaCount(out minParas, out maxParas);
                if (line.Arguments.Length < minParas || line.Arguments.Length > maxParas)
                    return string.Format("{0}: {1} arguments, {2} to {3} expected", line.Text, line.Arguments.Length, minParas, maxParas);
                string error = null;
                object[] args = this.Values(line.Arguments, false);
                function.CheckSyntax(ref error, out typeRes, out typeResLL, ref decs, line.Arguments.Length, args[0], args[1], args[2], args[3]);
                line.Function = function;
                return error == null ? null : line.Text + ": " + error;
            }
            return "Unknown function: " + line.Text;
        }

        private int PrintFields()
        {
            if (this.m_Layout == null)
                return (int)LlReturn.LL_ERR_PRINTING_JOB;
            List<string> values = new List<string>();
            foreach (LayoutLine line in this.m_Layout)
            {
                if (line.Function != null)
                {
                    object result;
                    int typeRes, typeResLL, decs = 0;
                    object[] args = this.Values(line.Arguments, true);
                    line.Function.Execute(out result, out typeRes, out typeResLL, ref decs, line.Arguments.Length, args[0], args[1], args[2], args[3]);
                    values.Add(result.ToString());
                }
                else if (this.m_Fields.Contains(line.Text))
                    values.Add((string)this.m_Fields[line.Text]);
                else
                    return (int)LlReturn.LL_ERR_UNKNOWN_FIELD;
            }
            Console.Out.WriteLine(string.Join("\t", values.ToArray()));
            return 0;
        }

        /// <summary>
        /// The four argument values of a call: quotes stripped, and while printing a field name
        /// gives the field's value; missing arguments are null.
        /// </summary>
        private object[] Values(string[] arguments, bool printing)
        {
            object[] values = new object[4];
            for (int i = 0; i < arguments.Length; i++)
            {
                string argument = arguments[i];
                if (argument.Length >= 2 && argument.StartsWith("\"") && argument.EndsWith("\""))
                    values[i] = argument.Substring(1, argument.Length - 2);
                else if (printing && this.m_Fields.Contains(argument))
                    values[i] = this.m_Fields[argument];
                else
                    values[i] = argument;
            }
            return values;
        }

        /// <summary>
        /// The designer functions that the LLXBase hands out, told the job's language.
        /// </summary>
        private List<ILLXFunction> Functions()
        {
            List<ILLXFunction> functions = new List<ILLXFunction>();
            foreach (ILLXFunction function in Walk(((IDesignerFunctionEnumeration)this.m_Extension).Next))
            {
                function.SetOption(OptionLanguage, (int)this.m_Language);
                functions.Add(function);
            }
            return functions;
        }

        private static ArrayList Walk(NextCall next)
        {
            ArrayList items = new ArrayList();
            object item;
            int count;
            for (next(1, out item, out count); count > 0; next(1, out item, out count))
                items.Add(item);
            return items;
        }
    }
}
