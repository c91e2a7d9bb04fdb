namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	using System;
	using MySqlConnector;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Collections;
	using ICSharpCode.SharpZipLib.Zip;
	using ICSharpCode.SharpZipLib.Core;
	using System.ServiceProcess;
	using System.Security;
	using System.Security.Permissions;
	using System.Windows.Forms;

	/// <summary>
	/// Describes one table to import and the filter that selects its rows; serialized to XML by
	/// table name and parameterized clause only.
	/// </summary>
	public class ImportSeed
	{
		private string tableName;
		private string whereClauseWithParams;
		private Hashtable parametersRepository;

		[XmlElement("TableName")]
		public string TableName
		{
			get
			{
				return tableName;
			}
			set
			{
				tableName = value;
			}
		}

		[XmlElement("WhereClauseWithParams")]
		public string WhereClauseWithParams
		{
			get
			{
				return whereClauseWithParams;
			}
			set
			{
				whereClauseWithParams = value;
			}
		}

		/// <summary>
		/// Write-only and left out of the XML, so it must be set after deserializing and before
		/// GetWhereClause is called.
		/// </summary>
		[XmlIgnore]
		public Hashtable ParametersRepository
		{
			set
			{
				parametersRepository = value;
			}
		}


		public ImportSeed()
		{
		}

		public ImportSeed(string tableName, string whereClauseWithParams)
		{
			this.tableName = tableName;
			this.whereClauseWithParams = whereClauseWithParams;
		}

		public string[] GetParameters()
		{
			// A parameter is written as #[name] inside the where clause; the name is everything up
			// to the first ']', so a name cannot contain ']'. For "Year = #[year] AND Zone =
			// #[zone]" this returns {"year", "zone"}.
			System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(@"#\[(?<paramName>[^\]]+)\]");
			System.Text.RegularExpressions.MatchCollection matchCollection = regEx.Matches(whereClauseWithParams);

			string[] parameters = new string[matchCollection.Count];
			for(int i = 0; i < matchCollection.Count; i++)
			{
				parameters[i] = matchCollection[i].Groups["paramName"].Value;
			}
			return parameters;
		}

		public string GetWhereClause()
		{
			string whereClause = whereClauseWithParams;
			// Without a repository the clause is returned with its #[name] placeholders still in
			// place; parameters are only checked and substituted once a repository has been set.
			if( parametersRepository != null )
			{
				foreach(string param in GetParameters())
				{
					// The repository is keyed by parameter name and must hold ImportParameter
					// values, otherwise the cast throws.
					ImportParameter iparam = (ImportParameter)parametersRepository[param];

					// A placeholder with no matching entry makes the profile invalid rather than
					// leaving raw #[name] text in the SQL.
					if( iparam == null )
					{
			            InvalidProfileFileException except = new InvalidProfileFileException("Parameter " + param + " of seed " + TableName + " undefined in Parameters Repository");
						throw except;
					}

					// Replace substitutes every occurrence of the placeholder, so a parameter used
					// twice is returned twice by GetParameters and the later passes find nothing
					// left to replace.
					whereClause = whereClause.Replace("#[" + param + "]", iparam.GetSQLClause());
				}
			}
			return whereClause;
		}
	}


	public class UpdateBatch
	{
		public enum BatchResult 
		{
			Error = -1,
			Success = 0
		}

		private string name;

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		private ArrayList updateSteps = new ArrayList();

		[XmlArray(ElementName="UpdateSteps")]
		public UpdateStep[] UpdateSteps
		{
			get
			{
				// Returns a fresh array copy, so changing elements of the array does not add or
				// remove steps.
				return (UpdateStep[])updateSteps.ToArray(typeof(UpdateStep));
			}

			set
			{
				// value could be null because Linux.NET xmlserializer
				// erase the content of array when serializing back stuff without any value 
				if( value == null ) // value could be null 
					return;

				// Setting the property replaces all existing steps rather than appending.
				updateSteps.Clear();
				foreach(UpdateStep step in value)
					updateSteps.Add(step);
			}
		}






		public UpdateBatch()
		{
		
		}



		/// <summary>
		/// Runs all steps inside one server transaction named after the batch; either every step is
		/// committed or the whole batch is rolled back.
		/// </summary>
		private BatchResult Execute(SQLDMO.SQLServer server)
		{
            BatchResult result = BatchResult.Success;
            server.BeginTransaction(Name);
            foreach( UpdateStep updateStep in updateSteps )
            {
                UpdateStep.StepResult stepResult = updateStep.ExecuteStep(server);

                if( stepResult != UpdateStep.StepResult.Success )
                {
                    // A failing step marked ContinueOnError counts as success, so later steps
                    // still run and the batch can still commit.
                    if (updateStep.ContinueOnError)
                        stepResult = UpdateStep.StepResult.Success;
                }

                if (stepResult != UpdateStep.StepResult.Success)
                {
                    result = BatchResult.Error;
                    // The first failing step stops the batch; the remaining steps are not
                    // executed.
                    break;
                }
            }

            // With no steps the batch commits an empty transaction and reports Success.
            if (result == BatchResult.Success)
                server.CommitTransaction(Name);
            else
                server.RollbackTransaction(Name);

			return result;
		}
	}

	/// <summary>
	/// Defines how to authenticate a user on a SQL Server.
	/// </summary>
	public enum AuthenticationMethod
	{
		/// <summary>Use local windows user account.</summary>
		WindowsAuthentication = 0,
		/// <summary>SQL Server specific Account for authentication</summary>
		SqlServerAuthentication = 1 
	}

	/// <summary>
	/// Used to govern an export of Data.
	/// </summary>
	public interface ExportSession
	{
		/// <summary>
		/// Opens a connection to a fresh seed database
		/// Note that the database must be empty.
		/// </summary>
		/// <param name="connectionString">ADO.NET conenction string of target database</param>
		/// <returns>false is database not empty or connection string invalid</returns>
		bool OpenTargetConnection(string connectionString);

		/// <summary>
		/// Compares the seed database and the original database tables lists
		/// Verifies that all the columns present in the original database 
		/// are present in the seed database.
		/// </summary>
		/// <returns>TRUE is every table present in the original database is present in the
		/// verification database</returns>
		bool CompareSchema();

		/// <summary>
		/// Loads data from original database into seed database
		/// </summary>
		void LoadOutputDataSet();

		/// <summary>
		/// Merges new data with existing seed data
		/// </summary>
		/// <returns>TRUE when done right.
		/// </returns>
		bool MergeAndPushData();

		/// <summary>
		/// Export the target database to file
		/// </summary>
		/// <param name="filename">filename without extension</param>
		/// <returns>TRUE if successful</returns>
		bool ExportToFile(string filename);

		/// <summary>
		/// Gets the row containing dates on tables to know which ones are the most recents
		/// </summary>
		/// <returns></returns>
		ReplicationHelper.ModifiedTable[] GetModifiedTables();

		/// <summary>
		/// All the tables that does not match the system ones are recorded in order to be 
		/// sent back to the maintenance espion process on system where data is originated from.
		/// </summary>
		/// <returns></returns>
		string[] GetNonMatchingTables();
	}

	/// <summary>
	/// Used to govern an import of Data.
	/// </summary>
	public interface ImportSession
	{
		/// <summary>
		/// Opens the import connection
		/// </summary>
		/// <param name="connectionString">connection to alter</param>
		/// <returns>TRUE is successful</returns>
		bool OpenImportConnection(string connectionString);

		/// <summary>
		/// Populates the Import Connection with data based on ImportSeed informations
		/// </summary>
		/// <param name="seeds">informations on the data to import</param>
		/// <returns>TRUE is successful</returns>
		bool LoadDataFromSeeds(ImportSeed[] seeds);

		/// <summary>
		/// Populates the import connection with data from the file
		/// </summary>
		/// <param name="filename">file to read without .xsd and without .xml</param>
		/// <returns>TRUE is successful</returns>
		bool LoadDataFromFile(string filename);

		/// <summary>
		/// Returns the import connection in order to execute an export on it.
		/// The export governor might execute additional fonctions before exporting.
		/// </summary>
		/// <returns>the import connection</returns>
		MySqlConnection GetImportConnection();

		/// <summary>
		/// Returns the tables names and records counts
		/// </summary>
		/// <param name="loadedTablesOnly">only loaded tables</param>
		/// <returns>arrays of tables informations</returns>
		TableInformation[] GetImportedTablesInformation(bool loadedTablesOnly);

		/// <summary>
		/// Used to change key after an import, primarily to create a 
		/// seed database with low key numbers starting at 1.
		/// </summary>
		/// <returns></returns>
		bool ChangeKeys();
	}
}
