using System;
using System.Collections;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.Database
{
	/// <summary>
	/// Summary description for Table.
	/// </summary>
	public class Table
	{
		private string database;
		private string owner;
		private string name;
		private string primaryKey;
		//Structures created as ArrayLists for faster operation (no items are
		//removed, quick enumeration is fundamental, and dynamic adding is required)

		private ArrayList parentTableRelations = new ArrayList();
		/// <summary>
		/// Every relation lives in two lists: the primary table keeps it here as a child relation,
		/// and the foreign table keeps the same object in its parent list.
		/// </summary>
		private ArrayList childTableRelations = new ArrayList();

		public Table(string _database, string _owner, string _name)
		{
			database = _database;
			owner = _owner;
			name = _name;
		}

		public Table()
		{
		}



		public static string MakeQualifiedName(string _database, string _owner, string _name)
		{
			return _database + "." + _owner + "." + _name;
		}

		#region Properties
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string Owner
		{
			get { return owner; }
			set { owner = value; }
		}

		public string Database
		{
			get { return database; }
			set { database = value; }
		}


		/// <summary>
		/// Not serialized; the qualified name is rebuilt from Database, Owner and Name, so a table
		/// saved as "Reef", "dbo", "Catch" comes back as "Reef.dbo.Catch". An empty owner is left
		/// out, as MariaDB names a table database.table: "semcos", "", "COM_Regions" gives
		/// "semcos.COM_Regions".
		/// </summary>
		[XmlIgnore]
		public string QualifiedName
		{
			get { return database + "." + (string.IsNullOrEmpty(owner) ? "" : owner + ".") + name; }
		}

		public string PrimaryKey
		{
			get { return primaryKey; }
			set { primaryKey = value; }
		}

		[XmlIgnore]
		public ArrayList ParentTableRelations
		{
			get { return parentTableRelations; }
		}

		/// <summary>
		/// XmlSerializer needs a settable array, so this copies to and from the ArrayList. A null
		/// array leaves the current list unchanged instead of clearing it.
		/// </summary>
		[XmlArray(ElementName="ParentTableRelations")]
		public Relation[] ParentTableRels
		{
			get { return (Relation[])parentTableRelations.ToArray(typeof(Relation)); }
			set {
				if (value == null) return;

				Relation[] rels = value;
				parentTableRelations.Clear();
				foreach (Relation rel in rels)
				{
					parentTableRelations.Add(rel);
				}
			}
		}

		[XmlIgnore]
		public ArrayList ChildTableRelations
		{
			get { return childTableRelations; }
		}

		[XmlArray(ElementName="ChildTableRelations")]
		public Relation[] ChildTableRels
		{
			get { return (Relation[])childTableRelations.ToArray(typeof(Relation)); }
			set {
				if (value == null) return;
			
				Relation[] rels = value;
				childTableRelations.Clear();
				foreach (Relation rel in rels)
				{
					childTableRelations.Add(rel);
				}
			}
		}

		#endregion Properties


		public Relation GetRelationWithTable(Table searchedTable)
		{
			foreach (Relation rel in ParentTableRelations)
			{
				// Compares by reference, so a relation is found only when it points at this exact
				// Table instance, not at an equal-looking copy.
				if (rel.PrimaryTable == searchedTable) return rel;
			}
			foreach (Relation rel in ChildTableRelations)
			{
				if (rel.ForeignTable == searchedTable) return rel;
			}
			return null;
		}

		public void LoadColumns(MySqlConnector.MySqlConnection cn)
		{
			// Restricts only on table name, so tables with the same name in other catalogs or
			// owners also match. The column data read here is not kept.
			System.Data.DataTable dataTable = cn.GetSchema("Columns", new string[] {null, null, Name, null}) ;
			foreach (System.Data.DataRow row in dataTable.Rows) 
			{
				string name = row["COLUMN_NAME"].ToString() ;
				string dataType = row["DATA_TYPE"].ToString() ;
				if (!System.Convert.IsDBNull(row["CHARACTER_MAXIMUM_LENGTH"]))
					System.Convert.ToInt64(row["CHARACTER_MAXIMUM_LENGTH"]) ;
			}
		}

		/// <summary>
		/// Returns the table qualified name, i.e. Database.Owner.Name, the key of Schema.Tables
		/// (with an empty owner too: "semcos..COM_Regions")
		/// </summary>
		/// <returns>The qualified name</returns>
		public override string ToString()
		{
			return MakeQualifiedName(database, owner, name);
		}

	}

	/// <summary>
	/// Summary description for Relation.
	/// </summary>
	/// 
	public class Relation
	{

		//Properties of the relation
		private Table primaryTable;
		private Table foreignTable;
		private string foreignKey;
		/// <summary>
		/// These names are the only link to the tables that survives XML; the Table references are
		/// rebuilt from them after loading.
		/// </summary>
		private string primaryTableName;
		private string foreignTableName;

		private bool upwardExpansion;
		private bool downwardExpansion;

		public Relation(Table _primaryTable, Table _foreignTable, string _foreignKey)
		{
			primaryTable = _primaryTable;
			foreignTable = _foreignTable;
			foreignKey = _foreignKey;
		}

		public Relation()
		{
		}

		
		#region Properties
		public bool UpwardExpansion
		{
			get { return upwardExpansion; }
			set { upwardExpansion = value; }
		}

		public bool DownwardExpansion
		{
			get { return downwardExpansion; }
			set { downwardExpansion = value; }
		}

		[XmlIgnore]
		public Table PrimaryTable
		{
			get { return primaryTable; }
			set { primaryTable = value; }
		}

		[XmlIgnore]
		public Table ForeignTable
		{
			get { return foreignTable; }
			set { foreignTable = value; }
		}

		public string PrimaryTableName
		{
			// Live table names take priority, so the stored names are used only while the
			// references are still unset, such as straight after deserializing.
			get { if (primaryTable != null) return primaryTable.Name; else return primaryTableName; }
			set { primaryTableName = value; }
		}

		public string ForeignTableName
		{
			get { if (foreignTable != null) return foreignTable.Name; else return foreignTableName; }
			set { foreignTableName = value; }
		}

		public string ForeignKey
		{
			get { return foreignKey; }
			set { foreignKey = value; }
		}

		#endregion Properties

	}

}
