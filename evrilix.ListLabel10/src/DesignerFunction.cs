using System;

using System.ComponentModel;

using System.Collections;
using System.Collections.Specialized;

namespace evrilix.ListLabel10
{
	/// <summary>
	/// The component can be placed and shown at design time, but it does not appear as a separate
	/// toolbox item.
	/// </summary>
	[CLSCompliant(true), DefaultPropertyAttribute("FunctionName"), DefaultEvent("EvaluateFunction"), DesignTimeVisible(true), ToolboxItem(false), System.Drawing.ToolboxBitmap(typeof(ListLabel))]
	public class DesignerFunction : Component, evrilix.ListLabel10.ILLXFunction
	{
		//@cond - Suppress Doxygen

		#region variables

		private const int OptionLanguage = 1;

		private string m_FunctionName = string.Empty;
		private string m_Description = string.Empty;
		private string m_GroupName = string.Empty;
		private int m_MinimalParameters = 0;
		private int m_MaximumParameters = 0;
		private bool m_Visible = true;

		private DesignerFunctionParameter m_Parameter1;
		private DesignerFunctionParameter m_Parameter2;
		private DesignerFunctionParameter m_Parameter3;
		private DesignerFunctionParameter m_Parameter4;

		/// <summary>
		/// The default result type All is reported as Text when mapped to a field type.
		/// </summary>
		private LlParamType m_ResultType;

		/// <summary>
		/// The language is set only through SetOption. It decides whether type names in the
		/// signature text are German or English.
		/// </summary>
		protected LlLanguage Language;

		#endregion

		#region Prototype ILLXFunction

		// ILLXFunction
		void ILLXFunction.SetLLJob(int hLLJob, int pLLBase) 
		{
		}

		// ILLXFunction
		void ILLXFunction.SetOption(int nOption, int nValue)
		{
            // Only the language option is stored. Every other option number is ignored.
            if (nOption == OptionLanguage)
				this.Language = (LlLanguage)nValue;
		}

		// ILLXFunction
		void ILLXFunction.GetOption(int nOption, out int pnValue) 
		{
			// Every option is reported as 0.
			pnValue = 0;
		}

		// ILLXFunction
		void ILLXFunction.GetName(out string pbsName) 
		{
			pbsName = this.FunctionName;
		}

		// ILLXFunction
		void ILLXFunction.GetDescr(out string pbsDescr) 
		{
			// The signature is built as "Name(args)<tab>{result}<tab>description". For example,
			// FunctionName "Max" with MinimalParameters 1, MaximumParameters 2, both parameters
			// and the result Double, and English gives "Max({Numeric},
			// [{Numeric}])<tab>{Numeric}<tab>" followed by the Description.
			string typeClause = string.Format("{{{0}}}", GetParameterTypeText(this.ResultType));
			string parameter = string.Empty;
			if (this.MaximumParameters >= 1)
			{
				// A parameter whose position is above MinimalParameters is optional and is wrapped
				// in square brackets. The doubled braces in the format strings produce literal
				// braces around the type name.
				if (this.MinimalParameters < 1)
					parameter += string.Format("[{{{0}}}]", GetParameterTypeText(this.Parameter1.Type));
				else
					parameter += string.Format("{{{0}}}", GetParameterTypeText(this.Parameter1.Type));
			}
			// Every parameter after the first is prefixed with ", ". This keeps the list well
			// formed only because parameters are emitted strictly in order 1 to 4.
			if (this.MaximumParameters >= 2)
			{
				if (this.MinimalParameters < 2)
					parameter += string.Format(", [{{{0}}}]", GetParameterTypeText(this.Parameter2.Type));
				else
					parameter += string.Format(", {{{0}}}", GetParameterTypeText(this.Parameter2.Type));
			}
			if (this.MaximumParameters >= 3)
			{
				if (this.MinimalParameters < 3)
					parameter += string.Format(", [{{{0}}}]", GetParameterTypeText(this.Parameter3.Type));
				else
					parameter += string.Format(", {{{0}}}", GetParameterTypeText(this.Parameter3.Type));
			}
			if (this.MaximumParameters >= 4)
			{
				if (this.MinimalParameters < 4)
					parameter += string.Format(", [{{{0}}}]", GetParameterTypeText(this.Parameter4.Type));
				else
					parameter += string.Format(", {{{0}}}", GetParameterTypeText(this.Parameter4.Type));
			}

			pbsDescr = string.Format("{0}({1})\t{2}\t{3}", this.FunctionName, parameter, typeClause, this.Description);
		}

