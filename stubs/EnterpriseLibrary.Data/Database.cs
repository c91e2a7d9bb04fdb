// Stand-in for Enterprise Library Data: the named database of the program's config, handing on to
// MySqlConnector (MariaDB). Only the members the project calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// Creates the databases named in the connectionStrings section of the program's config
	/// </summary>
	public static class DatabaseFactory
	{
		public static Database CreateDatabase(string name)
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
			if (settings == null)
				throw new ConfigurationErrorsException("The connection string '" + name + "' is not in the configuration file.");
			return new Database(settings.ConnectionString);
		}
	}

	/// <summary>
	/// A database reached through its connection string. Each ExecuteReader and ExecuteNonQuery
	/// without a transaction opens a connection of its own; a reader closes its connection when it
	/// is closed.
	/// </summary>
	public class Database
	{
		private static readonly ConcurrentDictionary<string, string[]> procedureParameters = new ConcurrentDictionary<string, string[]>();
		private readonly string connectionString;

		public Database(string connectionString)
		{
			this.connectionString = connectionString;
		}

		public DbConnection CreateConnection()
		{
			return new MySqlConnection(connectionString);
		}

		/// <summary>
		/// A command for the procedure; MariaDB names have at most 64 characters, so a longer name
		/// stands under its first 64 in the schema
		/// </summary>
		public DbCommand GetStoredProcCommand(string storedProcedureName)
		{
			if (storedProcedureName.Length > 64) storedProcedureName = storedProcedureName.Substring(0, 64);
			return new MySqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
		}

		public DbCommand GetSqlStringCommand(string query)
		{
			return new MySqlCommand(query) { CommandType = CommandType.Text };
		}

		/// <summary>
		/// Adds an input parameter; "@" is put before a name that lacks it, and null (or an empty
		/// Guid, which no row has as its key) is sent as NULL
		/// </summary>
		public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name.StartsWith("@") ? name : "@" + name;
			parameter.DbType = dbType;
			parameter.Direction = ParameterDirection.Input;
			parameter.Value = value == null || (value is Guid && (Guid)value == Guid.Empty) ? DBNull.Value : value;
			command.Parameters.Add(parameter);
		}

		public int ExecuteNonQuery(DbCommand command)
		{
			using (DbConnection connection = CreateConnection())
			{
				connection.Open();
				return ExecuteNonQuery(command, connection, null);
			}
		}

		/// <summary>
		/// Runs the command on the transaction's connection, inside the transaction; without a
		/// transaction it runs as ExecuteNonQuery(command) does
		/// </summary>
		public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
		{
			if (transaction == null) return ExecuteNonQuery(command);
			return ExecuteNonQuery(command, transaction.Connection, transaction);
		}

		private int ExecuteNonQuery(DbCommand command, DbConnection connection, DbTransaction transaction)
		{
			command.Connection = connection;
			command.Transaction = transaction;
			try
			{
				AddMissingParameters(command);
				return command.ExecuteNonQuery();
			}
			finally
			{
				command.Connection = null;
				command.Transaction = null;
			}
		}

		public IDataReader ExecuteReader(DbCommand command)
		{
			DbConnection connection = CreateConnection();
			try
			{
				connection.Open();
				command.Connection = connection;
				AddMissingParameters(command);
				return command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Dispose();
				throw;
			}
		}

		/// <summary>
		/// SQL Server's procedures had NULL defaults; MariaDB's have none, so every declared
		/// parameter the caller did not add is sent as NULL.
		/// </summary>
		private void AddMissingParameters(DbCommand command)
		{
			if (command.CommandType != CommandType.StoredProcedure) return;
			foreach (string name in GetProcedureParameters(command))
			{
				if (!command.Parameters.Contains("@" + name) && !command.Parameters.Contains(name))
					AddInParameter(command, name, DbType.Object, null);
			}
		}

		private static string[] GetProcedureParameters(DbCommand command)
		{
			string key = command.Connection.ConnectionString + "|" + command.CommandText.ToLowerInvariant();
			return procedureParameters.GetOrAdd(key, delegate
			{
				List<string> names = new List<string>();
				using (MySqlCommand query = new MySqlCommand(
					"SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() " +
					"AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND PARAMETER_NAME IS NOT NULL ORDER BY ORDINAL_POSITION",
					(MySqlConnection)command.Connection, (MySqlTransaction)command.Transaction))
				{
					query.Parameters.AddWithValue("@name", command.CommandText);
					using (DbDataReader reader = query.ExecuteReader())
					{
						while (reader.Read()) names.Add(reader.GetString(0));
					}
				}
				return names.ToArray();
			});
		}
	}
}
