using System.ComponentModel;

namespace evrilix.ListLabel10.Design
{
	/// <summary>
	/// TypeConverter for the parameters of a designer function: a parameter's Type and Description
	/// open under it in a property grid.
	/// </summary>
	internal class DesignerFunctionParameterConverter : ExpandableObjectConverter
	{
	}
}
