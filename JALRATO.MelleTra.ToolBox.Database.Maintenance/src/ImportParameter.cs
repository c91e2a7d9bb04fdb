using MySqlConnector;
using System.Windows.Forms;
using System.Xml.Serialization;

using UI;

using JALRATO.MelleTra.ToolBox.Database;


namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Summary description for ImportParameter.
	/// </summary>
	[XmlInclude(typeof(ImportParamQueryList))]
	public abstract class ImportParameter
	{
		#region Variables declaration
		/// <summary>
		/// These defaults stand until a profile sets its own name and ID, for example when the XML
		/// holds no Name or ID element.
		/// </summary>
		protected string name = "Default";
		protected string id = "#Default";

		#endregion

		#region Properties
		[XmlElement("Name")]
		public string Name 
		{
			set 
			{
				name = value;
				// A derived class may have no tab page yet, so the caption is updated only when
				// one exists. This keeps the tab text the same as the profile name.
				if (SelectionTabPage != null)
					SelectionTabPage.Text = name;
			}
			get { return name; }
		}
		
		/// <summary>
		/// The XmlInclude on the class lets XmlSerializer read and write ImportParamQueryList
		/// objects through this abstract base type.
		/// </summary>
		[XmlElement("ID")]
		public string ID
		{
			set { id = value; }
			get { return id; }
		}
			

		/// <summary>
		/// Abstract property defining the tap page to be added in the import dialog.
		/// </summary>
		/// <remarks>
		/// This property defines the tab page that has to be added to the import
		/// paramater selection panel.
		/// This tab page must contain all the elements to build the panel containing
		/// the selection criteria to use for filtering the data to import.
		/// </remarks>
		public abstract TabPage SelectionTabPage { get; }
		#endregion

		/// <summary>
		/// Default constructor <code>ImportParameter</code>
		/// </summary>
		public ImportParameter()
		{
		}

		/// <summary>
		/// Abstract method <code>Validate</code> 
		/// </summary>
		/// <returns></returns>
		public abstract bool Validate();

		/// <summary>
		/// Abstract method <code>GetSQLClause</code> should return 
		/// the SQL from the Select statement.
		/// </summary>
		/// <returns>part of the SQL statement containing the parameters to use for
		/// importation</returns> 
		public abstract string GetSQLClause();

		/// <summary>
		/// Both overloads do nothing by default. A derived class overrides the one it needs, with
		/// or without a connection.
		/// </summary>
		public virtual void InitPanel()
		{
		}
		
		public virtual void InitPanel(MySqlConnection cn)
		{
		}
	}

}
