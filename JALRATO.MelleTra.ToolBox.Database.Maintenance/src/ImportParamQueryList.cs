using System;
using System.Data;
using MySqlConnector;
using System.Windows.Forms;
using System.Xml.Serialization;

using UI;

using JALRATO.MelleTra.ToolBox.Database;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Summary description for ImportParamQueryList.
	/// </summary>
	public class ImportParamQueryList : ImportParameter
	{
		#region Variables declaration
		private string paramValuesQuery = "";
		/// <summary>
		/// This is the DataTable name inside ds that holds the selectable values. The same name
		/// must be passed to the load and to the list box, or the list box finds no table.
		/// </summary>
		public static readonly string ParamValuesTable = "ParamValues";

		/// <summary>
		/// Each instance owns its own selection control, data set and tab page, so two profiles
		/// never share a list.
		/// </summary>
		QueryListSelectionTab queryListSelectionTab = new QueryListSelectionTab();
		DataSet ds = new DataSet();
		TabPage tabPage = new TabPage();
		#endregion

		#region Properties
		[XmlElement("ParamValuesQuery")]
		public string ParamValuesQuery
		{
			set { paramValuesQuery = value; }
			get { return paramValuesQuery; }
		}

		/// <summary>
		/// <code>SelectionTabPage</code> is the <code>TabPage</code> containing 
		/// the list to be used on the import dialog parameter selection panel.
		/// </summary>
		/// <seealso cref="TabPage"/>
		public override TabPage SelectionTabPage
		{
			get { return tabPage; }
		}
		#endregion

		/// <summary>
		/// Default constructor <code>ImportParamQueryList</code>
		/// </summary>
		public ImportParamQueryList()
		{
			// The selection control is added to the tab page once, at construction.
			// SelectionTabPage therefore always returns a page that already holds the list.
			tabPage.Controls.Add(queryListSelectionTab);
		}

		#region Overriden Methods
		/// <summary>
		/// <code>InitPanel</code> initiates all the control and list available
		/// on the panel.
		/// </summary>
		/// <param name="cn">Connection</param>
		public override void InitPanel(MySqlConnection cn)
		{
			// The list box is filled only when the load succeeds. On failure it keeps whatever it
			// showed before.
			if ( DBHelper.LoadData( cn, ds, paramValuesQuery, ParamValuesTable ) )
			{
				queryListSelectionTab.InitListBox( ds, ParamValuesTable );
			}
		}

		/// <summary>
		/// <code>Validate</code> insures that the selection panel has all needed
		/// information to proceed with the import.
		/// </summary>
		/// <returns><code>false</code> if all is not complete.</returns>
		public override bool Validate()
		{
			string[] ids = queryListSelectionTab.GetSelectedIDs();

			// An empty selection fails validation. GetSQLClause depends on this, because with no
			// IDs it would produce "in ()".
			if (ids.Length==0)
				return false;

			return true;

		}

		/// <summary>
		/// <code>GetSQLClause</code> collect information from all control on the 
		/// selection panel to build the SQL clause. 
		/// The parameters can then be used to select the data importation.
		/// </summary>
		/// <returns><code>part</code> of the SQL statement selecting the data to import</returns>
		public override string GetSQLClause()
		{
			string part = "";

			string[] ids = queryListSelectionTab.GetSelectedIDs();
			// One ID gives "='A'" and several give "in ('A','B')". The result is meant to follow a
			// column name in a WHERE clause.
			if 		( ids.Length == 1 )
				part = "='" + EscapeLiteral(ids[0]) + "'";
			else
			{
				part = "in (";
				for(int i=0; i < ids.Length; i++)
				{
					if ( i > 0)
						part += ",";

					part += "'" + EscapeLiteral(ids[i]) + "'";
				}
				part += ")";
			}

			return part;
		}
		#endregion

		private static string EscapeLiteral(string value)
		{
			// Doubling single quotes keeps each ID a single SQL string literal, so O'Neil becomes
			// 'O''Neil'.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
