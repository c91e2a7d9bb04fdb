using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using MySqlConnector;
using System.Data.SqlClient;
using ToolBox = JALRATO.MelleTra.ToolBox;
using ToolBoxDatabase = JALRATO.MelleTra.ToolBox.Database;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	public class ReplicationHelper
	{
		public class ModifiedTable
		{
			private string tableName;
			private bool rowsAdded;
			private bool rowsModified;
			private ModifiedRow[] addedRows;
			private ModifiedRow[] modifiedRows;

			public ModifiedTable(string _tableName)
			{
				tableName = _tableName;
			}

			public string TableName
			{
				get { return tableName; }
			}

			public bool RowsAdded
			{
				get { return rowsAdded; }
				set { rowsAdded = value; }
			}

			public bool RowsModified
			{
				get { return rowsModified; }
				set { rowsModified = value; }
			}

			public ModifiedRow[] AddedRows
			{
				get { return addedRows; }
				set { addedRows = value; }
			}

			public ModifiedRow[] ModifiedRows
			{
				get { return modifiedRows; }
				set { modifiedRows = value; }
			}

			public override string ToString()
			{
				return TableName;
			}
		}

		public struct ModifiedRow
		{
			public DataRow OriginalRow;
			public DataRow NewRow;
			public bool MergeRow;
		}

		public static void MergeRows(DataSet dsOut, ModifiedTable[] modifiedTables)
		{
			//read each table and row
			//if it is marked for merging, then add it to the arraylist
			ArrayList rows;
			foreach (ModifiedTable tbl in modifiedTables)
			{
				rows = new ArrayList();
				if (tbl.RowsAdded)
				{
					foreach (ModifiedRow row in tbl.AddedRows)
					{
						if (row.MergeRow)
							rows.Add(row.NewRow);
					}
				}
				if (tbl.RowsModified)
				{
					foreach (ModifiedRow row in tbl.ModifiedRows)
					{
						if (row.MergeRow)
							rows.Add(row.NewRow);
					}
				}
				//if there are any rows then save
				if (rows.Count > 0)
					dsOut.Merge((DataRow[])(rows.ToArray(typeof(DataRow))));
			}
		}

		public static void CompareDataSets(DataSet dsIn, DataSet dsOut, Table[] tables, out ModifiedTable[] modifiedTables)
		{
			ArrayList modifiedTableList = new ArrayList();
			Hashtable htInRow;
			ArrayList addedRows;
			ArrayList modifiedRows;
			DataTable outTable;
			DataTable inTable;
			foreach (Table table in tables)
			{
				addedRows = new ArrayList();
				modifiedRows = new ArrayList();
				outTable = dsOut.Tables[table.Name];
				inTable = dsIn.Tables[table.Name];
				// Tables without a primary key, or missing from either dataset, are skipped.
				if (outTable != null && inTable != null && table.PrimaryKey != null)
				{
					//have a hashtable of the data rows
					htInRow = new Hashtable();
					// The table is keyed on the destination's rows. Hashtable.Add throws if two
					// destination rows share a primary key value, so keys must be unique.
					foreach (DataRow inRow in outTable.Rows)
						htInRow.Add(inRow[table.PrimaryKey],inRow);
					foreach (DataRow newRow in inTable.Rows)
					{
						DataRow origRow = (DataRow)htInRow[newRow[table.PrimaryKey]];
						//if its not in the dataset at all then add it as an insert row
						if (origRow == null)
						{
							ModifiedRow currRow = new ModifiedRow();
							currRow.NewRow = newRow;
							currRow.MergeRow = true;
							addedRows.Add(currRow);
						}
						else //it is in the data set
						{
							bool match = true;
							// Values are compared as text, so DBNull and an empty string count as
							// equal. Each source column is read from the destination row by name,
							// which needs CompareDataSetStructures to pass first.
							foreach (DataColumn col in inTable.Columns)
							{
								string newVal = newRow[col.ColumnName].ToString();
								string oldVal = origRow[col.ColumnName].ToString();
								if (newVal != oldVal)
								{
									match = false;
									break;
								}
							}
							if (!match)
							{
								ModifiedRow currRow = new ModifiedRow();
								currRow.NewRow = newRow;
								currRow.OriginalRow = origRow;
								// Changed rows start unselected and new rows start selected, so
								// only new rows are merged unless the user ticks a changed row.
								currRow.MergeRow = false;
								modifiedRows.Add(currRow);
							}
						}
					}
					if (addedRows.Count > 0 || modifiedRows.Count > 0)
					{
						ModifiedTable newModifiedTable = new ModifiedTable(table.Name);
						if (addedRows.Count > 0)
						{
							newModifiedTable.RowsAdded = true;
							newModifiedTable.AddedRows = (ModifiedRow[])(addedRows.ToArray(typeof(ModifiedRow)));
						}
						if(modifiedRows.Count > 0)
						{
							newModifiedTable.RowsModified = true;
							newModifiedTable.ModifiedRows = (ModifiedRow[])(modifiedRows.ToArray(typeof(ModifiedRow)));
						}
						modifiedTableList.Add(newModifiedTable);
					}
				}
			}
			// This gives an empty array when no table differs or when a table lacks a primary key
			// or is missing from either side.
			modifiedTables = (ModifiedTable[])modifiedTableList.ToArray(typeof(ModifiedTable));
		}

		public static bool CompareDataSetStructures(DataSet dsIn, DataSet dsOut, out string[] nonMatchingTables)
		{
			ArrayList nonMatches = new ArrayList();
			bool matching = true;
			// Tables only in the destination are not checked.
			foreach (DataTable inTable in dsIn.Tables)
			{
				DataTable outTable = dsOut.Tables[inTable.TableName];
				if(outTable == null)
				{
					matching = false;
					nonMatches.Add(inTable.TableName);
				}
				else
				{
					foreach(DataColumn inColumn in inTable.Columns)
					{
						DataColumn outColumn = outTable.Columns[inColumn.ColumnName];
						if(outColumn == null || inColumn.DataType != outColumn.DataType)
						{
							matching = false;
							// A table can be listed once for each mismatching column and once from
							// each side, so names may repeat.
							nonMatches.Add(inTable.TableName);
						}
					}
					foreach(DataColumn outColumn in outTable.Columns)
					{
						DataColumn inColumn = inTable.Columns[outColumn.ColumnName];
						if(inColumn == null || inColumn.DataType != outColumn.DataType)
						{
							matching = false;
							nonMatches.Add(outTable.TableName);
						}
					}
				}
			}
			nonMatchingTables = (string[])nonMatches.ToArray(typeof(string));
			return matching;
		}

		public static void PushDataSet(MySqlConnection cn, DataSet ds, Table[] tables)
		{
			//Load tables from database into dataset
			MySqlDataAdapter da = new MySqlDataAdapter("",cn);
			// The transaction is started on the connection, so the connection must already be
			// open. Every table's update commits or rolls back together.
			MySqlTransaction trans = da.SelectCommand.Connection.BeginTransaction();
			da.SelectCommand.Transaction = trans;
			try
			{
				// Tables are updated in the order of the tables array, so parents must come before
				// their children.
				foreach (Table t in tables)
				{
					da.SelectCommand.CommandText = "SELECT * FROM " + t.QualifiedName;
					MySqlCommandBuilder cmdBuilder = new MySqlCommandBuilder(da);
					// Regions are reordered by COM_Region_Level before the update, so rows are
					// sent to the database in level order.
					if(t.Name == "COM_Regions") //Ordering of the regions table
					{
						DataTable dt = ds.Tables[t.Name].Clone();
						DataRow[] drs = ds.Tables[t.Name].Select("", "COM_Region_Level");
						foreach(DataRow dr in drs)
							dt.ImportRow(dr);
						// ImportRow keeps each row's state and values, so rows rebuilt here in
						// order keep their pending inserts and changes.
						ds.Tables[t.Name].Rows.Clear();
						foreach(DataRow dr in dt.Rows)
							ds.Tables[t.Name].ImportRow(dr);
					}
					da.Update(ds,t.Name);
					// A builder left on the adapter would answer the next table's update with this
					// table's commands
					cmdBuilder.Dispose();
				}
				trans.Commit();
			}
			catch(Exception e)
			{
				trans.Rollback();
				throw e;
			}
		}

		public static void LoadOutputDataSet(MySqlConnection cnOut, DataSet dsIn, Schema schemaIn, DataSet dsOut, Table[] tables)
		{
			ArrayList inputTables = new ArrayList();
			foreach(Table table in tables)
				if(dsIn.Tables.Contains(table.Name))
					inputTables.Add(table);

			//Load tables from database into dataset
			MySqlDataAdapter da = new MySqlDataAdapter("",cnOut);
			foreach (Table t in inputTables)
			{
				da.SelectCommand.CommandText = "SELECT * FROM " + t.QualifiedName;
				// FillSchema sets the primary key, so Fill merges rows with the same key instead
				// of adding duplicates.
				da.FillSchema(dsOut,SchemaType.Source,t.Name);
				//Need to check for parent tables here. If this table has less rows than its parent, then the parent must have been expanded
				bool relationFilter = false;
				foreach(Relation r in t.ParentTableRelations)
				{
					// This only runs when the parent holds fewer rows than this table, which is
					// taken as a sign that the parent was expanded.
					if(dsIn.Tables[r.PrimaryTable.Name] != null && dsIn.Tables[r.PrimaryTable.Name].Rows.Count < dsIn.Tables[t.Name].Rows.Count)
					{
						//has the parent table been expanded
						if(schemaIn != null)
						{	//only need to do this if the input seeds are expanded
							Table parentTableSeed = schemaIn.FindTable(r.PrimaryTable.Name);
							Table childTableSeed = schemaIn.FindTable(r.ForeignTable.Name);
							if(parentTableSeed != null && childTableSeed != null)
							{
								Relation r2 = childTableSeed.GetRelationWithTable(parentTableSeed);
								// When the seed schema shows this relation was not expanded
								// downward, no parent filter is applied for it.
								if(r2 != null && !r2.DownwardExpansion)
									continue;
							}
						}
						string filterIDs = GetListIDs(dsIn,t.Name, r.ForeignKey, r.PrimaryTable.Name, r.PrimaryTable.PrimaryKey);
						// An empty list means every foreign key value in this table already has
						// its parent loaded. The query is then limited to rows pointing at the
						// loaded parents.
						if(filterIDs.Length <= 0)
						{
							filterIDs = GetListIDs(dsIn,r.PrimaryTable.Name, r.PrimaryTable.PrimaryKey);
							if(filterIDs.Length > 0)
							{
								string sql = " WHERE " + r.ForeignKey + " in " + filterIDs;
								da.SelectCommand.CommandText += sql;
								relationFilter = true;
								break;
							}
						}
					}
				}
				//if the child relations are not filtered by parent relations, then add Primary key filter
				if(!relationFilter)
				{
					//Get the list of IDs
					string listIDs = GetListIDs(dsIn,t.Name, t.PrimaryKey);
					string sql = "";
					if(listIDs.Length > 0)
						sql = " WHERE " + t.PrimaryKey + " in " + listIDs;
					da.SelectCommand.CommandText += sql;
				}
				da.Fill(dsOut,t.Name);
			}
		}

		public static void LoadDataFromSeeds(MySqlConnection cnIn, DataSet dsIn, Schema schemaIn, ImportSeed[] importSeeds)
		{
			MySqlDataAdapter da = new MySqlDataAdapter("",cnIn);

			//Add any child tables to this array to be processed
			ArrayList childTables = new ArrayList();
			//Don't accept any changes during the fill
			da.AcceptChangesDuringFill = false;
			Table table;
			foreach(ImportSeed importSeed in importSeeds)
			{
				table = schemaIn.FindTable(importSeed.TableName);
				if(table != null)
				{
					da.SelectCommand.CommandText = "SELECT * FROM " + table.QualifiedName;
					if(importSeed.GetWhereClause().Length > 0)
						da.SelectCommand.CommandText += " WHERE " + importSeed.GetWhereClause();
					da.FillSchema(dsIn,SchemaType.Source, importSeed.TableName);
					da.Fill(dsIn,importSeed.TableName);
					LoadChildTables(cnIn,dsIn,table, childTables);
				}
			}
			//for each of the child tables go and load their parents
			foreach(Table childTable in childTables)
				LoadParentTables(cnIn,dsIn,childTable);
		}

		private static string GetListIDs(DataSet ds, string tableName, string column)
		{
			return GetListIDs(ds, tableName, column, "","");
		}

		private static string GetListIDs(DataSet ds, string tableName, string column, string ignoreFromTableName, string ignorefromColumn)
		{
			string listIDs = "";
			Hashtable filterIDs = new Hashtable();
			DataTable ignoreTable = ds.Tables[ignoreFromTableName];
			if(ignoreTable != null)
			{
				foreach(DataRow r in ignoreTable.Rows)
				{
					// Key values already in the ignore table are put in the hashtable first, so
					// they are left out of the list. Only values not yet loaded are fetched.
					if(r[ignorefromColumn] != DBNull.Value && filterIDs[r[ignorefromColumn]] == null)
						filterIDs.Add(r[ignorefromColumn],r[ignorefromColumn]);
				}
			}
			DataTable t = ds.Tables[tableName];
			if(column == null || t.Columns[column] == null)
				return "";
			foreach(DataRow dr in t.Rows)
			{
				if(dr[column] != DBNull.Value && filterIDs[dr[column]] == null)
				{
					filterIDs.Add(dr[column],dr[column]);
					if(listIDs.Length > 0)
						listIDs += ",";
					// Every value becomes a quoted text literal with single quotes doubled. For
					// example, 5 and O'Neil give " ('5','O''Neil')". The leading space and
					// brackets let callers append the list straight after " in".
					listIDs += "'" + dr[column].ToString().Replace("'", "''") + "'";
				}
			}
			// No usable values gives an empty string, and callers treat that as nothing to fetch
			// or no filter.
			if(listIDs.Length > 0)
				listIDs = " (" + listIDs + ")";
			return listIDs;
		}

		public static void LoadParentTables(MySqlConnection cn, DataSet ds, Table childTable)
		{
			MySqlDataAdapter da = new MySqlDataAdapter("",cn);
			da.AcceptChangesDuringFill = false;
			if(childTable.ParentTableRelations.Count > 0)
			{
				//Add any expanded parent tables to this list so their parents get loaded too
				ArrayList parentTables = new ArrayList();
				//for each of the relations go and load their parents
				string filterIDs;
				int initialTableCount, newTableCount;
				string inFilter;
				foreach(Relation r in childTable.ParentTableRelations)
				{
					filterIDs = GetListIDs(ds,childTable.Name,r.ForeignKey, r.PrimaryTable.Name, r.PrimaryTable.PrimaryKey);
					if(filterIDs.Length == 0)	//Nothing in data
						continue;
					inFilter = " in " + filterIDs;
					da.SelectCommand.CommandText = "SELECT * FROM " + r.PrimaryTable.QualifiedName + " WHERE " + r.PrimaryTable.PrimaryKey + inFilter;
					if(!ds.Tables.Contains(r.PrimaryTable.Name))
						da.FillSchema(ds,SchemaType.Source,r.PrimaryTable.Name);
					// Recursion stops when a fill adds no rows, and the key lists leave out rows
					// already loaded. Together these keep cycles in the relations from looping
					// forever.
					initialTableCount = ds.Tables[r.PrimaryTable.Name].Rows.Count;
					da.Fill(ds,r.PrimaryTable.Name);
					newTableCount = ds.Tables[r.PrimaryTable.Name].Rows.Count;
					//if there are now more rows then add it to the list so that we can load its parents too
					if(newTableCount > initialTableCount)
					{
						parentTables.Add(r.PrimaryTable);
						// The flag is set on the shared relation object so that later steps can
						// tell this parent was pulled in.
						r.UpwardExpansion = true;
					}
				}
				//Load the expanded parent tables
				foreach(Table parentTable in parentTables)
					LoadParentTables(cn,ds,parentTable);
			}
		}

		public static void LoadChildTables(MySqlConnection cn, DataSet ds, Table parentTable, ArrayList childTables)
		{
			MySqlDataAdapter da = new MySqlDataAdapter("",cn);
			da.AcceptChangesDuringFill = false;
			// Every table visited here is collected, so LoadDataFromSeeds can later load parents
			// for all of them, not just the seed.
			if(!childTables.Contains(parentTable))
				childTables.Add(parentTable);
			if(parentTable.ChildTableRelations.Count > 0)
			{
				//Add any expanded child tables to this list so their children get loaded too
				ArrayList auxiliaryTables = new ArrayList();
				//for each of the relations go and load their children
				string filterIDs;
				int initialTableCount, newTableCount;
				string inFilter;
				foreach(Relation r in parentTable.ChildTableRelations)
				{
					filterIDs = GetListIDs(ds,parentTable.Name,parentTable.PrimaryKey, r.ForeignTable.Name, r.ForeignKey);
					if(filterIDs.Length == 0)	//Nothing in data
						continue;
					inFilter = " in " + filterIDs;
					da.SelectCommand.CommandText = "SELECT * FROM " + r.ForeignTable.QualifiedName + " WHERE " + r.ForeignKey + inFilter;
					if(!ds.Tables.Contains(r.ForeignTable.Name))
						da.FillSchema(ds,SchemaType.Source,r.ForeignTable.Name);
					initialTableCount = ds.Tables[r.ForeignTable.Name].Rows.Count;
					da.Fill(ds,r.ForeignTable.Name);
					newTableCount = ds.Tables[r.ForeignTable.Name].Rows.Count;
					//if there are now more rows then add it to the list so that we can load its children too
					if(newTableCount > initialTableCount)
					{
						auxiliaryTables.Add(r.ForeignTable);
						// LoadOutputDataSet reads this flag through the seed schema to decide
						// whether a parent filter is used.
						r.DownwardExpansion = true;
					}
				}
				//Load the expanded child tables
				foreach(Table auxiliaryTable in auxiliaryTables)
					LoadChildTables(cn,ds,auxiliaryTable,childTables);
			}
		}
	}
}
