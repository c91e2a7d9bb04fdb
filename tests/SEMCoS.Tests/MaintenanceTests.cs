/*
 * The backup and restore tests build a BackupRestoreHelper from the configured server, port, user,
 * password and database, and start it with a shown form as listener. Run pumps messages until the
 * helper's latest PercentChanged value is 0, which marks the end. Meanwhile a timer closes every
 * other modal form and records its string fields in boxes, so success messages can be matched. The
 * last test runs a small ThreadBase subclass under ControllerSingleSink and checks that its ticks
 * reach the listener on the test's own thread.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.Database.Maintenance;
using JALRATO.MelleTra.ToolBox.Threading;
using MySqlConnector;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// Backup and restore of the tests' database through BackupRestoreHelper, its threads and the
	/// SQLDMO stand-in, driven from a form shown under Xvfb as the maintenance forms drive it; and
	/// the controller that hands a worker's ticks to its form.
	/// </summary>
	public class MaintenanceTests : IDisposable
	{
		private readonly MySqlConnectionStringBuilder settings = new MySqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["SEMCoS_Database"].ConnectionString);
		/// <summary>
		/// Written under a lock because reports can come from the helper's worker threads as well
		/// as the test thread.
		/// </summary>
		private readonly List<string> reports = new List<string>();
		/// <summary>
		/// One entry per modal form that Run's timer closed: that form's own string fields joined
		/// with "|".
		/// </summary>
		private readonly List<string> boxes = new List<string>();

		public MaintenanceTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
		}

		public void Dispose()
		{
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			lock (reports) reports.Add(message);
		}

		private object Scalar(string sql, params object[] values)
		{
			using (MySqlConnection connection = new MySqlConnection(settings.ConnectionString))
			using (MySqlCommand command = new MySqlCommand(sql, connection))
			{
				for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
				connection.Open();
				return command.ExecuteScalar();
			}
		}

		private string CountryName(Guid id)
		{
			// The as-cast yields null both when no row exists and when the name is NULL.
			return Scalar("SELECT COM_Country_Name FROM COM_Countries WHERE COM_Country_ID = @p0", id) as string;
		}

		/// <summary>
		/// Starts a backup or restore with a form as its listener and pumps messages until the
		/// helper says it has ended (percent 0); message boxes it opens are closed and their texts
		/// kept. Returns the percents the helper raised.
		/// </summary>
		private List<int> Run(Action<BackupRestoreHelper, Form> start)
		{
			// The server and port are passed as one "server,port" string.
			BackupRestoreHelper helper = new BackupRestoreHelper(settings.Server + "," + settings.Port, AuthenticationMethod.SqlServerAuthentication, settings.UserID, settings.Password, settings.Database);
			List<int> percents = new List<int>();
			helper.PercentChanged += (sender, e) => percents.Add(e.Percent);
			using (Form form = new Form())
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += delegate
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
						if (open != form && open.Modal)
						{
							// DeclaredOnly limits this to fields of the modal form's own class,
							// not those inherited from Form; the values are joined in the order
							// reflection returns them.
							boxes.Add(string.Join("|", open.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
								.Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(open))));
							open.Close();
						}
				};
				form.Show();
				timer.Start();
				start(helper, form);
				// Waits up to 120 seconds; the loop ends once at least one percent has arrived and
				// the latest is 0.
				DateTime end = DateTime.Now.AddSeconds(120);
				while ((percents.Count == 0 || percents[percents.Count - 1] != 0) && DateTime.Now < end)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
			}
			// After a timeout with no percents at all, Last throws instead of comparing.
			Assert.Equal(0, percents.Last());
			return percents;
		}

		[Fact]
		public void RestoreGivesBackTheDataOfTheBackup()
		{
			Guid kept = Guid.NewGuid(), added = Guid.NewGuid();
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bak");
			Scalar("INSERT INTO COM_Countries (COM_Country_ID, COM_Country_Name) VALUES (@p0, 'Backed up')", kept);
			// Stored routines are counted before the backup so the restore can be checked to bring
			// back the same number.
			object procedures = Scalar("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()");
			try
			{
				List<int> percents = Run((helper, form) => helper.Backup(form, file));
				Assert.Empty(reports);
				Assert.True(new FileInfo(file).Length > 0);
				// A run is expected to report 1 first, so the ending value 0 cannot be mistaken
				// for the start.
				Assert.Equal(1, percents.First());
				Assert.Contains(100, percents);
				Assert.Contains(boxes, box => box.Contains("Database " + settings.Database + " successfully backed up"));

				// One row is changed and one added after the backup; the restore must undo both
				// changes.
				Scalar("UPDATE COM_Countries SET COM_Country_Name = 'Changed' WHERE COM_Country_ID = @p0", kept);
				Scalar("INSERT INTO COM_Countries (COM_Country_ID, COM_Country_Name) VALUES (@p0, 'Added')", added);

				percents = Run((helper, form) => helper.Restore(form, file));
				Assert.Empty(reports);
				Assert.Contains(100, percents);
				Assert.Contains(boxes, box => box.Contains("Database " + settings.Database + " successfully loaded"));
				Assert.Equal("Backed up", CountryName(kept));
				Assert.Null(CountryName(added));
				Assert.Equal(procedures, Scalar("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()"));
			}
			finally
			{
				Scalar("DELETE FROM COM_Countries WHERE COM_Country_ID IN (@p0, @p1)", kept, added);
				File.Delete(file);
			}
		}

		[Fact]
		public void RestoreFromAMissingFileReportsAndChangesNothing()
		{
			Guid id = Guid.NewGuid();
			Scalar("INSERT INTO COM_Countries (COM_Country_ID, COM_Country_Name) VALUES (@p0, 'Untouched')", id);
			try
			{
				// A restore from a file that does not exist must raise exactly one report, open no
				// message box and leave the row as it was.
				Run((helper, form) => helper.Restore(form, Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bak")));
				Assert.Equal(new[] { "Error restoring database.\n" + settings.Database }, reports);
				Assert.Empty(boxes);
				Assert.Equal("Untouched", CountryName(id));
			}
			finally
			{
				Scalar("DELETE FROM COM_Countries WHERE COM_Country_ID = @p0", id);
			}
		}

		/// <summary>
		/// Fires three Working ticks 10 ms apart and returns NormalExit; the controller is expected
		/// to follow them with one Exited tick carrying that code.
		/// </summary>
		private class Ticking : ThreadBase
		{
			protected override int Run()
			{
				for (int i = 0; i < 3; i++)
				{
					FireStatusTick(StatusTickArgs.States.Working);
					Wait(10);
				}
				return StatusTickArgs.NormalExit;
			}
		}

		[Fact]
		public void ControllerHandsTheTicksAndTheNormalExitToItsFormsThread()
		{
			List<StatusTickArgs> ticks = new List<StatusTickArgs>();
			List<int> threads = new List<int>();
			using (Form form = new Form())
			{
				form.Show();
				ControllerSingleSink controller = new ControllerSingleSink(new Ticking());
				// Records each tick with the id of the thread the listener runs on.
				controller.setListener(form, args => { ticks.Add(args); threads.Add(Thread.CurrentThread.ManagedThreadId); });
				controller.Start();
				DateTime end = DateTime.Now.AddSeconds(30);
				// Pumps messages until the first non-Working tick arrives or 30 seconds pass.
				while (!ticks.Any(tick => tick.State != StatusTickArgs.States.Working) && DateTime.Now < end)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
			}
			Assert.Equal(new[] { StatusTickArgs.States.Working, StatusTickArgs.States.Working, StatusTickArgs.States.Working, StatusTickArgs.States.Exited }, ticks.Select(tick => tick.State).ToArray());
			Assert.DoesNotContain(ticks.Take(3), tick => tick.ExitCode == StatusTickArgs.NormalExit);
			Assert.Equal(StatusTickArgs.NormalExit, ticks.Last().ExitCode);
			// Every listener call must run on the test thread, which created the form.
			Assert.All(threads, thread => Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread));
		}
	}
}
