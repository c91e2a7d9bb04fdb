using MSDASC;
using System;
using System.Data;
using MySqlConnector;
using ADODB;
using System.Text.RegularExpressions;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.ToolBox.Database
{

	/// <summary>
	/// Summary description for DBHelper.
	/// </summary>
	public class DBHelper
	{
		public DBHelper()
		{
		}

		//--------------------------------------------------------
		/// <summary>
		/// Invokes the MSDASC to allow a user to select through the UI
		/// the database the application will connect to.
		/// </summary>
		public static bool GetADOConnectionString(ref string connectionString)
		{ 
			DataLinks dlg = new DataLinksClass() ;

			//Cast dlg to IDataSourceLocator to call the PromptNew method
			//For some reason calling PromptNew directly will not work
			//This trick solved the problem
			object tempConnectionObject = ((MSDASC.IDataSourceLocator)dlg).PromptNew() ;

			if (tempConnectionObject != null)
			{
				// PromptNew returns null when the user cancels the dialog, so the ref string is
				// written only on success.
				connectionString = ((Connection)tempConnectionObject).ConnectionString ;
				return true ;
			}

			return false;
		}


		/// <summary>
		/// Returns the major connection info (database name and server which holds it) 
		/// for the connection string supplied
		/// </summary>
		/// <param name="connectionString">The ADO connection string</param>
		/// <returns>The connection info</returns>
		public static string GetConnectionInfo(string connectionString)
		{
			string connectionInfo;

			// Requires Initial Catalog to come before Data Source and to end with a semicolon. A
			// string that has them the other way round gives an empty result.
			Regex connMatcher = new Regex(@"Initial Catalog\s*=\s*(?<database>.+?)\s*;.*?Data Source\s*=\s*(?<server>[^;]+)");
			MatchCollection matches = connMatcher.Matches(connectionString);

			if (matches.Count == 0)
				connectionInfo = "";
			else
				connectionInfo = String.Format(Strings.DBHelper_Connection_Info, 
					matches[0].Groups["database"].Value, 
					matches[0].Groups["server"].Value.ToUpper());

			return connectionInfo;
		}

		/// <summary>
		/// Loads data from database into a dataset
		/// </summary>
		/// <param name="cn">Connection object already open</param>
		/// <param name="ds">Dataset to fill</param>
		/// <param name="query">SQL to retrieve records</param>
		/// <param name="tableName">Name to assign to the table</param>
		/// <returns>True if the data was loaded successfully</returns>
		public static bool LoadData(MySqlConnection cn, DataSet ds, string query, string tableName)
		{
			//Retrieve data for matching records
			try
			{
				MySqlDataAdapter ad = new MySqlDataAdapter(query, cn);
				ad.Fill(ds, tableName);
			}
			catch (MySqlException ex)
			{
				// The exception is reported and then swallowed, so callers must check the return
				// value. Other exception types still escape.
				ErrorHandler.ReportException(ex, Strings.DBHelper_Error_Loading_Data, Strings.DBHelper_Error_Database);
				return false;
			}

			return true;
		}

		#region Data type conversions from databases
		/// <summary>
		/// Converts a database-provided object into a Guid
		/// </summary>
		/// <param name="obj">Object to convert</param>
		/// <returns>A valid Guid</returns>
		public static Guid GetGuid(object obj)
		{
			Guid valor = new Guid();
			// A C# null argument throws here, because only DBNull is handled; this holds for every
			// Get* converter below.
			TypeCode tc = Type.GetTypeCode(obj.GetType());
			switch (tc)
			{
				case TypeCode.DBNull :
					valor = Guid.Empty;
					break;
				default :
					// Anything that is not DBNull must already be a boxed Guid, or the unboxing
					// cast throws InvalidCastException.
					valor = (System.Guid)obj;
					break;
			}
			return valor;
		}
		/// <summary>
		/// Converts a database-provided object into a string
		/// </summary>
		/// <param name="obj">Object to convert</param>
		/// <returns>A string (empty if the object does not contains a string)</returns>
		public static string GetString(object obj)
		{
			string valor = "";
			TypeCode tc = Type.GetTypeCode(obj.GetType());
			switch (tc)
			{
				case TypeCode.DBNull :
					valor = "";
					break;
				case TypeCode.String :
					valor = (String)obj;
					break;
				default :
					valor = obj.ToString();
					break;
			}
			return valor;
		}

		/// <summary>
		/// Converts a database-provided object into an int
		/// </summary>
		/// <param name="obj">Object to convert</param>
		/// <returns>An int (0 if the object is a database null)</returns>
		public static int GetInt(object obj)
		{
			int valor = 0;
			TypeCode tc = Type.GetTypeCode(obj.GetType());
			switch (tc)
			{
				case TypeCode.DBNull :
					valor = 0;
					break;
				case TypeCode.Int32 :
					valor = (int)obj;
					break;
				default :
					// Other numeric types, such as Int16, Int64 or Decimal column values, are
					// converted to int.
					valor = Convert.ToInt32(obj);
					break;
			}
			return valor;
		}

		/// <summary>
		/// Converts a database-provided object into a double
		/// </summary>
		/// <param name="obj">Object to convert</param>
		/// <returns>A double (0 if the object is a database null)</returns>
		public static double GetDouble(object obj)
		{
			double valor = 0.0D;
			TypeCode tc = Type.GetTypeCode(obj.GetType());
			switch (tc)
			{
				case TypeCode.DBNull :
					valor = 0.0D;
					break;
				case TypeCode.Double :
					valor = (double)obj;
					break;
				default :
					// Other numeric types, such as a boxed float or decimal, are converted
					// to double.
					valor = Convert.ToDouble(obj);
					break;
			}
			return valor;
		}

		/// <summary>
		/// Converts a database-provided object into a char (first char from string, if presented).
		/// </summary>
		/// <param name="obj">Object to convert</param>
		/// <returns>A char</returns>
		public static char GetChar(object obj)
		{
			char valor = ' ';
			TypeCode tc = Type.GetTypeCode(obj.GetType()); 
			switch (tc)
			{
				case TypeCode.DBNull :
					valor = ' ';
					break;
				case TypeCode.Char :
					valor = (char)obj;
					break;
				case TypeCode.String :
					string aux = (string)obj;
					// An empty string keeps the default space.
					if (aux.Length > 0) valor = aux.ToCharArray()[0];
					break;
				default :  //Includes TypeCode.Boolean
					valor = (char)obj;
					break;
			}
			return valor;
		}

		/// <summary>
		/// Converts a database-provided object into a boolean
		/// </summary>
		/// <param name="obj">Object to convert</param>
		/// <returns>A boolean</returns>
		public static bool GetBool(object obj)
		{
			bool valor = false;
			TypeCode tc = Type.GetTypeCode(obj.GetType()); 
			switch (tc)
			{
				case TypeCode.DBNull :
					valor = false;
					break;
				case TypeCode.Boolean :
					valor = (bool)obj;
					break;
				default :
					valor = (bool)obj;
					break;
			}
			return valor;
		}

		/// <summary>
		/// Converts a database-provided object into a DateTime (current date and time
		/// if not a valid date).
		/// </summary>
		/// <param name="obj">Object to convert</param>
		/// <returns>A DateTime</returns>
		public static System.DateTime GetDate(object obj)
		{
			// A database null becomes the current time, not a sentinel, so callers cannot tell it
			// apart from a real value.
			System.DateTime valor = System.DateTime.Now;
			TypeCode tc = Type.GetTypeCode(obj.GetType()); 
			switch (tc)
			{
				case TypeCode.DBNull :
					valor = System.DateTime.Now;
					break;
				default :
					valor = (System.DateTime)obj;
					break;
			}
			return valor;
		} 
		#endregion Data type conversions from databases
	
		/// <summary>
		/// Returns the most suitable DbType for a value
		/// </summary>
		/// <param name="value">The value instance for which to determine a DbType</param>
		/// <returns>The inferred DbType</returns>
		public static DbType InferType(object value)
		{
			System.Type sysType = value.GetType();
			// Unsigned types, SByte, Char and DBNull are rejected with an exception rather than
			// mapped to a wider signed type.
			switch (Type.GetTypeCode(sysType))
			{
				case TypeCode.Empty:
					throw new SystemException("Invalid data type");
					
				case TypeCode.Object:
					return DbType.Object;
					
				case TypeCode.DBNull:
					throw new SystemException("Invalid data type");
					
				case TypeCode.Boolean:
					return DbType.Boolean;
					
				case TypeCode.Char:
					throw new SystemException("Invalid data type");
					
				case TypeCode.SByte:
					throw new SystemException("Invalid data type");
					
				case TypeCode.Byte:
					return DbType.Byte;
					
				case TypeCode.Int16:
					return DbType.Int16;
					
				case TypeCode.UInt16:
					throw new SystemException("Invalid data type");
					
				case TypeCode.Int32:
					return DbType.Int32;
					
				case TypeCode.UInt32:
					throw new SystemException("Invalid data type");
					
				case TypeCode.Int64:
					return DbType.Int64;
					
				case TypeCode.UInt64:
					throw new SystemException("Invalid data type");
					
				case TypeCode.Single:
					return DbType.Single;
					
				case TypeCode.Double:
					return DbType.Double;
					
				case TypeCode.Decimal:
					return DbType.Decimal;
					
				case TypeCode.DateTime:
					return DbType.DateTime;
					
				case TypeCode.String:
					return DbType.String;
					
				default:
					throw new SystemException("Value is of unknown data type");
			}
		}

	}
}