		protected virtual string GetParameterTypeText(LlParamType type)
		{
			// The entries in both arrays are matched by position in the switch below, so the two
			// arrays must keep the same order and length.
			string[] parameterTypes;
			// Any language other than German gets the English type names.
			if (this.Language == LlLanguage.German)
				parameterTypes = new string[] { "Alle", "Numerisch", "Datum", "Text", "Logisch", "Zeichnung", "Barcode" };
			else 
				parameterTypes = new string[] { "All", "Numeric", "Date", "String", "Bool", "Drawing", "Barcode" };
			
			switch (type)
			{
				case LlParamType.All:
					return parameterTypes[0];
				case LlParamType.Double:
					return parameterTypes[1];
				case LlParamType.Date:
					return parameterTypes[2];
				case LlParamType.Bool:
					return parameterTypes[4];
				case LlParamType.Drawing:
					return parameterTypes[5];
				case LlParamType.Barcode:
					return parameterTypes[6];
				// Every type without its own case falls through to the "String" / "Text" entry at
				// index 3, so no explicit case is needed for text.
				default:
					return parameterTypes[3];
			}
		}

		// ILLXFunction
		void ILLXFunction.GetGroups(out string pbsGroups) 
		{
			pbsGroups = this.GroupName;
		}

		// ILLXFunction
		void ILLXFunction.GetGroupDescr(string bsGroup, out string pbsDescr) 
		{
			// The group description is the group name itself, whichever group is asked for.
			pbsDescr = this.GroupName;
		}

		// ILLXFunction
		void ILLXFunction.GetParaCount(out int pnMinParas, out int pnMaxParas) 
		{
			pnMinParas = this.MinimalParameters;
			pnMaxParas = this.MaximumParameters;
		}

		// ILLXFunction
		void ILLXFunction.GetParaTypes(out int pnTypeRes, out int pnTypeArg1, out int pnTypeArg2, out int pnTypeArg3, out int pnTypeArg4) 
		{
			pnTypeRes = (int)this.ResultType;
			// All four parameters are read whatever MaximumParameters is, so none of Parameter1 to
			// Parameter4 may be null here.
			pnTypeArg1 = (int)this.Parameter1.Type;
			pnTypeArg2 = (int)this.Parameter2.Type;
			pnTypeArg3 = (int)this.Parameter3.Type;
			pnTypeArg4 = (int)this.Parameter4.Type;
		}

        /// <summary>
        /// Check the syntax before executing the custom designer function.
        /// </summary>
        /// <param name="pbsError">An error message if the syntax is not valid.</param>
        /// <param name="pnTypeRes">The result type.</param>
        /// <param name="pnDecs">Decimal points for numeric functions</param>
        /// <param name="nArgs">Number of arguments.</param>
        /// <param name="VarArg1">Value of the first argument.</param>
        /// <param name="VarArg2">Value of the second argument.</param>
        /// <param name="VarArg3">Value of the third argument.</param>
        /// <param name="VarArg4">Value of the fourth argument.</param>
        void ILLXFunction.CheckSyntax(ref string pbsError, out int pnTypeRes, out int pnTypeResLL, ref int pnDecs, int nArgs, object VarArg1, object VarArg2, object VarArg3, object VarArg4)
        {
            // With no handler attached, IsValid stays true and the result type and decimals pass
            // back unchanged, so an unhandled function always passes the syntax check.
            CheckFunctionSyntaxEventArgs e = new CheckFunctionSyntaxEventArgs(this.ResultType, pnDecs, nArgs, VarArg1, VarArg2, VarArg3, VarArg4);
            this.OnCheckFunctionSyntax(e);

            // The error text is returned only for an invalid call. A valid call hands back null.
            pbsError = e.IsValid ? null : e.ErrorText;
            pnTypeRes = (int)e.ResultType;
            // The same result type is reported twice: once as the raw parameter type and once
            // mapped to a field type.
            pnTypeResLL = (int)GetLlFieldTypeFromParamType(e.ResultType);
            pnDecs = e.DecimalPositions;
        }

