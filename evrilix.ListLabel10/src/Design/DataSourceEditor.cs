/*
 * Lets the designer pick a DataSet component as the ListLabel data source from a drop-down list.
 * EditValue lists the site names of the container's DataSet components, adds "(none)" last, and
 * shows the list through the editor service; a click closes it. Picking a DataSet sets DataMember
 * to its first table's name, while "(none)" clears DataMember and returns null.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace evrilix.ListLabel10.Design
{
	/// <summary>
	/// UITypeEditor for the DataSource property of the ListLabel component.
	/// </summary>
	internal class DataSourceEditor : UITypeEditor
	{
		/// <summary>
		/// Kept so list_Click can close the drop-down that EditValue opened.
		/// </summary>
		private IWindowsFormsEditorService service;
		/// <summary>
		/// Indicates that the Value (drop-down) combo is supported 
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) 
		{
			return UITypeEditorEditStyle.DropDown;
		}
		/// <summary>
		/// Shows the dropdown box
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) 
		{
			System.Windows.Forms.ListBox list = new System.Windows.Forms.ListBox();
			list.Click += new System.EventHandler(list_Click);
			IContainer container = context.Container;
			ComponentCollection components = container.Components;
			foreach (IComponent component in components)
			{
				if (component is DataSet)
				{
					list.Items.Add(component.Site.Name);
				}
			}
			list.Items.Add("(none)");
			service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			service.DropDownControl(list);
			list.Click -= new System.EventHandler(list_Click);
			// "(none)" is always the last item; with two DataSets, indexes 0 and 1 are DataSets
			// and index 2 is "(none)".
			if (list.SelectedIndex != (list.Items.Count - 1) && list.SelectedItem != null)
			{
				DataSet result = (DataSet)components[(string)list.SelectedItem];
				if (result.Tables.Count > 0)
				{
					ListLabel vListLabel = (ListLabel)context.Instance;
					vListLabel.DataMember = result.Tables[0].TableName;
				}
				list.Dispose();
				return result;
			}
			else if (list.SelectedIndex == (list.Items.Count - 1))
			{
				ListLabel vListLabel = (ListLabel)context.Instance;
				vListLabel.DataMember = "";
				list.Dispose();
				return null;
			}
			// With nothing selected, the previous value stays.
			list.Dispose();
			return value;

		}

		protected void list_Click(object sender, EventArgs e)
		{
			service.CloseDropDown();
		}

	}
}
