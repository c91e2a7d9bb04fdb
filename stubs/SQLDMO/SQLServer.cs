// Stand-in for SQL Server's management objects (the SQLDMO COM library): a server connection,
// over the local MariaDB through MySqlConnector. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace SQLDMO
{
	/// <summary>
	/// A database server. Its name is a host, with the port after a comma as SQL Server writes it
	/// ("127.0.0.1,33061"); without a port MariaDB's 3306 is used.
	/// </summary>
	public class SQLServer
	{
		private MySqlConnectionStringBuilder settings;
		private MySqlConnection connection;

		/// <summary>
		/// Log in with the identity the machine holds for the server (SQL Server's Windows
		/// authentication) instead of the user and password given to Connect. MariaDB has no
		/// Windows logins: the stand-in takes the user and password of the program's configured
		/// connection string for that server and port, or the system user's name without a password.
		/// </summary>
		public bool LoginSecure { get; set; }

		/// <summary>
		/// Open the connection again when it was closed
		/// </summary>
		public bool AutoReConnect { get; set; }

		public Application Application
		{
			get { return new Application(); }
		}

		public Databases Databases
		{
			get { return new Databases(this); }
		}

		public void Connect(string serverName, string login, string password)
		{
			DisConnect();
			MySqlConnectionStringBuilder builder = Parse(serverName);
			if (LoginSecure)
			{
				MySqlConnectionStringBuilder configured = Application.FindConfigured(builder.Server, builder.Port);
				builder.UserID = configured == null ? Environment.UserName : configured.UserID;
				builder.Password = configured == null ? "" : configured.Password;
			}
			else
			{
				builder.UserID = login;
				builder.Password = password;
			}
			MySqlConnection opened = new MySqlConnection(builder.ConnectionString);
			opened.Open();
			settings = builder;
			connection = opened;
		}

		public void DisConnect()
		{
			if (connection != null) connection.Dispose();
			connection = null;
		}

		public void BeginTransaction(string transactionName)
		{
			Execute("START TRANSACTION");
		}

		public void CommitTransaction(string transactionName)
		{
			Execute("COMMIT");
		}

		public void RollbackTransaction(string transactionName)
		{
			Execute("ROLLBACK");
		}

		/// <summary>
		/// The connection of Connect, opened again if AutoReConnect is set and it was closed
		/// </summary>
		internal MySqlConnection Connection
		{
			get
			{
				if (connection == null) throw new InvalidOperationException("[SQL-DMO]Not connected to a server.");
				if (connection.State != ConnectionState.Open)
				{
					if (!AutoReConnect) throw new InvalidOperationException("[SQL-DMO]The connection to the server is closed.");
					connection.Close();
					connection.Open();
				}
				return connection;
			}
		}

		/// <summary>
		/// Opens a connection of its own on the server with the login of Connect, on the given
		/// database (none when null)
		/// </summary>
		internal MySqlConnection OpenConnection(string database)
		{
			if (settings == null) throw new InvalidOperationException("[SQL-DMO]Not connected to a server.");
			MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(settings.ConnectionString);
			builder.Database = database ?? "";
			MySqlConnection opened = new MySqlConnection(builder.ConnectionString);
			opened.Open();
			return opened;
		}

		internal static string QuoteName(string name)
		{
			return "`" + name.Replace("`", "``") + "`";
		}

		private void Execute(string sql)
		{
			using (MySqlCommand command = new MySqlCommand(sql, Connection))
				command.ExecuteNonQuery();
		}

		private static MySqlConnectionStringBuilder Parse(string serverName)
		{
			MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
			string name = (serverName ?? "").Trim();
			int comma = name.IndexOf(',');
			builder.Server = comma < 0 ? name : name.Substring(0, comma).Trim();
			if (comma >= 0) builder.Port = uint.Parse(name.Substring(comma + 1).Trim());
			return builder;
		}
	}

	/// <summary>
	/// The SQLDMO coclass of a server
	/// </summary>
	public class SQLServerClass : SQLServer
	{
	}

	/// <summary>
	/// The servers that can be reached
	/// </summary>
	public class Application
	{
		/// <summary>
		/// The servers of the MariaDB connection strings in the program's configuration, named as
		/// SQLServer.Connect takes them
		/// </summary>
		public NameList ListAvailableSQLServers()
		{
			List<string> names = new List<string>();
			foreach (MySqlConnectionStringBuilder builder in Configured())
			{
				string name = builder.Port == 3306 ? builder.Server : builder.Server + "," + builder.Port;
				if (!names.Contains(name)) names.Add(name);
			}
			return new NameList(names);
		}

		internal static MySqlConnectionStringBuilder FindConfigured(string server, uint port)
		{
			foreach (MySqlConnectionStringBuilder builder in Configured())
				if (string.Equals(builder.Server, server, StringComparison.OrdinalIgnoreCase) && builder.Port == port)
					return builder;
			return null;
		}

		private static IEnumerable<MySqlConnectionStringBuilder> Configured()
		{
			foreach (ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings)
			{
				if (settings.ProviderName == null || !settings.ProviderName.StartsWith("MySql", StringComparison.OrdinalIgnoreCase)) continue;
				MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(settings.ConnectionString);
				if (!string.IsNullOrEmpty(builder.Server)) yield return builder;
			}
		}
	}

	/// <summary>
	/// A list of names, numbered from 1
	/// </summary>
	public class NameList
	{
		private readonly List<string> names;

		internal NameList(List<string> names)
		{
			this.names = names;
		}

		public int Count
		{
			get { return names.Count; }
		}

		public string Item(int index)
		{
			return names[index - 1];
		}
	}
}