        /// <summary>
        /// Evaluate the custom designer function.
        /// </summary>
        /// <param name="pVarRes">The result value.</param>
        /// <param name="pnTypeRes">The result type.</param>
        /// <param name="pnDecs">Decimal points for numeric functions</param>
        /// <param name="nArgs">Number of arguments.</param>
        /// <param name="VarArg1">Value of the first argument.</param>
        /// <param name="VarArg2">Value of the second argument.</param>
        /// <param name="VarArg3">Value of the third argument.</param>
        /// <param name="VarArg4">Value of the fourth argument.</param>
        void ILLXFunction.Execute(out object pVarRes, out int pnTypeRes, out int pnTypeResLL, ref int pnDecs, int nArgs, object VarArg1, object VarArg2, object VarArg3, object VarArg4) 
        {
            // The handler is expected to set ResultValue; the event args start with a null result,
            // which is handed back as an empty string.
            EvaluateFunctionEventArgs e = new EvaluateFunctionEventArgs(this.ResultType, pnDecs, nArgs, VarArg1, VarArg2, VarArg3, VarArg4);

            this.OnEvaluateFunction(e);

            // The result is always handed back as its string form, whatever ResultType says.
            pVarRes = Convert.ToString(e.ResultValue);
            pnTypeRes = (int)e.ResultType;
            pnTypeResLL = (int)GetLlFieldTypeFromParamType(e.ResultType);
            pnDecs = e.DecimalPositions;
        }

        /// <summary>
        /// Returns the corresponding LlFieldType for a LlParamType.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        protected LlFieldType GetLlFieldTypeFromParamType(LlParamType type)
        {
            // Types without their own mapping, including All, are reported as Text.
            if (type == LlParamType.Barcode)
                return LlFieldType.Barcode;
            else if (type == LlParamType.Drawing)
                return LlFieldType.Drawing;
            else if (type == LlParamType.Bool)
                return LlFieldType.Boolean;
            else if (type == LlParamType.Date)
                return LlFieldType.Date;
            else if (type == LlParamType.Double)
                return LlFieldType.Numeric;

            return LlFieldType.Text;
        }

        /// <summary>
        /// Check whether the custom designer function is visible.
        /// </summary>
        /// <param name="pbVisible">Whether object will be visible.</param>
        void ILLXFunction.GetVisibleFlag(out bool pbVisible) 
		{
			pbVisible = this.Visible;
		}

        /// <summary>
        /// Provide values when the auto complete functionality is used in the expression editor.
        /// </summary>
        /// <param name="nPara">Parameter index for which the auto complete should be provided.</param>
        /// <param name="pbsHint">Hint for the parameter (only valid for parameters).</param>
        /// <param name="pbsTabbedList">List of values to be presented.</param>
        void ILLXFunction.GetParaValueHint(int nPara, out string pbsHint, out string pbsTabbedList)
        {
            pbsHint = string.Empty;
            // Only indexes 0 to 3 have a parameter description. Any other index keeps an empty
            // hint, but the auto-complete event is still raised with it.
            if (nPara >= 0 && nPara <= 3)
            {
                // The hint is the parameter's Description. By default that is "Parameter 1" to
                // "Parameter 4" from the constructor.
                string[] props = new string[] { this.Parameter1.Description, this.Parameter2.Description, this.Parameter3.Description, this.Parameter4.Description };
                pbsHint = props[nPara];
            }

            ParameterAutoCompleteEventArgs e = new ParameterAutoCompleteEventArgs(nPara);
            this.OnParameterAutoComplete(e);

            // Values are joined with tabs. An empty list gives an empty string.
            // ArrayList.ToArray(typeof(string)) throws if any element is not a string, and
            // ArrayList.Adapter throws if a handler set Values to null.
            pbsTabbedList = String.Join("\t", (string[])System.Collections.ArrayList.Adapter(e.Values).ToArray(typeof(string)));
        }
        #endregion

        /// @endcond

