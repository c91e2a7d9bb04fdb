using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace UI
{
	/// <summary>
	/// The content of an ImportParamQueryList's tab page: the rows of its values table, ticked to
	/// choose them. The first column of a row is its ID and the second, when there is one, the
	/// text shown.
	/// </summary>
	public class QueryListSelectionTab : UserControl
	{
		private CheckedListBox lstValues;
		private ArrayList ids = new ArrayList();

		public QueryListSelectionTab()
		{
			lstValues = new CheckedListBox();
			SuspendLayout();
			// 
			// lstValues
			// 
			lstValues.CheckOnClick = true;
			lstValues.Dock = DockStyle.Fill;
			lstValues.IntegralHeight = false;
			lstValues.Name = "lstValues";
			// 
			// QueryListSelectionTab
			// 
			Controls.Add(lstValues);
			Dock = DockStyle.Fill;
			Name = "QueryListSelectionTab";
			ResumeLayout(false);
		}

		/// <summary>
		/// Lists the rows of the table, none ticked
		/// </summary>
		public void InitListBox(DataSet ds, string tableName)
		{
			lstValues.Items.Clear();
			ids.Clear();
			DataTable table = ds.Tables[tableName];
			if (table == null) return;
			int textColumn = table.Columns.Count > 1 ? 1 : 0;
			foreach (DataRow row in table.Rows)
			{
				ids.Add(row[0].ToString());
				lstValues.Items.Add(row[textColumn].ToString());
			}
		}

		/// <summary>
		/// The IDs of the rows ticked, in list order
		/// </summary>
		public string[] GetSelectedIDs()
		{
			string[] selected = new string[lstValues.CheckedIndices.Count];
			for (int i = 0; i < selected.Length; i++)
				selected[i] = (string)ids[lstValues.CheckedIndices[i]];
			return selected;
		}
	}
}
