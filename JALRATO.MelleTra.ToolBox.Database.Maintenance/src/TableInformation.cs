/*
 * Holds one table's load state, owner, name, row count and child-table flag, set only through the
 * constructor and read back through get-only properties.
 */
using JALRATO.MelleTra.ToolBox.Database;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Summary description for TableInformation.
	/// </summary>
	public struct TableInformation
	{
		#region Variables declaration
		/// <summary>
		/// As a struct, a default instance has Loaded and ChildTable false, a null owner and name,
		/// and zero rows.
		/// </summary>
		bool loaded;
		string owner;
		string tableName;
		int nbRows;
		bool childTable;
		#endregion

		#region Properties

		public bool Loaded
		{
			get { return loaded; }
		}

		public string Owner
		{
			get { return owner; }
		}

		public string TableName
		{
			get { return tableName; }
		}

		public int NbRows
		{
			get { return nbRows; }
		}

		public bool ChildTable
		{
			get { return childTable; }
		}

		#endregion
	
		/// <summary>
		/// Constructor <code>TableInformation</code>
		/// </summary>
		public TableInformation(bool loaded, string owner, string tableName, int nbRows, bool childTable)
		{
			this.loaded = loaded;
			this.owner = owner;
			this.tableName = tableName;
			this.nbRows = nbRows;
			this.childTable = childTable;
		}
	
	
        
	}
}