        /// <summary>
        /// Initializes a new instance of the DesignerFunction class.
        /// </summary>
        public DesignerFunction()
        {
            // All four parameters are created up front so that the interface methods can read
            // their Type and Description even when fewer parameters are in use.
            m_Parameter1 = new DesignerFunctionParameter("Parameter 1");
            m_Parameter2 = new DesignerFunctionParameter("Parameter 2");
            m_Parameter3 = new DesignerFunctionParameter("Parameter 3");
            m_Parameter4 = new DesignerFunctionParameter("Parameter 4");

            m_ResultType = LlParamType.All;
        }
        
        #region Properties
        /// <summary>
        /// Name of the function.
        /// </summary>
        [CategoryAttribute("Designer"),
        DefaultValueAttribute(""),
        DescriptionAttribute("Name of the designer function")]
		public string FunctionName 
		{
			get 
			{
				return m_FunctionName;
			}

			set 
			{
				m_FunctionName = value;
			}
		}

        /// <summary>
        /// Description of the function.
        /// </summary>
        [CategoryAttribute("Designer"),
        DefaultValueAttribute(""),
        DescriptionAttribute("Description of the designer function")]
		public string Description 
		{
			get 
			{
				return m_Description;
			}

			set 
			{
				m_Description = value;
			}
		}

        /// <summary>
        /// Name of the group to which the function belongs.
        /// </summary>
        [CategoryAttribute("Designer"),
        DefaultValueAttribute(""),
        DescriptionAttribute("Name of the designer function group")]
		public string GroupName
		{
			get 
			{
				return m_GroupName;
			}

			set 
			{
				m_GroupName = value;
			}
		}

        /// <summary>
        /// Indicates whether the function is visible in the expression editor.
        /// </summary>
        [CategoryAttribute("Designer"),
        DefaultValueAttribute(true),
        DescriptionAttribute("Determines whether the function is visible or hidden")]
		public bool Visible 
		{
			get 
			{
				return m_Visible;
			}

			set 
			{
				m_Visible = value;
			}
		}

        /// <summary>
        /// Minimal number of parameters.
        /// </summary>
        [CategoryAttribute("Parameters"),
        DefaultValueAttribute(0),
        DescriptionAttribute("Minimal count of parameters")]
        public int MinimalParameters
        {
            get
            {
                return this.m_MinimalParameters;
            }

            set
            {
                // Both parameter counts accept 0 to 4 inclusive, matching the four parameter
                // slots. The relation between the minimum and the maximum is not checked here.
                if (value < 0 || value > 4)
                    throw new ArgumentOutOfRangeException("MinimalParameters must be greater or equal than 0 and smaller than 4");

                this.m_MinimalParameters = value;
            }
        }

        /// <summary>
        /// Maximum number of parameters.
        /// </summary>
        [CategoryAttribute("Parameters"),
        DefaultValueAttribute(0),
        DescriptionAttribute("Maximum count of parameters")]
        public int MaximumParameters
        {
            get
            {
                return this.m_MaximumParameters;
            }

            set
            {
                if (value < 0 || value > 4)
                    throw new ArgumentOutOfRangeException("MaximumParameters must be greater or equal than 0 and smaller than 4");

                this.m_MaximumParameters = value;
            }
        }

