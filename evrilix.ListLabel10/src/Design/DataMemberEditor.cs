using System;
using System.Data;

using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace evrilix.ListLabel10.Design
{
	/// <summary>
	/// UITypeEditor for the DataMember property of the ListLabel component.
	/// </summary>
	internal class DataMemberEditor : UITypeEditor
	{
		private IWindowsFormsEditorService service;

		/// <summary>
		/// Indicates that the Value (drop-down) combo is supported 
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) 
		{
			return UITypeEditorEditStyle.DropDown;
		}
		/// <summary>
		/// Shows the dropdown box with the tables of the data source
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) 
		{
			System.Windows.Forms.ListBox list = new System.Windows.Forms.ListBox();
			list.Click += new System.EventHandler(list_Click);
			
			ListLabel vListLabel = (ListLabel)context.Instance;
			// Only a DataSet source yields table names; any other or missing source offers only
			// "(none)".
			DataSet vDataSet = vListLabel.DataSource as DataSet;

			if (vDataSet != null)
			{
				// Add DataTable names to the list
				foreach (DataTable vDataTable in vDataSet.Tables)
				{
					list.Items.Add(vDataTable.TableName);
				}
			}

			list.Items.Add("(none)");
			service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			service.DropDownControl(list);
			list.Click -= new System.EventHandler(list_Click);
			// The last entry is "(none)" and clears the member; no selection returns the value
			// unchanged.
			if (list.SelectedIndex != (list.Items.Count - 1) && list.SelectedItem != null)
			{
				return list.SelectedItem;
			}
			else if (list.SelectedIndex == (list.Items.Count - 1))
			{
				return String.Empty;
			}
			return value;
		}

		/// <summary>
		/// A single click closes the drop-down, making that click the selection.
		/// </summary>
		protected void list_Click(object sender, EventArgs e)
		{
			service.CloseDropDown();
		}

	}
}
