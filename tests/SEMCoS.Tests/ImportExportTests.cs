/*
 * Each test instance seeds two surveys, each in its own region with one household, and gives the
 * first survey a finfisher. All rows use fresh GUIDs, and names carry a random suffix. Export
 * drives one ImportExportSession through the wizard's fixed order: open the source, load rows from
 * the profile's seeds, open an empty target, compare schemas, load the output set, merge and push,
 * then write the zip. ReadFile reopens that zip so the exported rows can be checked, and the
 * import test replays the same file into a newly created database. ErrorHandler reports are
 * collected, and Dispose removes the seeded surveys and regions and drops each database the test
 * created.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.Database.Maintenance;
using MySqlConnector;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// Export and import of surveys through ImportExportSession, driven by the calls the wizard's
	/// pages make, with the profile shipped with the program (default.ipf), between the tests'
	/// database and fresh databases of the schema made by scripts/db.sh.
	/// </summary>
	public class ImportExportTests : IDisposable
	{
		/// <summary>
		/// Parsed once from the configuration; its Database is the tests' own database, and
		/// Execute, DataLink and NewDatabase build every other connection from it.
		/// </summary>
		private readonly MySqlConnectionStringBuilder settings = new MySqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["SEMCoS_Database"].ConnectionString);
		/// <summary>
		/// Messages raised through ErrorHandler.ExceptionReported during one test; most tests
		/// expect it empty, and the refusal test expects exactly one message.
		/// </summary>
		private readonly List<string> reports = new List<string>();
		private readonly List<string> databases = new List<string>();
		/// <summary>
		/// Eight hex characters of a new GUID, appended to the seeded names and to the export file
		/// name; ProfileFor finds a survey in the profile's list by its suffixed name.
		/// </summary>
		private readonly string suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
		private readonly Guid regionA = Guid.NewGuid(), regionB = Guid.NewGuid();
		private readonly Guid surveyA = Guid.NewGuid(), surveyB = Guid.NewGuid();
		private readonly Guid householdA = Guid.NewGuid(), householdB = Guid.NewGuid(), fisherA = Guid.NewGuid();

		/// <summary>
		/// Rows are inserted parent first (regions, then surveys, households and the finfisher),
		/// because each row refers to ids inserted before it.
		/// </summary>
		public ImportExportTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
			// Two surveys, each in its own region with a household; the first has a finfisher too
			Execute(settings.Database,
				"INSERT INTO COM_Regions (COM_Region_ID, COM_Region_Level, COM_Region_Name) VALUES (@p0, 1, @p2), (@p1, 1, @p3)",
				regionA, regionB, "Region A " + suffix, "Region B " + suffix);
			// Values are bound by position, so @p4 is the fifth value, "Survey A " plus the
			// suffix; survey B and household B get NULL dates so empty values travel alongside
			// filled ones.
			Execute(settings.Database,
				"INSERT INTO SEM_Surveys (SEM_Survey_ID, SEM_Survey_Region_ID, SEM_Survey_Name, SEM_Survey_Start_Date) VALUES (@p0, @p1, @p4, '2024-03-01 08:30:00'), (@p2, @p3, @p5, NULL)",
				surveyA, regionA, surveyB, regionB, "Survey A " + suffix, "Survey B " + suffix);
			Execute(settings.Database,
				"INSERT INTO SEM_Households (SEM_Household_ID, SEM_Household_Survey_ID, SEM_Household_Region_ID, SEM_Household_Code, SEM_Household_Date, SEM_Household_Number_Large_Cans) VALUES (@p0, @p1, @p2, 'HA', '2024-03-02 10:00:00', 2.5), (@p3, @p4, @p5, 'HB', NULL, NULL)",
				householdA, surveyA, regionA, householdB, surveyB, regionB);
			Execute(settings.Database,
				"INSERT INTO SEM_Finfishers (SEM_Finfisher_ID, SEM_Finfisher_Survey_ID, SEM_Finfisher_Region_ID, SEM_Finfisher_Household_ID) VALUES (@p0, @p1, @p2, @p3)",
				fisherA, surveyA, regionA, householdA);
		}

		/// <summary>
		/// Surveys are deleted before the regions they point at; each database listed by
		/// NewDatabase is then dropped.
		/// </summary>
		public void Dispose()
		{
			ErrorHandler.ExceptionReported -= OnReported;
			Execute(settings.Database, "DELETE FROM SEM_Surveys WHERE SEM_Survey_ID IN (@p0, @p1)", surveyA, surveyB);
			Execute(settings.Database, "DELETE FROM COM_Regions WHERE COM_Region_ID IN (@p0, @p1)", regionA, regionB);
			foreach (string database in databases)
				Execute(database, "DROP DATABASE `" + database + "`");
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			reports.Add(message);
		}

		private object Execute(string database, string sql, params object[] values)
		{
			MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(settings.ConnectionString) { Database = database };
			using (MySqlConnection connection = new MySqlConnection(builder.ConnectionString))
			using (MySqlCommand command = new MySqlCommand(sql, connection))
			{
				for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
				connection.Open();
				return command.ExecuteScalar();
			}
		}

		/// <summary>
		/// A connection string as the data-link dialog writes it
		/// </summary>
		private string DataLink(string database)
		{
			// Example: for database "x" this gives "Initial Catalog=x;Data Source=" followed by
			// the configured server, port, user and password, in the keys the session's Open calls
			// parse.
			return "Initial Catalog=" + database + ";Data Source=" + settings.Server + ";Port=" + settings.Port + ";User ID=" + settings.UserID + ";Password=" + settings.Password;
		}

		/// <summary>
		/// A new database of the schema, made by scripts/db.sh (dropped after the test)
		/// </summary>
		private string NewDatabase(string name)
		{
			// With the names used here ("export", "import"), the result is the tests' database
			// name followed by "_export" or "_import".
			string database = settings.Database + "_" + name;
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "scripts", "db.sh"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
			// The relative script path resolves against root; the script gets "recreate" and the
			// database name as arguments.
			ProcessStartInfo start = new ProcessStartInfo("bash", "scripts/db.sh recreate " + database) { WorkingDirectory = root, UseShellExecute = false };
			using (Process process = Process.Start(start))
			{
				process.WaitForExit();
				// A failing script fails the test here, before the name is recorded, so Dispose
				// never tries to drop it.
				Assert.Equal(0, process.ExitCode);
			}
			databases.Add(database);
			return database;
		}

		/// <summary>
		/// Opens the shipped profile and ticks one survey on its parameter's tab page, as the
		/// profile page shows them
		/// </summary>
		private ImportProfileFile ProfileFor(ImportExportSession session, Guid survey)
		{
			// default.ipf is read from beside the test binaries; Single throws unless the profile
			// declares exactly one parameter.
			ImportProfileFile profile = ImportProfileFile.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.ipf"));
			ImportParameter parameter = profile.Parameters.Single();
			// InitPanel reads the survey list through the import connection, so
			// OpenImportConnection must already have succeeded.
			parameter.InitPanel(session.GetImportConnection());
			CheckedListBox list = parameter.SelectionTabPage.Controls[0].Controls.OfType<CheckedListBox>().Single();
			string name = (string)Execute(settings.Database, "SELECT SEM_Survey_Name FROM SEM_Surveys WHERE SEM_Survey_ID = @p0", survey);
			// Items are matched by the survey name followed by " ("; if none matches, FindIndex
			// gives -1 and SetItemChecked throws.
			list.SetItemChecked(list.Items.Cast<string>().ToList().FindIndex(item => item.StartsWith(name + " (")), true);
			Assert.True(parameter.Validate());
			return profile;
		}

		/// <summary>
		/// The export wizard's work: profile page, target page, merge page and Finish, then the file
		/// </summary>
		private string Export(Guid survey)
		{
			// The target must be a new, empty database, because OpenTargetConnection refuses one
			// holding data (see the last test).
			string target = NewDatabase("export");
			// Written without an extension; ExportToFile produces file + ".zip", which ReadFile
			// and the cleanup both rely on.
			string file = Path.Combine(Path.GetTempPath(), "export-" + suffix);
			ImportExportSession session = new ImportExportSession();
			Assert.True(session.OpenImportConnection(DataLink(settings.Database)));
			Assert.True(session.LoadDataFromSeeds(ProfileFor(session, survey).Seeds));
			Assert.True(session.OpenTargetConnection(DataLink(target)));
			Assert.True(session.CompareSchema());
			session.LoadOutputDataSet();
			Assert.True(session.MergeAndPushData());
			Assert.True(session.ExportToFile(file));
			Assert.Empty(reports);
			return file;
		}

		private static DataSet ReadFile(string file)
		{
			DataSet ds = new DataSet();
			// The schema is read before the data so ReadXml types the columns from it; otherwise
			// ids would load as strings and the Guid cast in IDs would fail.
			using (ZipFile zip = new ZipFile(file + ".zip"))
			{
				string name = Path.GetFileName(file);
				using (Stream stream = zip.GetInputStream(zip.GetEntry(name + ".xsd"))) ds.ReadXmlSchema(stream);
				using (Stream stream = zip.GetInputStream(zip.GetEntry(name + ".xml"))) ds.ReadXml(stream);
			}
			return ds;
		}

		private static Guid[] IDs(DataSet ds, string table)
		{
			// Takes the first column of each row as its Guid id, in the order the rows were read.
			return ds.Tables[table].Rows.Cast<DataRow>().Select(row => (Guid)row[0]).ToArray();
		}

		[Fact]
		public void ExportOfASurveyHoldsItWithItsHouseholdsAndNotTheOther()
		{
			string file = Export(surveyA);
			try
			{
				DataSet ds = ReadFile(file);
				// Only survey A and the household, finfisher and region linked to it are exported;
				// survey B's rows must be absent.
				Assert.Equal(new[] { surveyA }, IDs(ds, "SEM_Surveys"));
				Assert.Equal(new[] { householdA }, IDs(ds, "SEM_Households"));
				Assert.Equal(new[] { fisherA }, IDs(ds, "SEM_Finfishers"));
				Assert.Equal(new[] { regionA }, IDs(ds, "COM_Regions"));
				Assert.Equal(5, ds.Tables["COM_Region_Types"].Rows.Count);
			}
			finally { File.Delete(file + ".zip"); }
		}

		[Fact]
		public void ImportFillsAnEmptyDatabaseAndTheSecondTimeFindsNothingToInsert()
		{
			string file = Export(surveyA);
			try
			{
				string database = NewDatabase("import");
				ImportExportSession session = new ImportExportSession();
				Assert.True(session.OpenImportConnection(DataLink(database)));
				// The import connection now points at the empty database, and rows come from the
				// zip instead of from seeds.
				Assert.True(session.LoadDataFromFile(file));
				Assert.Contains(session.GetImportedTablesInformation(true), table => table.TableName == "SEM_Households" && table.NbRows == 1);
				Assert.True(session.CompareSchema());
				session.LoadOutputDataSet();
				// GetModifiedTables lists tables with rows still to add; the one survey row is new
				// here.
				Assert.Contains(session.GetModifiedTables(), table => table.TableName == "SEM_Surveys" && table.AddedRows.Length == 1);
				Assert.True(session.MergeAndPushData());
				Assert.Equal("HA", Execute(database, "SELECT SEM_Household_Code FROM SEM_Households WHERE SEM_Household_ID = @p0 AND SEM_Household_Survey_ID = @p1", householdA, surveyA));
				// The start time must come back unchanged after the round trip through the XML
				// file.
				Assert.Equal(new DateTime(2024, 3, 1, 8, 30, 0), Execute(database, "SELECT SEM_Survey_Start_Date FROM SEM_Surveys WHERE SEM_Survey_ID = @p0", surveyA));
				// COUNT(*) returns a 64-bit integer, hence the long literal.
				Assert.Equal(1L, Execute(database, "SELECT COUNT(*) FROM SEM_Finfishers"));

				// A second session against the now-filled database finds every row already
				// present, so no table is listed as modified.
				session = new ImportExportSession();
				Assert.True(session.OpenImportConnection(DataLink(database)));
				Assert.True(session.LoadDataFromFile(file));
				Assert.True(session.CompareSchema());
				session.LoadOutputDataSet();
				Assert.Empty(session.GetModifiedTables());
				Assert.Empty(reports);
			}
			finally { File.Delete(file + ".zip"); }
		}

		[Fact]
		public void ProfileWhoseSeedNamesAnUndefinedParameterIsInvalid()
		{
			string file = Path.Combine(Path.GetTempPath(), suffix + ".ipf");
			// The seed's where clause refers to #[Surveys], while the Parameters element is empty.
			File.WriteAllText(file, "<ImportProfile><Seeds><ImportSeed><TableName>SEM_Surveys</TableName>"
				+ "<WhereClauseWithParams>SEM_Survey_ID #[Surveys]</WhereClauseWithParams></ImportSeed></Seeds><Parameters /></ImportProfile>");
			try
			{
				InvalidProfileFileException ex = Assert.Throws<InvalidProfileFileException>(() => ImportProfileFile.Open(file));
				Assert.Contains("Surveys", ex.Message);
			}
			finally { File.Delete(file); }
		}

		[Fact]
		public void OpenTargetConnectionRefusesADatabaseThatIsNotEmpty()
		{
			ImportExportSession session = new ImportExportSession();
			Assert.True(session.OpenImportConnection(DataLink(settings.Database)));
			Assert.True(session.LoadDataFromSeeds(ProfileFor(session, surveyA).Seeds));
			// The tests' own database already holds rows, so the session refuses it as a target
			// and reports the single message checked below.
			Assert.False(session.OpenTargetConnection(DataLink(settings.Database)));
			Assert.Equal(new[] { settings.Database + " is not empty: choose an empty database of the same schema." }, reports);
		}
	}
}
