/*
 * Persists SemSurvey entities through stored procedures using the Enterprise Library Database
 * abstraction. Each public operation has an overload that takes a configured data source name,
 * creates the Database and passes it to the overload that takes a Database, which runs the
 * command. Save picks insert, update, delete or nothing from the entity's ObjectState. Both load
 * paths fill entities through RetrieveProperties. Failures go to ErrorHandler.HandleException,
 * after which the method returns false or null, except in Retrieve(Database, Guid), which catches
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data
{
	/// <summary>
	/// Functions in this class handle the direct database calls to
	/// persist objects of SemSurvey.
	/// </summary>
	public class SemSurveyDal : Component
	{
		#region Delete Methods

		/// <summary>
		/// DatabaseFactory looks the name up in configuration, so an unknown name throws there, is
		/// caught below, and the result is false.
		/// </summary>
		public static bool Delete(string dataSourceName, Guid id)
		{
			bool retValue = false;
			Database dataBase = null;

			try
			{
				dataBase = DatabaseFactory.CreateDatabase(dataSourceName);
				retValue = Delete(dataBase, id);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			dataBase = null;

			return retValue;
		}

		/// <summary>
		/// Returns true once the procedure runs without throwing, whatever number of rows it
		/// affected, so an ID with no matching row still yields true.
		/// </summary>
		public static bool Delete(Database db, Guid id)
		{
			bool retValue = false;

			try
			{
				System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("SEM_Surveys_Delete");

				db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
				db.ExecuteNonQuery(dbCommand);

				retValue = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			return retValue;
		}

		#endregion

		#region Save Methods

		public static bool Save(string dataSourceName, SemSurvey semSurvey)
		{
			bool retValue = false;
			Database dataBase = null;

			try
			{
				dataBase = DatabaseFactory.CreateDatabase(dataSourceName);
				retValue = Save(dataBase, semSurvey);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			dataBase = null;

			return retValue;
		}

		/// <summary>
		/// Chooses the action from ObjectState: Unchanged returns true with no database call,
		/// Deleted goes to Delete by ID, Added runs the insert procedure and any other state runs
		/// the update procedure.
		/// </summary>
		public static bool Save(Database db, SemSurvey semSurvey)
		{
			System.Data.Common.DbCommand dbCommand;

			bool retValue = false;

			if (semSurvey.ObjectState == DataObjectState.Unchanged) return true;
			if (semSurvey.ObjectState == DataObjectState.Deleted) return Delete(db, semSurvey.ID);

			try
			{
				if (semSurvey.ObjectState == DataObjectState.Added)
					dbCommand = db.GetStoredProcCommand("SEM_Surveys_Insert");
				else
					dbCommand = db.GetStoredProcCommand("SEM_Surveys_Update");

				// Insert and update both receive these same fourteen parameters, so adding or
				// removing one here changes the call to both procedures.
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, semSurvey.ID);
				db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, semSurvey.RegionID);
				db.AddInParameter(dbCommand, "@Reference_Region_ID", DbType.Guid, semSurvey.ReferenceRegionID);
				db.AddInParameter(dbCommand, "@Name", DbType.String, semSurvey.Name);
				db.AddInParameter(dbCommand, "@Survey_Status_ID", DbType.Guid, semSurvey.SurveyStatusID);
				db.AddInParameter(dbCommand, "@Start_Date", DbType.DateTime, semSurvey.StartDate);
				db.AddInParameter(dbCommand, "@End_Date", DbType.DateTime, semSurvey.EndDate);
				db.AddInParameter(dbCommand, "@Finfish_Coeff_A", DbType.Double, semSurvey.FinfishCoeffA);
				db.AddInParameter(dbCommand, "@Finfish_Coeff_B", DbType.Double, semSurvey.FinfishCoeffB);
				db.AddInParameter(dbCommand, "@Can_Weight_Small", DbType.Double, semSurvey.CanWeightSmall);
				db.AddInParameter(dbCommand, "@Can_Weight_Medium", DbType.Double, semSurvey.CanWeightMedium);
				db.AddInParameter(dbCommand, "@Can_Weight_Large", DbType.Double, semSurvey.CanWeightLarge);
				db.AddInParameter(dbCommand, "@Code", DbType.String, semSurvey.Code);
				db.AddInParameter(dbCommand, "@Comments", DbType.String, semSurvey.Comments);
				db.ExecuteNonQuery(dbCommand);

				retValue = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			return retValue;
		}
		#endregion

		#region Retrieve Methods

		public static SemSurvey Retrieve(string dataSourceName, Guid id)
		{
			Database dataBase = null;
			SemSurvey retValue = null;

			try
			{
				dataBase = DatabaseFactory.CreateDatabase(dataSourceName);
				retValue = Retrieve(dataBase, id);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			dataBase = null;

			return retValue;
		}

		/// <summary>
		/// Same as the overload that takes a name, but the data source name is fixed as
		/// SEMCoS_Database.
		/// </summary>
		public static SemSurvey Retrieve(Guid id)
		{
			Database dataBase = null;
			SemSurvey retValue = null;

			try
			{
				dataBase = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				retValue = Retrieve(dataBase, id);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			dataBase = null;

			return retValue;
		}

		/// <summary>
		/// The list is cleared after the Database is created but before the query runs. If the
		/// reader throws partway through, the list keeps the rows added so far and the method
		/// returns false.
		/// </summary>
		public static bool RetrieveAll(string dataSourceName, BindingList<SemSurvey> list)
		{
			bool retValue = false;
			Database dataBase = null;
			System.Data.Common.DbCommand dbCommand = null;
			IDataReader dr = null;

			try
			{
				dataBase = DatabaseFactory.CreateDatabase(dataSourceName);

				list.Clear();

				// Uses the same select procedure as Retrieve, but without an @ID parameter, and
				// adds one new entity for each row the reader returns.
				dbCommand = dataBase.GetStoredProcCommand("SEM_Surveys_Select");
	
				dr = dataBase.ExecuteReader(dbCommand);
				while (dr.Read())
				{	
					SemSurvey semSurvey = new SemSurvey();
					RetrieveProperties(semSurvey, dr);
					list.Add(semSurvey);
				}

				retValue = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			finally
			{
				// Closes the reader on both the success and failure paths; dr is still null if the
				// failure came before ExecuteReader returned.
				if (dr != null) dr.Close();
			}
			dataBase = null;

			return retValue;
		}
		
		/// <summary>
		/// Reads only the first row and returns null when there are no rows. Exceptions are not
		/// caught here: the name-based overloads handle them, while direct callers receive them.
		/// </summary>
		public static SemSurvey Retrieve(Database db, Guid id)
		{
			SemSurvey semSurvey = null;

			System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("SEM_Surveys_Select");
			db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
			IDataReader dr = db.ExecuteReader(dbCommand);

			if (dr.Read())
			{
				semSurvey = new SemSurvey();
				RetrieveProperties(semSurvey, dr);
			}
			dr.Close();
			dbCommand = null;

			return semSurvey;
		}

		/// <summary>
		/// A DBNull column skips its assignment and leaves the property at the value a new
		/// SemSurvey starts with. Guid columns are unboxed with a cast, so a column of another type
		/// throws InvalidCastException.
		/// </summary>
		private static void RetrieveProperties(SemSurvey semSurvey, IDataReader dr)
		{
			if (!Convert.IsDBNull(dr["ID"])) semSurvey.ID = (Guid)dr["ID"];
			if (!Convert.IsDBNull(dr["Region_ID"])) semSurvey.RegionID = (Guid)dr["Region_ID"];
			if (!Convert.IsDBNull(dr["Reference_Region_ID"])) semSurvey.ReferenceRegionID = (Guid)dr["Reference_Region_ID"];
			if (!Convert.IsDBNull(dr["Name"])) semSurvey.Name = Convert.ToString(dr["Name"]);
			if (!Convert.IsDBNull(dr["Survey_Status_ID"])) semSurvey.SurveyStatusID = (Guid)dr["Survey_Status_ID"];
			if (!Convert.IsDBNull(dr["Start_Date"])) semSurvey.StartDate = Convert.ToDateTime(dr["Start_Date"]);
			if (!Convert.IsDBNull(dr["End_Date"])) semSurvey.EndDate = Convert.ToDateTime(dr["End_Date"]);
			if (!Convert.IsDBNull(dr["Finfish_Coeff_A"])) semSurvey.FinfishCoeffA = Convert.ToDouble(dr["Finfish_Coeff_A"]);
			if (!Convert.IsDBNull(dr["Finfish_Coeff_B"])) semSurvey.FinfishCoeffB = Convert.ToDouble(dr["Finfish_Coeff_B"]);
			if (!Convert.IsDBNull(dr["Can_Weight_Small"])) semSurvey.CanWeightSmall = Convert.ToDouble(dr["Can_Weight_Small"]);
			if (!Convert.IsDBNull(dr["Can_Weight_Medium"])) semSurvey.CanWeightMedium = Convert.ToDouble(dr["Can_Weight_Medium"]);
			if (!Convert.IsDBNull(dr["Can_Weight_Large"])) semSurvey.CanWeightLarge = Convert.ToDouble(dr["Can_Weight_Large"]);
			if (!Convert.IsDBNull(dr["Code"])) semSurvey.Code = Convert.ToString(dr["Code"]);
			if (!Convert.IsDBNull(dr["Comments"])) semSurvey.Comments = Convert.ToString(dr["Comments"]);
			// Set after every property is assigned, so the loaded entity is Unchanged and a Save
			// before any edit makes no database call.
			semSurvey.ObjectState = DataObjectState.Unchanged;
		}
		#endregion
	}
}
