using System;
using System.Collections;
using System.Data;
using MySqlConnector;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.Database
{
	/// <summary>
	/// Contains the overall structure of a database
	/// </summary>
	public class Schema
	{
		public static readonly string
			TABLE_CATALOG = "TABLE_CATALOG",
			TABLE_NAME = "TABLE_NAME",
			TABLE_SCHEMA = "TABLE_SCHEMA",
			PK_TABLE_CATALOG = "PK_TABLE_CATALOG",
			PK_TABLE_SCHEMA = "PK_TABLE_SCHEMA",
			PK_TABLE_NAME = "PK_TABLE_NAME",
			FK_TABLE_CATALOG = "FK_TABLE_CATALOG",
			FK_TABLE_SCHEMA = "FK_TABLE_SCHEMA",
			FK_TABLE_NAME = "FK_TABLE_NAME",
			FK_COLUMN_NAME = "FK_COLUMN_NAME",
			COLUMN_NAME = "COLUMN_NAME";

		public static readonly string 
			MSG_ERR_DB_ERROR			= "Database Error",
			MSG_ERR_LOADING_SCHEMA		= "Error while loading database schema";


		public enum SchemaTrasversal
		{
			Childs = 1,
			Parents = 2,
			Both = Childs + Parents
		}

		//Hashtable for speed
		private HashTableEx dbtables = new HashTableEx();

		public Schema()
		{
		}

		//Used only by the serializer
		[XmlIgnore]
		public HashTableEx Tables
		{
			// The keys are qualified names, so a lookup here needs "catalog.owner.name". Use
			// FindTable to look up a bare name.
			get { return dbtables; }
		}

		[XmlArray(ElementName="Tables")]
		public Table[] TableArray
		{
			get {
				Table[] tables = new Table[dbtables.Count];
				for (int i=0; i<dbtables.Count; i++)
				{
					tables[i] = (Table)dbtables[i];
				}
				return tables;
			}
			set {
				if (value == null) return;

				Table[] tables = value;
				dbtables.Clear();
				foreach (Table tab in tables)
				{
					// Re-keys the tables by ToString, which rebuilds the qualified name from the
					// deserialized Database, Owner and Name.
					dbtables.Add(tab);
				}
			}
		}

		public bool LoadSchema(MySqlConnection cn)
		{
			bool retVal = false;
			try
			{
				Tables.Clear();
				LoadTables(cn);
				retVal = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, MSG_ERR_LOADING_SCHEMA, MSG_ERR_DB_ERROR);
				retVal = false;
			}
			return retVal;
		}

		public Table FindTable(string tableName)
		{
			foreach (Table tab in Tables.Values)
			{
				// Case-insensitive and returns the first match in key order, so same-named tables
				// under different owners cannot be told apart.
				if (string.Compare(tab.Name, tableName, true) == 0) return tab;
			}
			return null;
		}

		public Table[] GetMatchingTables(Table[] tables)
		{
			Table destTable;
			ArrayList res = new ArrayList();
			foreach (Table tab in tables)
			{
				destTable = FindTable(tab.Name);
				if (destTable != null) res.Add(destTable);
			}
			return (Table[])res.ToArray(typeof(Table));
		}

		public Table[] GetTables(string[] tableNames)
		{
			Table tab;
			ArrayList res = new ArrayList();
			foreach (string tabName in tableNames)
			{
				tab = FindTable(tabName);
				if (tab != null) res.Add(tab);
			}
			return (Table[])res.ToArray(typeof(Table));
		}

		#region Metadata generation

		private void LoadTables(MySqlConnection cn)
		{
			// Restricts the result to base tables, so views and system tables are never loaded.
			DataTable dataTable = GetSchemaTable(cn, "SELECT TABLE_SCHEMA AS TABLE_CATALOG, '' AS TABLE_SCHEMA, TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE'");
			Table newTable;
			foreach (DataRow row in dataTable.Rows) 
			{
				newTable = new Table(
					row[TABLE_CATALOG].ToString(), 
					row[TABLE_SCHEMA].ToString(), 
					row[TABLE_NAME].ToString());
				Tables.Add(newTable);
			}

			//1) Load the primary keys
			LoadPrimaryKeys(cn);

			//2) Load the existing relations
			LoadRelations(cn);
		}

		private void LoadRelations(MySqlConnection cn)
		{
			DataTable dataTable = GetSchemaTable(cn, "SELECT REFERENCED_TABLE_SCHEMA AS PK_TABLE_CATALOG, '' AS PK_TABLE_SCHEMA, REFERENCED_TABLE_NAME AS PK_TABLE_NAME, TABLE_SCHEMA AS FK_TABLE_CATALOG, '' AS FK_TABLE_SCHEMA, TABLE_NAME AS FK_TABLE_NAME, COLUMN_NAME AS FK_COLUMN_NAME FROM information_schema.KEY_COLUMN_USAGE WHERE TABLE_SCHEMA = DATABASE() AND REFERENCED_TABLE_NAME IS NOT NULL");
			string pkQualified, fkQualified, fkColumnName;
			Table primaryTable, foreignTable;
			Relation newRelation;

			foreach (DataRow row in dataTable.Rows) 
			{
				pkQualified = Table.MakeQualifiedName(
					row[PK_TABLE_CATALOG].ToString(), 
					row[PK_TABLE_SCHEMA].ToString(), 
					row[PK_TABLE_NAME].ToString());
				fkQualified = Table.MakeQualifiedName(
					row[FK_TABLE_CATALOG].ToString(), 
					row[FK_TABLE_SCHEMA].ToString(), 
					row[FK_TABLE_NAME].ToString());
				fkColumnName = row[FK_COLUMN_NAME].ToString();

				// Indexing a SortedList with a missing key returns null, so a foreign key that
				// touches a table that was not loaded is skipped.
				primaryTable = (Table)Tables[pkQualified];
				foreignTable = (Table)Tables[fkQualified];
				if (primaryTable != null && foreignTable != null)
				{
					newRelation = new Relation(primaryTable, foreignTable, fkColumnName);
					primaryTable.ChildTableRelations.Add(newRelation);
					foreignTable.ParentTableRelations.Add(newRelation);
				}
			}
		}

		private void LoadPrimaryKeys(MySqlConnection cn)
		{
			DataTable dataTable = GetSchemaTable(cn, "SELECT TABLE_SCHEMA AS TABLE_CATALOG, '' AS TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME FROM information_schema.KEY_COLUMN_USAGE WHERE TABLE_SCHEMA = DATABASE() AND CONSTRAINT_NAME = 'PRIMARY' ORDER BY TABLE_NAME, ORDINAL_POSITION");
			string tableQualified, columnName;
			Table table;

			foreach (DataRow row in dataTable.Rows) 
			{
				tableQualified = Table.MakeQualifiedName(
					row[TABLE_CATALOG].ToString(), 
					row[TABLE_SCHEMA].ToString(), 
					row[TABLE_NAME].ToString());
				columnName = row[COLUMN_NAME].ToString();

				table = (Table)Tables[tableQualified];
				if (table != null)
				{
					// For a composite key each column overwrites the last, so only one key column
					// is kept.
					table.PrimaryKey = columnName;
				}
			}
		}


		/// <summary>
		/// Reads a schema rowset from the server's information_schema. MariaDB names a table
		/// database.table: the database stands in the catalog columns and the owner columns are
		/// empty, so the rowsets read like the OLE DB ones.
		/// </summary>
		private static DataTable GetSchemaTable(MySqlConnection cn, string query)
		{
			DataTable dataTable = new DataTable();
			new MySqlDataAdapter(query, cn).Fill(dataTable);
			return dataTable;
		}

		#endregion Metadata generation


		#region Table list generation

		//----------------------------------------------------------------------
		public Table[] GetOrderedRelatedTables(Table[] seedTables)
		{
			ArrayList seedList = new ArrayList(seedTables);

			//1) Find the child tables
			AddChildTables(seedList, new ArrayList(seedTables));

			//2) Find the parent tables and add them
			ArrayList fullList = new ArrayList(seedList);
			AddParentTables(fullList, seedList);

			//Use a simple algorithm to determine an export order for the database
			ArrayList tables = new ArrayList((ICollection)fullList);
			ArrayList resultList = new ArrayList();

			//Do not give importance to the seed order in this array
			//First export parent tables from seeds
			tables.Reverse(); // Now: [Child + Parent]

			//We just consider the parent tables
			tables.Reverse(tables.Count - seedList.Count, seedList.Count);

			bool added;
			int i;
			Table tab;
			bool candidatesAvailable;
			while (tables.Count > 0) 
			{
				added = false;
				i = 0;
				while (!added && i < tables.Count)
				{
					tab = ((Table)tables[i]);
					candidatesAvailable = true;
					foreach (Relation rel in tab.ParentTableRelations)
					{
						// A table is held back only while a parent that is still pending remains
						// in the list. Self-references are ignored, so a self-joined table can
						// still be placed.
						if (!resultList.Contains(rel.PrimaryTable) && 
							tables.Contains(rel.PrimaryTable) &&
							rel.PrimaryTable != rel.ForeignTable) 
						{
							candidatesAvailable = false; //Not the table we are looking for
							break;
						}
					}
					if (candidatesAvailable) //First table available: perfect order is guaranteed
					{
						resultList.Add(tables[i]);
						tables.RemoveAt(i);
						added = true;
					}
					else 
					{
						i++;
					}

				} //while (!added && i < tables.Count)
				// If two tables reference each other, neither ever qualifies; the first
				// pending table is then taken as is so the outer loop can go on.
				if (!added)
				{
					resultList.Add(tables[0]);
					tables.RemoveAt(0);
				}
			} //while (tables.Count > 0) 

			//And return the result
			return (Table[])resultList.ToArray(typeof(Table));
		}

		public Table[] GetRelatedTables(string[] seedTableNames, SchemaTrasversal mode)
		{
			//Convert names into tables
			ArrayList seedTables = new ArrayList();
			Table tab;
			foreach (string tabName in seedTableNames)
			{
				// Expects qualified names, unlike FindTable; names that are not found are dropped
				// silently.
				tab = (Table)Tables[tabName];
				if (tab != null) seedTables.Add(tab);
			}

			//Let the Table[] function do the job, then
			return GetRelatedTables((Table[])seedTables.ToArray(typeof(Table)), mode);
		}

		public Table[] GetRelatedTables(Table[] seedTables, SchemaTrasversal mode)
		{
			ArrayList seedList = new ArrayList(seedTables);

			if ((mode & SchemaTrasversal.Childs) == SchemaTrasversal.Childs)
			{
				//1) if Expand child tables, Recursively expand childs
				ArrayList list = new ArrayList(seedList);
				AddChildTables(list, seedList);
				seedList = list;
			}

			if ((mode & SchemaTrasversal.Parents) == SchemaTrasversal.Parents)
			{
				//2) if Expand parent tables, Recursively expand parents
				ArrayList list = new ArrayList(seedList);
				AddParentTables(list, seedList);
				seedList = list;
			}

			return (Table[])seedList.ToArray(typeof(Table));
		}

		protected void AddChildTables(ArrayList relatedTables, ArrayList parentTables)
		{
			//Keep track of the tables that should be expanded
			ArrayList newTables = new ArrayList();

			foreach (Table parent in parentTables)
			{
				foreach (Relation rel in parent.ChildTableRelations)
				{
					Table foreign = rel.ForeignTable;
					// The contains check is what stops the recursion on cyclic relations: only
					// tables seen for the first time are expanded again.
					if (!relatedTables.Contains(foreign))
					{
						relatedTables.Add(foreign);
						newTables.Add(foreign);
					}
				}
			}

			//Cycle again if more tables were added
			if (newTables.Count > 0) AddChildTables(relatedTables, newTables);
		}

		protected void AddParentTables(ArrayList relatedTables, ArrayList childTables)
		{
			//Keep track of the tables that should be expanded
			ArrayList newTables = new ArrayList();

			foreach (Table child in childTables)
			{
				foreach (Relation rel in child.ParentTableRelations)
				{
					Table primary = rel.PrimaryTable;
					if (!relatedTables.Contains(primary))
					{
						relatedTables.Add(primary);
						newTables.Add(primary);
					}
				}
			}

			//Cycle again if more tables were added
			if (newTables.Count > 0) AddParentTables(relatedTables, newTables);
		}


		#endregion Table list generation


		#region DataSet Generation

		public static void CreateDataSetStructure(
			MySqlConnection cn, DataSet ds, Table[] tableList, bool buildRelations) 
		{
			MySqlDataAdapter ad = new MySqlDataAdapter("", cn);

			ArrayList tables = new ArrayList(tableList);

			foreach (Table table in tables) 
			{
				if (!ds.Tables.Contains(table.Name))
				{
					ad.SelectCommand.CommandText = 
						"Select * from " + table.QualifiedName;
					// The DataTable is named by the short name, so two tables with the same name
					// but different owners share one DataTable.
					ad.FillSchema(ds, SchemaType.Source, table.Name);
				}
			}

			if (buildRelations)
			{
				//Create the relations that will allow us to export hierarchically
				foreach (Table primaryTable in tables) 
				{
					foreach (Relation rel in primaryTable.ParentTableRelations) 
					{
						if (tables.Contains(rel.PrimaryTable) && tables.Contains(rel.ForeignTable))
						{
							// Needs each relation's tables already in the DataSet, with PrimaryKey
							// set. A table without a key gives a null column, and Relations.Add
							// then throws.
							DataColumn parent = ds.Tables[rel.PrimaryTable.Name].Columns[rel.PrimaryTable.PrimaryKey];
							DataColumn child = ds.Tables[rel.ForeignTable.Name].Columns[rel.ForeignKey];
							string relationName = "FK_" + rel.PrimaryTable.Name + "_" + rel.PrimaryTable.PrimaryKey +
								"_" + rel.ForeignTable.Name + "_" + rel.ForeignKey;
							ds.Relations.Add(relationName , parent, child);
						} //if
					} //foreach rel
				} //foreach table
			}
		} //CreateDataSetStructure

		#endregion DataSet Generation

	}

}
