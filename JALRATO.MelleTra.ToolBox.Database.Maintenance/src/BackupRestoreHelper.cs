using System;
using System.Windows.Forms;
using System.Threading;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.Threading;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
 	/// <summary>
	/// This Class encapsulates communctaions with SQLDMO so the
	/// user will get a progressbar that monitors backups and restores.
	/// Normal DMO programming gives you an in-line solution or you can implement 
	/// SQLDMO events.  This class uses polling which is a better approach because
	/// you can monitor frequently instead of SQLDMO backup thread doing it at
	/// 2% increments.  This was also done so that the program could be compatible
	/// with Tool Box.
	/// </summary>
	public class BackupRestoreHelper
	{
		public class DmoThreadData : SharedData
		{
			int percent = 0; //The current percent complete
			string serverName; //The name of the Database Server
			string databaseName; //The name of the database to load or backup from
			string restoreFilePath; //The File Path of the backup file
			string user;
			string password;
			string status = "";
			string physicalDBFile;
			string physicalLogFile;
			AuthenticationMethod authentication;

			/// <summary>
			/// The current percent complete
			/// </summary>
			public int Percent 
			{
				get { return percent; }
				set { percent = value; }
			}

			/// <summary>
			/// Authenticaion Variable as set from the Database Server
			/// </summary>
			public AuthenticationMethod Authentication
			{
				get { return authentication; }
				set { authentication = value; }
			}

			/// <summary>
			/// Name of the Database Server
			/// </summary>
			public string ServerName
			{
				get { return serverName; }
				set { serverName = value; }
			}

			/// <summary>
			/// Name of the Database to be backed up or a place holder for the database that is being restored
			/// </summary>
			public string DatabaseName
			{
				get { return databaseName; }
				set { databaseName = value; }
			}

			/// <summary>
			/// File Path for the backup to load
			/// </summary>
			public string RestoreFilePath
			{
				get { return restoreFilePath; }
				set { restoreFilePath = value; }
			}

			/// <summary>
			/// If not a Win Auth, this is the user name
			/// </summary>
			public string User
			{
				get { return user; }
				set { user = value; }
			}

			/// <summary>
			/// The password for the database
			/// </summary>
			public string Password
			{
				get { return password; }
				set { password = value; }
			}

			/// <summary>
			/// A status message that is displayed to the user
			/// </summary>
			public string Status
			{
				get { return status; }
				set { status = value; }
			}

			/// <summary>
			/// A path for the physical location of the 'Databasename'.MDF
			/// </summary>
			public string PhysicalDBFile
			{
				get { return physicalDBFile; }
				set { physicalDBFile = value; }
			}

			/// <summary>
			/// A path for the physical location of the 'Databasename'.LDF
			/// </summary>
			public string PhysicalLogFile
			{
				get { return physicalLogFile; }
				set { physicalLogFile = value; }
			}
		}
		public class DmoBackupThread : ThreadBase 
		{
			public DmoThreadData data;			//Thread Data

			public  DmoBackupThread() : base()
			{
				data = new DmoThreadData();
			}

			public DmoBackupThread(DmoThreadData data) : base()
			{
				this.data = data;
			}

			private void percentComplete(string message,int percent)
			{
				data.Percent=percent;
				FireStatusTick(StatusTickArgs.States.Working); 
				// give the thread time to shunt some data between thread boundaries.
				this.Wait(200);
			}

			/// <summary>
			/// Backs the database up to the file, reporting the percent complete as it goes
			/// </summary>
			protected override int Run()
			{
				SQLDMO.SQLServer server = new SQLDMO.SQLServerClass();
				try
				{
					if(data.Authentication==AuthenticationMethod.WindowsAuthentication)
					{
						server.LoginSecure=true;
					}
					else
					{
						server.LoginSecure=false;
					}
					server.Connect(data.ServerName,data.User,data.Password);

					SQLDMO.Backup backup = new SQLDMO.BackupClass();
					backup.Database = data.DatabaseName;
					backup.Files = data.RestoreFilePath;
					backup.PercentComplete += new SQLDMO.BackupSink_PercentCompleteEventHandler(percentComplete);
					backup.SQLBackup(server);
					return StatusTickArgs.NormalExit;
				}
				catch (Exception ex)
				{
					ErrorHandler.ReportException(ex,string.Format(Strings.DmoBackupThread_Error_Backup,data.DatabaseName));
					return StatusTickArgs.ErrorExit;
				}
				finally
				{
					server.DisConnect();
				}
			}
		}

		public class DmoRestoreThread : ThreadBase 
		{
			public DmoThreadData data;			//Thread Data

			public  DmoRestoreThread() : base()
			{
				data = new DmoThreadData();
			}

			public DmoRestoreThread(DmoThreadData data) : base()
			{
				this.data = data;
			}

			private void percentComplete(string message,int percent)
			{
				data.Percent=percent;
				FireStatusTick(StatusTickArgs.States.Working); 
				this.Wait(200); // give the thread time to shunt some data between thread boundaries.
			}

			/// <summary>
			/// Replaces the database with the content of the backup file, reporting the percent
			/// complete as it goes
			/// </summary>
			protected override int Run()
			{
				SQLDMO.SQLServer server = new SQLDMO.SQLServerClass();
				try
				{
					if(data.Authentication==AuthenticationMethod.WindowsAuthentication)
					{
						server.LoginSecure=true;
					}
					else
					{
						server.LoginSecure=false;
					}
					server.Connect(data.ServerName,data.User,data.Password);

					SQLDMO.Restore restore = new SQLDMO.RestoreClass();
					restore.Database = data.DatabaseName;
					restore.Files = data.RestoreFilePath;
					restore.ReplaceDatabase = true;
					restore.PercentComplete += new SQLDMO.RestoreSink_PercentCompleteEventHandler(percentComplete);
					restore.SQLRestore(server);
					return StatusTickArgs.NormalExit;
				}
				catch (Exception ex)
				{
					ErrorHandler.ReportException(ex,string.Format(Strings.DmoRestoreThread_Error_Restoring,data.DatabaseName));
					return StatusTickArgs.ErrorExit;
				}
				finally
				{
					server.DisConnect();
				}
			}
		}
		public class EventArgs : System.EventArgs
		{
			private int percent;
			public int Percent
			{
				get { return percent; }
			}
			public EventArgs(int percent) : base()
			{
				this.percent = percent;
			}
		}
	
		public delegate void PercentChangedEventHandler(object sender, EventArgs e);
		protected DmoThreadData threadData;
		protected DmoRestoreThread threadWorker;
		protected DmoBackupThread threadBackupWorker;
		protected ControllerSingleSink threadController;
		private string serverName = "";			//The name of the Database Server
		private AuthenticationMethod authentication;	//Authenticaion Variable as set from the Database Server
		private string user = "";				//If not a Win Auth, this is the user name
		private string password=""; 			//The password for the database
		private string databaseName=""; 		//Name of the Database to be backed up or a place holder for the database that is being restored

		public event PercentChangedEventHandler PercentChanged;

		public BackupRestoreHelper(string serverName, AuthenticationMethod authentication, string user, string password,  string databaseName) : base()
		{
			this.serverName = serverName;
			this.authentication = authentication;
			this.user = user;
			this.password = password;
			this.databaseName = databaseName;
		}

		public void tickRestoreEvent(StatusTickArgs args) 
		{
			// Only positive percentages are forwarded. Restore and Backup already raise 1
			// themselves, so 0 is kept to mean finished.
			if (threadWorker!= null && threadWorker.data.Percent>0) 
			{
				// PercentChanged is raised without a null check, so a listener must be subscribed
				// before Restore or Backup is called.
				PercentChanged(this,new EventArgs(threadWorker.data.Percent));
			}
			if (StatusTickArgs.NormalExit == args.ExitCode) 
			{
				MessageBox.Show(string.Format(Strings.DmoRestoreThread_Database_Loaded,databaseName),"",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			// Any state other than Working ends the run. The bar is reset to 0 and the controller
			// is cleared so that another Restore or Backup can start.
			if (StatusTickArgs.States.Working != args.State) 
			{
				PercentChanged(this,new EventArgs(0));
				threadController = null;
				threadWorker = null;
			}
		}

		public void tickBackupEvent(StatusTickArgs args) 
		{
			if (threadBackupWorker!= null && threadBackupWorker.data.Percent>0) 
			{
				PercentChanged(this,new EventArgs(threadBackupWorker.data.Percent));
			}
			if (StatusTickArgs.NormalExit == args.ExitCode) 
			{
				MessageBox.Show(string.Format(Strings.DmoBackupThread_Database_BackedUp,databaseName),"",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			if (StatusTickArgs.States.Working != args.State) 
			{
				PercentChanged(this,new EventArgs(0));
				threadController = null;
				threadBackupWorker = null;
			}
		}

		/// <summary>
		/// Stops the named-instance service "MSSQL$" plus instanceName, polling every 2 s. Returns
		/// true only when the service is stopped, and returns false on any exception.
		/// </summary>
		private bool StopDatabase(string instanceName)
		{
			bool stopped = false;
			try
			{
				System.ServiceProcess.ServiceController sc=new System.ServiceProcess.ServiceController("MSSQL$"+instanceName);

				if (sc!=null)
				{
					if (sc.Status!=System.ServiceProcess.ServiceControllerStatus.Stopped)
					{
						sc.Stop();
						DateTime start=DateTime.Now;
						// TimeSpan.Seconds is only the seconds component, not the total. With 2 s
						// sleeps the loop runs about six times, roughly 12 s, before giving up.
						while(DateTime.Now.Subtract(start).Seconds<=10)
						{
							sc.Refresh();
							Thread.Sleep(2000);
							if (sc.Status==System.ServiceProcess.ServiceControllerStatus.Stopped) break;
						}
						sc.Refresh();
						if (sc.Status==System.ServiceProcess.ServiceControllerStatus.Stopped) stopped=true;
					}
					else
					{
						stopped=true;
					}
				}
			}
			catch{}
			return stopped;
		}

		/// <summary>
		/// Mirror of StopDatabase: waits about 12 s for the Running state and returns false on any
		/// exception.
		/// </summary>
		private bool StartDatabase(string instanceName)
		{
			bool started = false;
			try
			{
				System.ServiceProcess.ServiceController sc=new System.ServiceProcess.ServiceController("MSSQL$"+instanceName);

				if (sc!=null)
				{
					if (sc.Status!=System.ServiceProcess.ServiceControllerStatus.Running)
					{
						sc.Start();
						DateTime start=DateTime.Now;
						while(DateTime.Now.Subtract(start).Seconds<=10)
						{
							sc.Refresh();
							Thread.Sleep(2000);
							if (sc.Status==System.ServiceProcess.ServiceControllerStatus.Running) break;
						}
						sc.Refresh();
						if (sc.Status==System.ServiceProcess.ServiceControllerStatus.Running) started=true;
					}
					else
					{
						started=true;
					}
				}
			}
			catch{}
			return started;
		}

		public void Restore(Form form, string backupFilePath)
		{
			try
			{
				// A non-null controller means a backup or restore is already running, so the call
				// is ignored rather than queued.
				if (threadController==null)
				{
					SQLDMO.SQLServer server = new SQLDMO.SQLServerClass();
					if(authentication==AuthenticationMethod.WindowsAuthentication)
					{
						server.LoginSecure=true;
					}
					else
					{
						server.LoginSecure=false;
					}

					// With LoginSecure set, SQL-DMO uses the Windows identity, and the user and
					// password are passed but not used for the login.
					server.Connect(serverName,user,password);

					threadData = new DmoThreadData();
					threadData.ServerName = serverName;
					threadData.User = user;
					threadData.Password = password;
					threadData.Authentication = authentication;
					threadData.DatabaseName = databaseName;
					threadData.RestoreFilePath = backupFilePath;

					// Reads the current physical data and log file paths of the target database.
					// DMO collections are 1-based, so Item(1) is the first file. PhysicalName is
					// trimmed because it can carry trailing blanks.
					SQLDMO._Database db = (SQLDMO._Database)server.Databases.Item(threadData.DatabaseName,"dbo");
					string mdfFile  = ((SQLDMO._DBFile)((SQLDMO.FileGroup)db.FileGroups.Item("PRIMARY")).DBFiles.Item(1)).PhysicalName.TrimEnd(' ');
					string ldfFile = ((SQLDMO._DBFile)db.TransactionLog.LogFiles.Item(1)).PhysicalName.TrimEnd(' ');

					threadData.PhysicalLogFile=ldfFile;
					threadData.PhysicalDBFile=mdfFile;
					
					// The connection is needed only to read the file paths, so it is closed before
					// the worker thread starts.
					server.DisConnect();

					// Sending 1 shows that work has begun. The tick handlers treat 0 as done.
					PercentChanged(this,new EventArgs(1));

					threadWorker = new DmoRestoreThread(threadData);
					threadController = new ControllerSingleSink(threadWorker);
					threadController.setListener(form, new StatusTickHandler(tickRestoreEvent));
					threadController.Start();

				}
			}
			catch (Exception ex) 
			{
				// Any failure during setup, such as a login error or a missing database, is
				// reported and no thread is started.
				ErrorHandler.ReportException(ex,string.Format(Strings.DmoRestoreThread_Error_Restoring,databaseName));
			};
		}

		public void Backup(Form form, string backupFilePath)
		{
			try
			{
				if (threadController==null)
				{
					SQLDMO.SQLServer server = new SQLDMO.SQLServerClass();
					if(authentication==AuthenticationMethod.WindowsAuthentication)
					{
						server.LoginSecure=true;
					}
					else
					{
						server.LoginSecure=false;
					}

					server.Connect(serverName,user,password);

					// Deletes an existing file at the target path before the backup starts.
					if(System.IO.File.Exists(backupFilePath)) System.IO.File.Delete(backupFilePath);

					threadData = new DmoThreadData();
					threadData.ServerName = serverName;
					threadData.User = user;
					threadData.Password = password;
					threadData.Authentication = authentication;
					threadData.DatabaseName = databaseName;
					threadData.RestoreFilePath = backupFilePath;

					if (server!=null) server.DisConnect();

					PercentChanged(this,new EventArgs(1));

					threadBackupWorker = new DmoBackupThread(threadData);
					threadController = new ControllerSingleSink(threadBackupWorker);
					threadController.setListener(form, new StatusTickHandler(tickBackupEvent));
					threadController.Start();
				}
			}
			catch (Exception ex) 
			{
				ErrorHandler.ReportException(ex,string.Format(Strings.DmoBackupThread_Error_Backup,databaseName));
			};
		}
	}
}
