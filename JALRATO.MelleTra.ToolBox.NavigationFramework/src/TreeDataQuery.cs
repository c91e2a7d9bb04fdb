/*
 * Runs one configured SQL text or stored procedure and returns each row's ID and Name columns as
 * QueryResult pairs for building tree nodes. The database is named by DataSource when it is set,
 * and otherwise by the context's data source. Each configured parameter takes its value from the
 * context key of the same name. The properties are XML-serializable, so a query can be defined in
 * a navigation file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Summary description for TreeDataQuery.
	/// </summary>
	public class TreeDataQuery
	{
		private string dataSourceName;
		private string commandText;
		private CommandType commandType;
		private string[] keyNames;
		private TreeDataQuery.QueryParameter[] parameters;

		public TreeDataQuery()
		{
			
		}
		public TreeDataQuery.QueryResult[] ExecuteQuery(ItemContext context)
		{
			List<TreeDataQuery.QueryResult> rows = new List<TreeDataQuery.QueryResult>();
			string databaseName;
			if(dataSourceName != null)
			{
				databaseName = dataSourceName;
			}
			else
			{
				databaseName = context.DataSource;
			}
			Microsoft.Practices.EnterpriseLibrary.Data.Database database = null; 
			DbCommand command = null;
			try
			{
				database = DatabaseFactory.CreateDatabase(databaseName);
			
				command  = (commandType == CommandType.StoredProcedure) ? database.GetStoredProcCommand(commandText) : database.GetSqlStringCommand(commandText);
				// The connection is created and opened here so the reader can run on it; the
				// finally block closes it.
				command.Connection = database.CreateConnection();
				command.Connection.Open();
				if(parameters != null)
				{
					foreach(TreeDataQuery.QueryParameter parameter in parameters)
					{    
						string name = parameter.Name;
						object parameterValue = context.Keys[name];
						// A null key value adds no parameter at all, rather than passing a
						// database null.
						if(parameterValue != null)
						{
							database.AddInParameter(command, name, Database.DBHelper.InferType(parameterValue), parameterValue);
						}
					}
				}
			
				using(IDataReader reader = command.ExecuteReader())
				{
					while(reader.Read())
					{
						// The result set must have columns named ID and Name; any other columns
						// are ignored.
						QueryResult row = new QueryResult(reader["ID"], reader["Name"]);
						rows.Add(row);
					}
				}
			}
			catch (Exception ex)
			{
				// The failure is caught here. If the handler returns, the method returns the rows
				// read so far, which may be none.
				ErrorHandler.HandleException(ex);
			}
			finally
			{
				if(command != null && command.Connection != null)
				{
					command.Connection.Close();
				}
				database = null;
			}
			return rows.ToArray();
		}

		/// <summary>
		/// The actual Command this may relate to some initial data
		/// </summary>
		[XmlElement("Command")]
		public string CommandText
		{
			get { return (commandText); }
			set { commandText = (value); }
		}
		/// <summary>
		/// specify the data source
		/// </summary>
		[XmlAttribute("source")]
		public string DataSource
		{
			get { return (dataSourceName); }
			set { dataSourceName = (value); }
		}
		[XmlArrayItem(Type=typeof(string))]
		public string[] KeyNames
		{
			get { return (keyNames); }
			set { keyNames = (value); }
		}
		/// <summary>
		/// The type of command to be sent
		/// </summary>
		[XmlAttribute("type")]
		public CommandType CommandType
		{
			get { return (commandType); }
			set { commandType = (value); }
		}
		/// <summary>
		/// Array of Parameters
		/// </summary>
		[XmlArrayItem(Type=typeof(TreeDataQuery.QueryParameter))]
		public TreeDataQuery.QueryParameter[] QueryParameters
		{
			get { return (parameters); }
			set { parameters = (value); }
		}

		public class QueryParameter
		{
			private string name;

			public QueryParameter()
			{

			}
			public QueryParameter(string name)
			{
				this.name = name;
			}
			[XmlAttribute("name")]
			public string Name
			{
				get { return (name); }
				set { name = (value); }
			}
		}

		public struct QueryResult
		{
			/// <summary>
			/// Both fields are object so that any column type can be carried; TreeDataItem calls
			/// ToString on Name for the node label.
			/// </summary>
			public object ID;
			public object Name;

			public QueryResult(object id, object name)
			{
				ID = id;
				Name = name;
			}

		}
	}
}
