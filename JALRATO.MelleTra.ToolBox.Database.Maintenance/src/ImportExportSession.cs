using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using MySqlConnector;

using JALRATO.MelleTra.ToolBox.UI;
using JALRATO.MelleTra.ToolBox.Database;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Runs the export and import wizards and does their work.
	/// An export loads the rows a profile's seeds pick from the program's database (the import
	/// connection) with their related rows, merges the rows the user chooses into an empty
	/// database of the same schema (the target) and writes that database to a file.
	/// An import reads such a file and merges the rows the user chooses into the program's
	/// database: the import connection is then also the database the rows are pushed to.
	/// </summary>
	public class ImportExportSession : ExportSession, ImportSession
	{
		#region Private fields
		private MySqlConnection importConnection;
		private Schema importSchema;
		private MySqlConnection targetConnection;
		private Schema targetSchema;

		/// <summary>
		/// The loaded rows, the seeds that picked them and the schema whose relations tell how
		/// they were expanded (no seeds and no schema for rows read from a file)
		/// </summary>
		private DataSet dsIn = new DataSet();
		private ImportSeed[] seeds;
		private Schema schemaIn;

		/// <summary>
		/// The rows of the database pushed to that match the loaded ones, and how they differ.
		/// GetModifiedTables hands out this same array until the rows are loaded again, so the
		/// choices made on it stay.
		/// </summary>
		private DataSet dsOut = new DataSet();
		private ReplicationHelper.ModifiedTable[] modifiedTables = new ReplicationHelper.ModifiedTable[0];
		private string[] nonMatchingTables = new string[0];
		#endregion Private fields

		public ImportExportSession()
		{
		}

		#region Wizards
		/// <summary>
		/// The export wizard: profile and parameters, the loaded tables, the empty target
		/// database, the rows to merge and the summary; Finish pushes the rows, then the target's
		/// data is written to the file the user gives.
		/// </summary>
		/// <param name="showChangeKeys">whether the loaded tables page offers Change Keys (SQL
		/// Server's temporary change of key constraints, which MariaDB does not have)</param>
		/// <returns>true when the data was pushed and written to a file</returns>
		public bool RunExportWizard(bool showChangeKeys)
		{
			if (!OpenImportConnection(ProgramConnectionString()))
				return false;
			try
			{
				ImpWizProfilePanel profilePanel = new ImpWizProfilePanel();
				profilePanel.ImportSession = this;
				CleanWizTargetDBPanel targetPanel = new CleanWizTargetDBPanel();
				targetPanel.PanelInstructions = Strings.ImportExportSession_Export_Target_Instructions;
				using (WizardForm wizard = CreateWizard(Strings.ImportExportSession_Export_Wizard, showChangeKeys, profilePanel, targetPanel))
				{
					if (wizard.ShowDialog() != DialogResult.OK)
						return false;
				}
				using (SaveFileDialog dialog = new SaveFileDialog())
				{
					dialog.Filter = Strings.ImportExportSession_Export_File_Filter;
					if (dialog.ShowDialog() != DialogResult.OK)
						return false;
					return ExportToFile(WithoutExtension(dialog.FileName));
				}
			}
			finally
			{
				CloseConnections();
			}
		}

		/// <summary>
		/// The import wizard: the user chooses a file written by an export; then its tables, the
		/// database to import into (the program's), the rows to merge and the summary; Finish
		/// pushes the rows.
		/// </summary>
		/// <param name="showChangeKeys">whether the loaded tables page offers Change Keys</param>
		/// <returns>true when the rows were pushed</returns>
		public bool RunImportWizard(bool showChangeKeys)
		{
			string filename;
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = Strings.ImportExportSession_Export_File_Filter;
				if (dialog.ShowDialog() != DialogResult.OK)
					return false;
				filename = WithoutExtension(dialog.FileName);
			}
			string connectionString = ProgramConnectionString();
			if (!OpenImportConnection(connectionString))
				return false;
			try
			{
				if (!LoadDataFromFile(filename))
					return false;
				CleanWizTargetDBPanel targetPanel = new CleanWizTargetDBPanel();
				targetPanel.ImportSession = this;
				targetPanel.ConnectionString = connectionString;
				targetPanel.PanelInstructions = Strings.ImportExportSession_Import_Target_Instructions;
				using (WizardForm wizard = CreateWizard(Strings.ImportExportSession_Import_Wizard, showChangeKeys, null, targetPanel))
					return wizard.ShowDialog() == DialogResult.OK;
			}
			finally
			{
				CloseConnections();
			}
		}

		private WizardForm CreateWizard(string title, bool showChangeKeys, ImpWizProfilePanel profilePanel, CleanWizTargetDBPanel targetPanel)
		{
			ImpWizCheckRelatedTables tablesPanel = new ImpWizCheckRelatedTables();
			tablesPanel.ImportSession = this;
			foreach (Control button in tablesPanel.Controls.Find("btnChangeKeys", true))
				button.Visible = showChangeKeys;
			targetPanel.ExportSession = this;
			targetPanel.PanelTitle = Strings.ImportExportSession_Target_Title;
			ImpWizCheckMerge mergePanel = new ImpWizCheckMerge();
			mergePanel.ExportSession = this;
			ImpWizFinalSummary summaryPanel = new ImpWizFinalSummary();
			summaryPanel.ExportSession = this;

			WizardForm wizard = new WizardForm(title);
			if (profilePanel != null)
				wizard.AddPanel(profilePanel);
			wizard.AddPanel(tablesPanel);
			wizard.AddPanel(targetPanel);
			wizard.AddPanel(mergePanel);
			wizard.AddPanel(summaryPanel);
			return wizard;
		}

		/// <summary>
		/// The program's database: the first MySQL connection string of the program's config,
		/// written the way the data-link dialog writes it (Initial Catalog first, as
		/// DBHelper.GetConnectionInfo reads it)
		/// </summary>
		private static string ProgramConnectionString()
		{
			foreach (ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings)
			{
				if (settings.ProviderName == null || !settings.ProviderName.StartsWith("MySql", StringComparison.OrdinalIgnoreCase))
					continue;
				MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(settings.ConnectionString);
				return "Initial Catalog=" + builder.Database + ";Data Source=" + builder.Server + ";Port=" + builder.Port
					+ ";User ID=" + builder.UserID + ";Password=" + builder.Password;
			}
			return "";
		}

		private static string WithoutExtension(string filename)
		{
			return Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename));
		}
		#endregion Wizards

		#region Connections
		/// <summary>
		/// Opens a database and reads its schema; reports and returns null when it cannot
		/// </summary>
		private static MySqlConnection OpenConnection(string connectionString, Schema schema)
		{
			MySqlConnection connection = null;
			try
			{
				connection = new MySqlConnection(connectionString);
				connection.Open();
			}
			catch (Exception ex)
			{
				string server = "", database = "";
				try
				{
					MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(connectionString);
					server = builder.Server;
					database = builder.Database;
				}
				catch (ArgumentException)
				{
				}
				ErrorHandler.ReportException(ex, string.Format(Strings.ImportExportSession_Error_Could_Not_Connect, server, database), Strings.General_Database_Error);
				if (connection != null) connection.Dispose();
				return null;
			}
			if (!schema.LoadSchema(connection))
			{
				connection.Dispose();
				return null;
			}
			return connection;
		}

		private void CloseConnections()
		{
			if (importConnection != null) importConnection.Dispose();
			if (targetConnection != null) targetConnection.Dispose();
			importConnection = null;
			targetConnection = null;
		}

		/// <summary>
		/// Where the rows are pushed: an export's target, or for an import the import connection
		/// </summary>
		private MySqlConnection OutputConnection
		{
			get { return targetConnection != null ? targetConnection : importConnection; }
		}

		private Schema OutputSchema
		{
			get { return targetConnection != null ? targetSchema : importSchema; }
		}

		/// <summary>
		/// The tables of a schema with the names of a DataSet's tables, parents before their
		/// children (the order rows must be inserted in)
		/// </summary>
		private static Table[] OrderedTables(Schema schema, DataSet ds)
		{
			ArrayList names = new ArrayList();
			foreach (DataTable table in ds.Tables)
				names.Add(table.TableName);
			Table[] tables = schema.GetTables((string[])names.ToArray(typeof(string)));
			ArrayList ordered = new ArrayList();
			foreach (Table table in schema.GetOrderedRelatedTables(tables))
				if (Array.IndexOf(tables, table) >= 0)
					ordered.Add(table);
			return (Table[])ordered.ToArray(typeof(Table));
		}
		#endregion Connections

		#region ImportSession Members
		public bool OpenImportConnection(string connectionString)
		{
			if (importConnection != null) importConnection.Dispose();
			importSchema = new Schema();
			importConnection = OpenConnection(connectionString, importSchema);
			return importConnection != null;
		}

		public bool LoadDataFromSeeds(ImportSeed[] seeds)
		{
			if (importConnection == null) return false;
			// A schema read afresh: the expansion marks of an earlier load would mislead
			Schema schema = new Schema();
			if (!schema.LoadSchema(importConnection)) return false;
			try
			{
				DataSet ds = new DataSet();
				ReplicationHelper.LoadDataFromSeeds(importConnection, ds, schema, seeds);
				importSchema = schema;
				schemaIn = schema;
				this.seeds = seeds;
				dsIn = ds;
				modifiedTables = new ReplicationHelper.ModifiedTable[0];
				return true;
			}
			catch (InvalidProfileFileException ex)
			{
				ErrorHandler.ReportException(ex, ex.Message, Strings.General_Warning);
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImportExportSession_Error_Loading_Dataset, Strings.General_Database_Error);
			}
			return false;
		}

		/// <summary>
		/// Reads filename.zip, written by ExportToFile: the DataSet's schema in filename.xsd and
		/// its rows in filename.xml (the first .xsd and .xml when the file was renamed)
		/// </summary>
		public bool LoadDataFromFile(string filename)
		{
			string name = Path.GetFileName(filename);
			try
			{
				using (ZipFile zip = new ZipFile(filename + ".zip"))
				{
					ZipEntry xsd = FindEntry(zip, name + ".xsd", ".xsd");
					ZipEntry xml = FindEntry(zip, name + ".xml", ".xml");
					if (xsd == null || xml == null)
					{
						ErrorHandler.ReportException(new InvalidDataException(filename + ".zip"), Strings.ImportExportSession_Error_File_Corrupt, Strings.General_Warning);
						return false;
					}
					DataSet ds = new DataSet();
					using (Stream stream = zip.GetInputStream(xsd))
						ds.ReadXmlSchema(stream);
					using (Stream stream = zip.GetInputStream(xml))
						ds.ReadXml(stream, XmlReadMode.IgnoreSchema);
					dsIn = ds;
					schemaIn = null;
					seeds = null;
					modifiedTables = new ReplicationHelper.ModifiedTable[0];
					return true;
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImportExportSession_Error_File_Corrupt, Strings.General_Warning);
				return false;
			}
		}

		private static ZipEntry FindEntry(ZipFile zip, string entryName, string extension)
		{
			ZipEntry entry = zip.GetEntry(entryName);
			if (entry != null) return entry;
			foreach (ZipEntry other in zip)
				if (other.IsFile && other.Name.EndsWith(extension, StringComparison.OrdinalIgnoreCase))
					return other;
			return null;
		}

		public MySqlConnection GetImportConnection()
		{
			return importConnection;
		}

		/// <summary>
		/// The tables of the import connection's database, with the number of rows loaded; a
		/// child table is one loaded below a seed
		/// </summary>
		public TableInformation[] GetImportedTablesInformation(bool loadedTablesOnly)
		{
			ArrayList information = new ArrayList();
			if (importSchema == null) return new TableInformation[0];
			foreach (Table table in importSchema.TableArray)
			{
				DataTable loaded = dsIn.Tables.Contains(table.Name) ? dsIn.Tables[table.Name] : null;
				if (loaded == null && loadedTablesOnly) continue;
				bool childTable = false;
				foreach (Relation relation in table.ParentTableRelations)
					childTable |= relation.DownwardExpansion;
				// MariaDB has no owner part: the database stands in its column
				information.Add(new TableInformation(loaded != null, table.Database, table.Name, loaded == null ? 0 : loaded.Rows.Count, childTable));
			}
			TableInformation[] tables = (TableInformation[])information.ToArray(typeof(TableInformation));
			Array.Sort(tables, delegate(TableInformation a, TableInformation b) { return string.CompareOrdinal(a.TableName, b.TableName); });
			return tables;
		}

		/// <summary>
		/// SQL Server's temporary change of key constraints has no MariaDB counterpart: reports
		/// that the keys were not changed
		/// </summary>
		public bool ChangeKeys()
		{
			string database = importConnection != null ? importConnection.Database : "";
			ErrorHandler.ReportException(new NotSupportedException("MariaDB cannot suspend primary key constraints."),
				string.Format(Strings.ImportExportSession_Error_Changing_Keys, database), Strings.General_Database_Error);
			return false;
		}
		#endregion ImportSession Members

		#region ExportSession Members
		/// <summary>
		/// Opens the database an export fills. It must be empty: none of the seeds' tables nor
		/// the tables below them (their children, at any depth) may hold a row. The reference rows
		/// a new database of the schema holds (periods, statuses, region types, languages) are in
		/// tables above them and do not count.
		/// </summary>
		public bool OpenTargetConnection(string connectionString)
		{
			if (targetConnection != null) targetConnection.Dispose();
			targetConnection = null;
			Schema schema = new Schema();
			MySqlConnection connection = OpenConnection(connectionString, schema);
			if (connection == null) return false;

			ArrayList seedTables = new ArrayList();
			if (seeds != null)
				foreach (ImportSeed seed in seeds)
					if (schema.FindTable(seed.TableName) != null)
						seedTables.Add(schema.FindTable(seed.TableName));
			try
			{
				foreach (Table table in schema.GetRelatedTables((Table[])seedTables.ToArray(typeof(Table)), Schema.SchemaTrasversal.Childs))
				{
					using (MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM " + table.QualifiedName, connection))
					{
						if (Convert.ToInt64(command.ExecuteScalar()) > 0)
						{
							ErrorHandler.ReportException(new InvalidOperationException(table.QualifiedName),
								string.Format(Strings.ImportExportSession_Error_Database_Not_Empty, connection.Database), Strings.General_Warning);
							connection.Dispose();
							return false;
						}
					}
				}
			}
			catch (MySqlException ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImportExportSession_Error_Loading_Dataset, Strings.General_Database_Error);
				connection.Dispose();
				return false;
			}
			targetConnection = connection;
			targetSchema = schema;
			return true;
		}

		public bool CompareSchema()
		{
			DataSet ds = new DataSet();
			try
			{
				Schema.CreateDataSetStructure(OutputConnection, ds, OrderedTables(OutputSchema, dsIn), false);
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImportExportSession_Error_Loading_Dataset, Strings.General_Database_Error);
				return false;
			}
			string[] tables;
			bool matching = ReplicationHelper.CompareDataSetStructures(dsIn, ds, out tables);
			// A table is named once for each column that differs: each name once here
			ArrayList names = new ArrayList();
			foreach (string table in tables)
				if (!names.Contains(table)) names.Add(table);
			nonMatchingTables = (string[])names.ToArray(typeof(string));
			return matching;
		}

		/// <summary>
		/// Loads the rows of the database pushed to that match the loaded ones and compares them:
		/// the loaded rows it lacks are inserts, the ones that differ updates
		/// </summary>
		public void LoadOutputDataSet()
		{
			modifiedTables = new ReplicationHelper.ModifiedTable[0];
			try
			{
				Table[] tables = LoadOutputRows();
				ReplicationHelper.CompareDataSets(dsIn, dsOut, tables, out modifiedTables);
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImportExportSession_Error_Loading_Dataset, Strings.General_Database_Error);
			}
		}

		private Table[] LoadOutputRows()
		{
			Table[] tables = OrderedTables(OutputSchema, dsIn);
			dsOut = new DataSet();
			ReplicationHelper.LoadOutputDataSet(OutputConnection, dsIn, schemaIn, dsOut, tables);
			return tables;
		}

		/// <summary>
		/// Merges the rows chosen into the rows of the database pushed to and pushes them, in one
		/// transaction
		/// </summary>
		public bool MergeAndPushData()
		{
			try
			{
				ReplicationHelper.MergeRows(dsOut, modifiedTables);
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImportExportSession_Error_Merging_Dataset, Strings.General_Database_Error);
				return false;
			}
			try
			{
				ReplicationHelper.PushDataSet(OutputConnection, dsOut, OrderedTables(OutputSchema, dsOut));
				return true;
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImportExportSession_Error_Saving_Dataset, Strings.General_Database_Error);
				// The push was rolled back but the tables sent before the failure count their
				// rows as saved: their rows are read again so that another try sends them all
				try { LoadOutputRows(); }
				catch (Exception) { }
				return false;
			}
		}

		/// <summary>
		/// Writes the target database's rows (its tables that hold rows) to filename.zip: the
		/// DataSet's schema as filename.xsd and its rows as filename.xml
		/// </summary>
		public bool ExportToFile(string filename)
		{
			if (targetConnection == null) return false;
			string name = Path.GetFileName(filename);
			try
			{
				DataSet ds = new DataSet("ExportedData");
				MySqlDataAdapter da = new MySqlDataAdapter("", targetConnection);
				foreach (Table table in targetSchema.TableArray)
				{
					da.SelectCommand.CommandText = "SELECT * FROM " + table.QualifiedName;
					DataTable dataTable = new DataTable(table.Name);
					da.FillSchema(dataTable, SchemaType.Source);
					da.Fill(dataTable);
					if (dataTable.Rows.Count == 0) continue;
					// Dates are written as they are, without the time zone of this computer
					foreach (DataColumn column in dataTable.Columns)
						if (column.DataType == typeof(DateTime))
							column.DateTimeMode = DataSetDateTime.Unspecified;
					ds.Tables.Add(dataTable);
				}
				using (ZipOutputStream zip = new ZipOutputStream(File.Create(filename + ".zip")))
				{
					MemoryStream schemaStream = new MemoryStream();
					ds.WriteXmlSchema(schemaStream);
					AddEntry(zip, name + ".xsd", schemaStream);
					MemoryStream dataStream = new MemoryStream();
					ds.WriteXml(dataStream);
					AddEntry(zip, name + ".xml", dataStream);
				}
				return true;
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImportExportSession_Error_Saving_Dataset, Strings.General_Database_Error);
				return false;
			}
		}

		private static void AddEntry(ZipOutputStream zip, string entryName, MemoryStream content)
		{
			zip.PutNextEntry(new ZipEntry(entryName));
			content.WriteTo(zip);
			zip.CloseEntry();
		}

		public ReplicationHelper.ModifiedTable[] GetModifiedTables()
		{
			return modifiedTables;
		}

		public string[] GetNonMatchingTables()
		{
			return nonMatchingTables;
		}
		#endregion ExportSession Members
	}
}
