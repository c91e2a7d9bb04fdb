// Stand-in for SQL Server's management objects (the SQLDMO COM library): the databases of a
// server and their files, over the local MariaDB. Only the members the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using MySqlConnector;

namespace SQLDMO
{
	/// <summary>
	/// The databases of a server, as SHOW DATABASES lists them for the login
	/// </summary>
	public class Databases : IEnumerable
	{
		private readonly SQLServer server;

		internal Databases(SQLServer server)
		{
			this.server = server;
		}

		/// <summary>
		/// The database of that name; MariaDB has no owners, so the owner is not used
		/// </summary>
		public Database Item(string name, string owner)
		{
			foreach (Database database in List())
				if (string.Equals(database.Name, name, StringComparison.OrdinalIgnoreCase)) return database;
			throw new ArgumentException("[SQL-DMO]The name '" + name + "' was not found in the Databases collection.");
		}

		public IEnumerator GetEnumerator()
		{
			return List().GetEnumerator();
		}

		private List<Database> List()
		{
			List<Database> list = new List<Database>();
			using (MySqlCommand command = new MySqlCommand("SHOW DATABASES", server.Connection))
			using (MySqlDataReader reader = command.ExecuteReader())
				while (reader.Read()) list.Add(new Database(server, reader.GetString(0)));
			return list;
		}
	}

	/// <summary>
	/// A database of the server
	/// </summary>
	public class _Database
	{
		private readonly SQLServer server;
		private readonly string name;

		internal _Database(SQLServer server, string name)
		{
			this.server = server;
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Its one file group, PRIMARY, whose file is the database's folder in the data directory
		/// </summary>
		public FileGroups FileGroups
		{
			get { return new FileGroups(new _DBFile(Path.Combine(DataDirectory(), name))); }
		}

		/// <summary>
		/// Its log, InnoDB's redo log in the data directory
		/// </summary>
		public TransactionLog TransactionLog
		{
			get { return new TransactionLog(new _DBFile(Path.Combine(DataDirectory(), "ib_logfile0"))); }
		}

		private string DataDirectory()
		{
			using (MySqlCommand command = new MySqlCommand("SELECT @@datadir", server.Connection))
				return (string)command.ExecuteScalar();
		}
	}

	/// <summary>
	/// The SQLDMO coclass of a database
	/// </summary>
	public class Database : _Database
	{
		internal Database(SQLServer server, string name) : base(server, name)
		{
		}
	}

	/// <summary>
	/// The file groups of a database: PRIMARY alone
	/// </summary>
	public class FileGroups
	{
		private readonly FileGroup primary;

		internal FileGroups(_DBFile file)
		{
			primary = new FileGroup(file);
		}

		public FileGroup Item(string name)
		{
			if (!string.Equals(name, "PRIMARY", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("[SQL-DMO]The name '" + name + "' was not found in the FileGroups collection.");
			return primary;
		}
	}

	public class FileGroup
	{
		private readonly DBFiles files;

		internal FileGroup(_DBFile file)
		{
			files = new DBFiles(file);
		}

		public DBFiles DBFiles
		{
			get { return files; }
		}
	}

	/// <summary>
	/// The files of a file group, numbered from 1: one
	/// </summary>
	public class DBFiles
	{
		private readonly _DBFile file;

		internal DBFiles(_DBFile file)
		{
			this.file = file;
		}

		public _DBFile Item(int index)
		{
			if (index != 1) throw new ArgumentOutOfRangeException("index");
			return file;
		}
	}

	public class TransactionLog
	{
		private readonly LogFiles files;

		internal TransactionLog(_DBFile file)
		{
			files = new LogFiles(file);
		}

		public LogFiles LogFiles
		{
			get { return files; }
		}
	}

	/// <summary>
	/// The files of a log, numbered from 1: one
	/// </summary>
	public class LogFiles
	{
		private readonly _DBFile file;

		internal LogFiles(_DBFile file)
		{
			this.file = file;
		}

		public _DBFile Item(int index)
		{
			if (index != 1) throw new ArgumentOutOfRangeException("index");
			return file;
		}
	}

	/// <summary>
	/// A file of a database on the server's disk
	/// </summary>
	public class _DBFile
	{
		private readonly string physicalName;

		internal _DBFile(string physicalName)
		{
			this.physicalName = physicalName;
		}

		public string PhysicalName
		{
			get { return physicalName; }
		}
	}
}
