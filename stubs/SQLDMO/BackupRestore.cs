// Stand-in for SQL Server's management objects (the SQLDMO COM library): the backup and the
// restore of a database to and from a file, handing on to MySqlBackup.NET (a SQL dump of the
// tables, their rows and the stored procedures). Only the members the project calls.
using System;
using System.IO;
using System.Threading;
using MySqlConnector;

namespace SQLDMO
{
	public delegate void BackupSink_PercentCompleteEventHandler(string Message, int Percent);

	public delegate void RestoreSink_PercentCompleteEventHandler(string Message, int Percent);

	/// <summary>
	/// A backup of a database to a file
	/// </summary>
	public class Backup
	{
		public string Database { get; set; }

		public string Files { get; set; }

		/// <summary>
		/// Raised as the backup goes on, each time its percent complete has grown, and at 100
		/// </summary>
		public event BackupSink_PercentCompleteEventHandler PercentComplete;

		public void SQLBackup(SQLServer server)
		{
			Progress progress = new Progress(percent =>
			{
				BackupSink_PercentCompleteEventHandler handler = PercentComplete;
				if (handler != null) handler(percent + " percent backed up.", percent);
			});
			using (MySqlConnection connection = server.OpenConnection(Database))
			using (MySqlCommand command = connection.CreateCommand())
			using (MySqlBackup backup = new MySqlBackup(command))
			{
				// The dump sets a bare sql_mode, which the stored procedures it creates would keep: it
				// sets the server's mode instead, as mysqldump keeps each procedure's.
				command.CommandText = "SELECT @@SESSION.sql_mode";
				string mode = (string)command.ExecuteScalar();
				mode = mode.Length == 0 ? "NO_AUTO_VALUE_ON_ZERO" : mode + ",NO_AUTO_VALUE_ON_ZERO";
				backup.ExportInfo.SetDocumentHeaders(backup.ExportInfo.GetDocumentHeaders(command)
					.ConvertAll(line => line.Replace("SQL_MODE='NO_AUTO_VALUE_ON_ZERO'", "SQL_MODE='" + mode + "'")));
				// Rows in statements of at most 1 MB (as mysqldump writes them), so that a restore
				// can tell its progress between them
				backup.ExportInfo.MaxSqlLength = 1024 * 1024;
				backup.ExportInfo.IntervalForProgressReport = Progress.Interval;
				backup.ExportProgressChanged += (sender, e) =>
					progress.Set(e.CurrentTableIndex + e.CurrentRowIndexInAllTables, e.TotalTables + e.TotalRowsInAllTables);
				try
				{
					backup.ExportToFile(Files);
				}
				finally
				{
					progress.Stop();
				}
				if (backup.LastError != null) throw backup.LastError;
			}
			progress.Done();
		}
	}

	/// <summary>
	/// The SQLDMO coclass of a backup
	/// </summary>
	public class BackupClass : Backup
	{
	}

	/// <summary>
	/// A restore of a database from a backup file
	/// </summary>
	public class Restore
	{
		public string Database { get; set; }

		public string Files { get; set; }

		/// <summary>
		/// Drop the database and create it anew before loading the file, so that it holds what the
		/// backup held and nothing else; otherwise the file is loaded into the database as it is
		/// </summary>
		public bool ReplaceDatabase { get; set; }

		/// <summary>
		/// Raised as the restore goes on, each time its percent complete has grown, and at 100
		/// </summary>
		public event RestoreSink_PercentCompleteEventHandler PercentComplete;

		public void SQLRestore(SQLServer server)
		{
			Progress progress = new Progress(percent =>
			{
				RestoreSink_PercentCompleteEventHandler handler = PercentComplete;
				if (handler != null) handler(percent + " percent restored.", percent);
			});
			// The file is opened first: a file that cannot be read leaves the database as it was.
			using (FileStream file = File.OpenRead(Files))
			using (MySqlConnection connection = server.OpenConnection(null))
			using (MySqlCommand command = connection.CreateCommand())
			{
				string name = SQLServer.QuoteName(Database);
				if (ReplaceDatabase)
				{
					command.CommandText = "SELECT DEFAULT_COLLATION_NAME FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @name";
					command.Parameters.AddWithValue("@name", Database);
					object collation = command.ExecuteScalar();
					command.Parameters.Clear();
					command.CommandText = "DROP DATABASE IF EXISTS " + name;
					command.ExecuteNonQuery();
					command.CommandText = "CREATE DATABASE " + name + (collation is string ? " COLLATE " + collation : "");
				}
				else
				{
					command.CommandText = "CREATE DATABASE IF NOT EXISTS " + name;
				}
				command.ExecuteNonQuery();
				connection.ChangeDatabase(Database);
				using (MySqlBackup restore = new MySqlBackup(command))
				{
					// Read and run one statement after the other, so that the bytes read tell how far
					// the restore has got
					restore.ImportInfo.EnableParallelProcessing = false;
					restore.ImportInfo.IntervalForProgressReport = Progress.Interval;
					restore.ImportProgressChanged += (sender, e) => progress.Set(e.CurrentBytes, e.TotalBytes);
					try
					{
						restore.ImportFromStream(file);
					}
					finally
					{
						progress.Stop();
					}
					if (restore.LastError != null) throw restore.LastError;
				}
			}
			progress.Done();
		}
	}

	/// <summary>
	/// The SQLDMO coclass of a restore
	/// </summary>
	public class RestoreClass : Restore
	{
	}

	/// <summary>
	/// Turns MySqlBackup.NET's progress reports, which come on timer threads, into percents that
	/// only grow. A report that comes while the last one is still being handled is skipped; none
	/// is handed on after Stop.
	/// </summary>
	internal class Progress
	{
		internal const int Interval = 50;

		private readonly object gate = new object();
		private readonly Action<int> report;
		private int last;
		private bool stopped;

		internal Progress(Action<int> report)
		{
			this.report = report;
		}

		internal void Set(long done, long total)
		{
			if (total <= 0 || !Monitor.TryEnter(gate)) return;
			try
			{
				int percent = (int)Math.Min(99, 100 * done / total);
				if (!stopped && percent > last)
				{
					last = percent;
					report(percent);
				}
			}
			finally
			{
				Monitor.Exit(gate);
			}
		}

		internal void Stop()
		{
			lock (gate) stopped = true;
		}

		internal void Done()
		{
			report(100);
		}
	}
}