        /// <summary>
        /// Define the first parameter.
        /// </summary>
        [CategoryAttribute("Parameters"),
        TypeConverter(typeof(evrilix.ListLabel10.Design.DesignerFunctionParameterConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DescriptionAttribute("First function parameter")]
        public DesignerFunctionParameter Parameter1
        {
			
            get 
			{
				return m_Parameter1;
			}

			set 
			{
				m_Parameter1 = value;
			}
		}

        /// <summary>
        /// Define the second parameter.
        /// </summary>
        [CategoryAttribute("Parameters"),
        TypeConverter(typeof(evrilix.ListLabel10.Design.DesignerFunctionParameterConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DescriptionAttribute("Second function parameter")]
        public DesignerFunctionParameter Parameter2
        {
			
            get 
			{
				return m_Parameter2;
			}

			set 
			{
				m_Parameter2 = value;
			}
		}

        /// <summary>
        /// Define the third parameter.
        /// </summary>
        [CategoryAttribute("Parameters"),
        TypeConverter(typeof(evrilix.ListLabel10.Design.DesignerFunctionParameterConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DescriptionAttribute("Third function parameter")]
        public DesignerFunctionParameter Parameter3
        {
			
            get 
			{
				return m_Parameter3;
			}

			set 
			{
				m_Parameter3 = value;
			}
		}

        /// <summary>
        /// Define the fourth parameter.
        /// </summary>
        [CategoryAttribute("Parameters"),
        TypeConverter(typeof(evrilix.ListLabel10.Design.DesignerFunctionParameterConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DescriptionAttribute("Fourth function parameter")]
        public DesignerFunctionParameter Parameter4
        {
			
            get 
			{
				return m_Parameter4;
			}

			set 
			{
				m_Parameter4 = value;
			}
		}

        /// <summary>
        /// Type of the result.
        /// </summary>
        [CategoryAttribute("Parameters"),
        DefaultValueAttribute(LlParamType.All),
        DescriptionAttribute("Type of the result value")]
		public LlParamType ResultType
		{
			get 
			{
				return m_ResultType;
			}

			set 
			{
				m_ResultType = value;
			}
		}
        #endregion
        #region Events and Event Handlers
        /// <summary>
        /// Define or forward the evaluate function event.
        /// </summary>
        [DescriptionAttribute("Event to evaluate the custom designer functions"),
        BrowsableAttribute(true)]
        public event EvaluateFunctionHandler EvaluateFunction;

        /// <summary>
        /// Executes the EvaluateFunctionHandler.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnEvaluateFunction(EvaluateFunctionEventArgs e)
        {
            // Nothing is raised when no handler is attached. The event args then keep their
            // initial values.
            if (this.EvaluateFunction != null)
                this.EvaluateFunction(this, e);
        }

        /// <summary>
        /// Define or forward the check function syntax event.
        /// </summary>
        [DescriptionAttribute("Syntax check before evaluating the custom designer functions"),
        BrowsableAttribute(true)]
        public event CheckFunctionSyntaxHandler CheckFunctionSyntax;

        /// <summary>
        /// Executes the CheckFunctionSyntaxHandler.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCheckFunctionSyntax(CheckFunctionSyntaxEventArgs e)
        {
            if (this.CheckFunctionSyntax != null)
                this.CheckFunctionSyntax(this, e);
        }

        /// <summary>
        /// Define or forward the parameter auto complete event.
        /// </summary>
        [DescriptionAttribute("Provide auto complete values for function parameters"),
        BrowsableAttribute(true)]
        public event ParameterAutoCompleteHandler ParameterAutoComplete;

        /// <summary>
        /// Executes the ParameterAutoCompleteHandler.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnParameterAutoComplete(ParameterAutoCompleteEventArgs e)
        {
            if (this.ParameterAutoComplete != null)
                this.ParameterAutoComplete(this, e);
        }
        
        #endregion

    }

    /// <summary>
    /// Defines the properties for a ListLabel designer function parameter.
    /// </summary>
    public class DesignerFunctionParameter
    {
        /// <summary>
        /// A parameter accepts any type and has an empty description until it is set.
        /// </summary>
        LlParamType m_Type;
        string m_Description;

        /// <summary>
        /// Initializes a new instance of the DesignerFunctionParameter class.
        /// </summary>
        public DesignerFunctionParameter()
        {
            m_Type = LlParamType.All;
            m_Description = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the DesignerFunctionParameter class.
        /// </summary>
        /// <param name="description"></param>
        public DesignerFunctionParameter(string description)
        {
            m_Type = LlParamType.All;
            // A description passed here differs from the empty DefaultValue, so the designer
            // serializes it.
            m_Description = description;
        }

        /// <summary>
        /// Type of the parameter.
        /// </summary>
        [DefaultValueAttribute(LlParamType.All),
        DescriptionAttribute("Type of the parameter")]
        public LlParamType Type
        {
            get
            {
                return this.m_Type;
            }

            set
            {
                this.m_Type = value;
            }
        }

        /// <summary>
        /// Description of the parameter.
        /// </summary>
        [DefaultValueAttribute(""),
        DescriptionAttribute("Description of the parameter")]
        public string Description
        {
            get
            {
                return this.m_Description;
            }

            set
            {
                this.m_Description = value;
            }
        }
    }

    /// @cond - Suppress Doxygen
    #region Event Classes

    ////////////////////////////////////////////////////////////////////
    // EvaluateFunctionEventArgs
    ////////////////////////////////////////////////////////////////////
    /// <summary>
    /// EvaluateFunctionEventArgs Event Arguments
    /// </summary>
    public class EvaluateFunctionEventArgs : EventArgs
    {
        private object _ResultValue;
        private LlParamType _ResultType;
        private int _DecimalPositions;

        private int _Parameters;
        private object _Parameter1;
        private object _Parameter2;
        private object _Parameter3;
        private object _Parameter4;

        /// <summary>initialize the class</summary>
        public EvaluateFunctionEventArgs(LlParamType resultType, int decimalPositions, int parameters, object parameter1, object parameter2, object parameter3, object parameter4)
        {
            // ResultValue starts null, while type and decimals start as the values supplied by the
            // caller.
            this._ResultValue = null;
            this._ResultType = resultType;
            this._DecimalPositions = decimalPositions;

            this._Parameters = parameters;
            this._Parameter1 = parameter1;
            this._Parameter2 = parameter2;
            this._Parameter3 = parameter3;
            this._Parameter4 = parameter4;
        }

        /// <summary>Property ResultValue</summary>
        public object ResultValue
        {
            get { return this._ResultValue; }
            set { this._ResultValue = value; }
        }

        /// <summary>Property ResultType</summary>
        public LlParamType ResultType
        {
            get { return this._ResultType; }
            set { this._ResultType = value; }
        }

        public int DecimalPositions
        {
            get { return this._DecimalPositions; }
            set { this._DecimalPositions = value; }
        }

        public int Parameters
        {
            get { return this._Parameters; }
        }

        public object Parameter1
        {
            get { return this._Parameter1; }
        }

        public object Parameter2
        {
            get { return this._Parameter2; }
        }

        public object Parameter3
        {
            get { return this._Parameter3; }
        }

        public object Parameter4
        {
            get { return this._Parameter4; }
        }
    }

    public class CheckFunctionSyntaxEventArgs : EventArgs
    {
        private bool _IsValid;
        private string _ErrorText;
        private LlParamType _ResultType;
        private int _DecimalPositions;

        private int _Parameters;
        private object _Parameter1;
        private object _Parameter2;
        private object _Parameter3;
        private object _Parameter4;

        public CheckFunctionSyntaxEventArgs(LlParamType resultType, int decimalPositions, int parameters, object parameter1, object parameter2, object parameter3, object parameter4)
        {
            // The check starts out valid with empty error text, so a handler needs to act only to
            // reject a call.
            this._IsValid = true;
            this._ErrorText = string.Empty;
            this._ResultType = resultType;
            this._DecimalPositions = decimalPositions;

            this._Parameters = parameters;
            this._Parameter1 = parameter1;
            this._Parameter2 = parameter2;
            this._Parameter3 = parameter3;
            this._Parameter4 = parameter4;
        }

        /// <summary>Property IsValid</summary>
        public bool IsValid
        {
            get { return this._IsValid; }
            set { this._IsValid = value; }
        }

        /// <summary>Property ErrorText</summary>
        public string ErrorText
        {
            get { return this._ErrorText; }
            set { this._ErrorText = value; }
        }

        /// <summary>Property ResultType</summary>
        /// <remarks>
        /// <para>This type will be converted to ILL_FIELDTYPE (and might lose Flag information!)</para>
        /// </remarks>
        public LlParamType ResultType
        {
            get { return this._ResultType; }
            set { this._ResultType = value; }
        }

        public int DecimalPositions
        {
            get { return this._DecimalPositions; }
            set { this._DecimalPositions = value; }
        }

        public int Parameters
        {
            get
            {
                return this._Parameters;
            }
        }

        public object Parameter1
        {
            get
            {
                return this._Parameter1;
            }
        }

        public object Parameter2
        {
            get
            {
                return this._Parameter2;
            }
        }

        public object Parameter3
        {
            get
            {
                return this._Parameter3;
            }
        }

        public object Parameter4
        {
            get
            {
                return this._Parameter4;
            }
        }
    }

    public class ParameterAutoCompleteEventArgs : EventArgs
    {
        private int _ParameterIndex;

        private IList _Values;

        public ParameterAutoCompleteEventArgs(int parameterIndex)
        {
            this._ParameterIndex = parameterIndex;
            // Values starts as an empty StringCollection. A handler may add to it or replace it
            // with any IList of strings.
            this._Values = new StringCollection();
        }

        /// <summary>Property ParameterIndex</summary>
        public int ParameterIndex
        {
            get { return this._ParameterIndex; }
            set { this._ParameterIndex = value; }
        }

        public IList Values
        {
            get
            {
                return this._Values;
            }

            set
            {
                this._Values = value;
            }
        }
    }
    #endregion
    /// @endcond

    /// <summary>
    /// Collection of designer functions.
    /// </summary>
    public class DesignerFunctionCollection : System.Collections.CollectionBase
    {
        ListLabel m_Parent;

        internal DesignerFunctionCollection(ListLabel parent)
        {
            m_Parent = parent;
        }

        /// <summary>
        /// Gets or sets the designer function at the specified index.
        /// </summary>
        public DesignerFunction this[int index]
        {
            get
            {
                // List is the inner list of CollectionBase, so the indexer throws
                // ArgumentOutOfRangeException for an index outside 0 to Count - 1.
                return (DesignerFunction)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int Add(DesignerFunction value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Adds a range of items to the collection.
        /// </summary>
        /// <returns></returns>
        public void AddRange(DesignerFunction[] value)
        {
            // Items are added one by one through Add, so each one goes through the same path as a
            // single Add.
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Adds a range of items to the collection.
        /// </summary>
        /// <returns></returns>
        public void AddRange(DesignerFunctionCollection value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                Add(value[i]);
            }
        }
        
        /// <summary>
        /// Indicates whether the collection contains the specified designer function.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Contains(DesignerFunction value)
        {
            // Membership and position use the list's equality, which for DesignerFunction is
            // reference equality unless Equals is overridden.
            return List.Contains(value);
        }

        /// <summary>
        /// Copies the collection to an array.
        /// </summary>
        public void CopyTo(DesignerFunction[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Returns the index of the specified designer function.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int IndexOf(DesignerFunction value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Inserts the specified designer function at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void Insert(int index, DesignerFunction value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Returns the enumerator for the DesignerFunctionCollection.
        /// </summary>
        /// <returns></returns>
        public DesignerFunctionEnumerator GetEnumerator()
        {
            // A typed enumerator lets foreach yield DesignerFunction without a cast at the call
            // site.
            return new DesignerFunctionEnumerator(this);
        }

        /// <summary>
        /// Removes the specified designer function from the collection.
        /// </summary>
        /// <param name="value"></param>
        public void Remove(DesignerFunction value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Enumerator class for the DesignerFunctionCollection.
        /// </summary>
        public class DesignerFunctionEnumerator : IEnumerator
        {

            private System.Collections.IEnumerator baseEnumerator;

            /// @cond - Suppress Doxygen
            public DesignerFunctionEnumerator(DesignerFunctionCollection mappings)
            {
                // This wraps the CollectionBase enumerator, so changing the collection while
                // enumerating makes MoveNext throw.
                this.baseEnumerator = ((IEnumerable)mappings).GetEnumerator();
            }
            /// @endcond

            public DesignerFunction Current
            {
                get
                {
                    // The cast cannot fail as long as the typed Add, Insert and indexer methods
                    // are the only ways items enter the list.
                    return (DesignerFunction)(this.baseEnumerator.Current);
                }
            }

            /// @cond - Suppress Doxygen
            object IEnumerator.Current
            {
                get
                {
                    return this.baseEnumerator.Current;
                }
            }
            /// @endcond

            public bool MoveNext()
            {
                // The public and explicit interface members share one base enumerator, so calls
                // through either advance the same position.
                return this.baseEnumerator.MoveNext();
            }

            /// @cond - Suppress Doxygen
            bool IEnumerator.MoveNext()
            {
                return this.baseEnumerator.MoveNext();
            }
            /// @endcond

            public void Reset()
            {
                // Reset moves the enumerator before the first item, and Current must not be read
                // until MoveNext returns true.
                this.baseEnumerator.Reset();
            }

            /// @cond - Suppress Doxygen
            void IEnumerator.Reset()
            {
                this.baseEnumerator.Reset();
            }
            /// @endcond
        }
    }
}
