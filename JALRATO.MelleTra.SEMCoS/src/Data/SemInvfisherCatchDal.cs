using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
	/// <summary>
	/// Provides data access methods for the <c>SemInvfisherCatch</c> database table.
	/// </summary>
	public class SemInvfisherCatchDal : System.ComponentModel.Component
	{
		/// <summary>
		/// Delete database record matching the specified <c>SemInvfisherCatch</c> object.
		/// </summary>
		/// <param name="id">Key of the database record to be deleted.</param>
		/// <returns>Whether the transaction was successful.</returns>
		public static bool Delete(System.Guid id)
		{
			bool success = false;
			Database db = null;
			try
			{
				// Each call creates its Database from the named connection entry; pass an existing
				// Database to the overload to share one across several calls.
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				success = Delete(db, id, null);  // transaction was successful
			}
			catch (Exception ex)
			{   // transaction was unsuccessful
				// Exceptions are handed to the shared handler rather than rethrown, so callers
				// learn of failure only through the false result.
				JALRATO.MelleTra.ToolBox.ErrorHandler.HandleException(ex);
			}
			finally
			{
				db = null;
			}
			return success;
		}

		/// <summary>
		/// Delete database record matching the specified <c>SemInvfisherCatch</c> object (use an existing Database object).
		/// </summary>
		/// <param name="db">A Database object.</param>
		/// <param name="id">Key of the database record to be deleted.</param>
		/// <returns>Whether the transaction was successful.</returns>
		public static bool Delete(Database db, System.Guid id, DbTransaction transaction)
		{
			bool success = false;
			try
			{
				System.Data.Common.DbCommand dbCommand = (System.Data.Common.DbCommand)db.GetStoredProcCommand("SEM_InvFisher_Catch_Delete");
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
				db.ExecuteNonQuery(dbCommand, transaction);
				// Success means the procedure ran without throwing; deleting an ID with no
				// matching row still returns true.
				success = true; // transaction was successful
			}
			catch (Exception ex)
			{   // transaction was unsuccessful
				JALRATO.MelleTra.ToolBox.ErrorHandler.HandleException(ex);
			}
			return success;
		}

		/// <summary>
		/// Save (update or insert) the specified <c>SemInvfisherCatch</c> object.
		/// </summary>
		/// <param name="semInvfisherCatch">Class instance holding key info corresponding to the database record to be saved.</param>
		/// <returns>Whether the transaction was successful.</returns>
		public static bool Save(SemInvfisherCatch semInvfisherCatch)
		{
			bool success = false;
			Database db = null;
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				success = Save(db, semInvfisherCatch, null);  // transaction was successful
			}
			catch (Exception ex)
			{   // transaction was unsuccessful
				JALRATO.MelleTra.ToolBox.ErrorHandler.HandleException(ex);
			}
			finally
			{
				db = null;
			}
			return success;
		}

		/// <summary>
		/// Save (update or insert) the specified <c>SemInvfisherCatch</c> object (use an existing Database object).
		/// </summary>
		/// <param name="db">A Database object.</param>
		/// <param name="semInvfisherCatch">Class instance holding key info corresponding to the database record to be saved.</param>
		/// <returns>Whether the transaction was successful.</returns>
		public static bool Save(Database db, SemInvfisherCatch semInvfisherCatch, DbTransaction transaction)
		{
			System.Data.Common.DbCommand dbCommand;
			bool success = false;
			// Order matters: Unchanged and Deleted are checked before any command is built, so an
			// unchanged object costs no round trip and a Deleted one goes to the delete procedure
			// instead of insert or update.
			if (semInvfisherCatch.ObjectState == DataObjectState.Unchanged)
			{   // no changes have been made, skip the save
				return true;
			}
			if (semInvfisherCatch.ObjectState == DataObjectState.Deleted)
			{   // delete this object
				// The delete result is returned directly, so a failed delete reports false here
				// just as it would from Delete itself.
				return Delete(db, semInvfisherCatch.ID, transaction);
			}
			try
			{
				if (semInvfisherCatch.ObjectState == DataObjectState.Added)
				{   // insert
					dbCommand = (System.Data.Common.DbCommand)db.GetStoredProcCommand("SEM_InvFisher_Catch_Insert");
				}
				else
				{   // update
					dbCommand = (System.Data.Common.DbCommand)db.GetStoredProcCommand("SEM_InvFisher_Catch_Update");
				}
				// fill the db parameters
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, semInvfisherCatch.ID);
				db.AddInParameter(dbCommand, "@Activity_ID", DbType.Guid, semInvfisherCatch.ActivityID);
				db.AddInParameter(dbCommand, "@Invertebrate_Vernacular_ID", DbType.Guid, semInvfisherCatch.InvertebrateVernacularID);
				db.AddInParameter(dbCommand, "@Number", DbType.Double, semInvfisherCatch.Number);
				db.AddInParameter(dbCommand, "@Size", DbType.Double, semInvfisherCatch.Size);
				db.AddInParameter(dbCommand, "@Weight", DbType.Double, semInvfisherCatch.Weight);
				// Consumption, gift and sale values are stored as whole numbers while number, size
				// and weight are stored as doubles.
				db.AddInParameter(dbCommand, "@Consumption", DbType.Int32, semInvfisherCatch.Consumption);
				db.AddInParameter(dbCommand, "@Gift", DbType.Int32, semInvfisherCatch.Gift);
				db.AddInParameter(dbCommand, "@Sale", DbType.Int32, semInvfisherCatch.Sale);
				db.AddInParameter(dbCommand, "@Sale_Within_Community", DbType.Int32, semInvfisherCatch.SaleWithinCommunity);
				db.AddInParameter(dbCommand, "@Sale_Outside_Community", DbType.Int32, semInvfisherCatch.SaleOutsideCommunity);
				// The parameter names must match those declared by both the insert and update
				// procedures, since the same list is sent to either.
				db.AddInParameter(dbCommand, "@Index", DbType.Int32, semInvfisherCatch.Index);
				// execute the query
				db.ExecuteNonQuery(dbCommand, transaction);
				success = true;  // transaction was successful
			}
			catch (Exception ex)
			{
				JALRATO.MelleTra.ToolBox.ErrorHandler.HandleException(ex);
			}
			return success;
		}

		/// <summary>
		/// Retrieve the database row matching ID from the database, returns null if not found.
		/// </summary>
		/// <param name="id">Key identifying the database record to be retrieved.</param>
		/// <returns>A SemInvfisherCatch object corresponding the specified key.</returns>
		public static SemInvfisherCatch Retrieve(System.Guid id)
		{
			Database db = null;
			SemInvfisherCatch semInvfisherCatch = null;
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				semInvfisherCatch = Retrieve(db, id);
			}
			catch (Exception ex)
			{
				JALRATO.MelleTra.ToolBox.ErrorHandler.HandleException(ex);
			}
			finally
			{
				db = null;
			}
			return semInvfisherCatch;
		}

		/// <summary>
		/// Retrieve the database row matching ID from the database, returns null if not found (use an existing Database object).
		/// </summary>
		/// <param name="db">A Database object.</param>
		/// <param name="id">Key identifying the database record to be retrieved.</param>
		/// <returns>A SemInvfisherCatch object corresponding the specified key.</returns>
		public static SemInvfisherCatch Retrieve(Database db, System.Guid id)
		{
			System.Data.Common.DbCommand dbCommand = null;
			System.Data.IDataReader dr = null;
			SemInvfisherCatch semInvfisherCatch = null;
			try
			{
				dbCommand = (System.Data.Common.DbCommand)db.GetStoredProcCommand("SEM_InvFisher_Catch_Select");
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
				dr = db.ExecuteReader(dbCommand);
				// Only the first row is used; if no row matches, the method returns null, and it
				// also returns null when the query throws, so null alone does not tell the two
				// cases apart.
				if (dr.Read())
				{
					semInvfisherCatch = new SemInvfisherCatch();
					RetrieveProperties(semInvfisherCatch, dr);
				}
			}
			catch (Exception ex)
			{
				JALRATO.MelleTra.ToolBox.ErrorHandler.HandleException(ex);
			}
			finally
			{
				// The reader is closed in finally so the connection it holds is released even when
				// reading or mapping throws.
				if ((dr != null) && (!dr.IsClosed))
				{
					dr.Close();
				}
			}
			dbCommand = null;
			return semInvfisherCatch;
		}

		/// <summary> 
		/// Retrieve the database rows matching Fisher_ID and Activity_Type from the database (use an existing Database object).
		/// </summary>
		/// <param name="db">A Database object.</param>
		/// <param name="fisherID">Guid holding the Fisher_ID used for the query.</param>
		/// <param name="activityType">The activity type used for the query.</param>
		/// <param name="semInvFisherCatches">An existing collection to fill with objects.</param>
		/// <returns>Whether the query has completed successfully.</returns>
		public static bool RetrieveFisherActivityCatch(Database db, System.Guid fisherID, char activityType, SemInvFisherCatches semInvFisherCatches)
		{
			bool success = false;
			System.Data.Common.DbCommand dbCommand = null;
			System.Data.IDataReader dr = null;
			try
			{
				dbCommand = (System.Data.Common.DbCommand)db.GetStoredProcCommand("SEM_InvFisher_Catch_Select_For_Fisher_And_Activity_Type");
				db.AddInParameter(dbCommand, "@Fisher_ID", DbType.Guid, fisherID);
				// The single activity type character is sent as a one character string parameter.
				db.AddInParameter(dbCommand, "@Activity_Type", DbType.String, activityType);
				dr = db.ExecuteReader(dbCommand);
				while (dr.Read())
				{
					SemInvfisherCatch semInvFisherCatch = new SemInvfisherCatch();
					RetrieveProperties(semInvFisherCatch, dr);
					// Rows are appended to the caller's collection without clearing it first, so
					// calling this twice with the same collection holds both result sets.
					semInvFisherCatches.Add(semInvFisherCatch);
				}
				// Success is set only after every row has been read; a failure part way leaves the
				// rows already added in the collection and still returns false.
				success = true;
			}
			catch (Exception ex)
			{
				JALRATO.MelleTra.ToolBox.ErrorHandler.HandleException(ex);
			}
			finally
			{
				if ((dr != null) && (!dr.IsClosed))
				{
					dr.Close();
				}
			}
			dbCommand = null;
			return success;
		}
		
		/// <summary>
		/// Retreive the data row properties into the appropriate C# type variables.
		/// </summary>
		/// <param name="semInvfisherCatch">A SemInvfisherCatch object.</param>
		/// <param name="dr">An open SqlDataReader or OleDbDataReader positioned on the current record.</param>
		private static void RetrieveProperties(SemInvfisherCatch semInvfisherCatch, System.Data.IDataReader dr)
		{
			// Columns holding DBNull are skipped, so the matching property keeps whatever value
			// the new object was constructed with instead of being set.
			if (!Convert.IsDBNull(dr["ID"]))											semInvfisherCatch.ID = (System.Guid)dr["ID"]; 
			if (!Convert.IsDBNull(dr["Activity_ID"]))									semInvfisherCatch.ActivityID = (System.Guid)dr["Activity_ID"]; 
			if (!Convert.IsDBNull(dr["Invertebrate_Vernacular_ID"]))					semInvfisherCatch.InvertebrateVernacularID = (System.Guid)dr["Invertebrate_Vernacular_ID"]; 
			if (!Convert.IsDBNull(dr["Number"]))										semInvfisherCatch.Number = Convert.ToDouble(dr["Number"]); 
			if (!Convert.IsDBNull(dr["Size"]))											semInvfisherCatch.Size = Convert.ToDouble(dr["Size"]); 
			if (!Convert.IsDBNull(dr["Weight"]))										semInvfisherCatch.Weight = Convert.ToDouble(dr["Weight"]); 
			if (!Convert.IsDBNull(dr["Consumption"]))									semInvfisherCatch.Consumption = Convert.ToInt32(dr["Consumption"]); 
			if (!Convert.IsDBNull(dr["Gift"]))											semInvfisherCatch.Gift = Convert.ToInt32(dr["Gift"]); 
			if (!Convert.IsDBNull(dr["Sale"]))											semInvfisherCatch.Sale = Convert.ToInt32(dr["Sale"]); 
			if (!Convert.IsDBNull(dr["Sale_Within_Community"]))							semInvfisherCatch.SaleWithinCommunity = Convert.ToInt32(dr["Sale_Within_Community"]); 
			if (!Convert.IsDBNull(dr["Sale_Outside_Community"]))						semInvfisherCatch.SaleOutsideCommunity = Convert.ToInt32(dr["Sale_Outside_Community"]); 
			if (!Convert.IsDBNull(dr["Index"]))											semInvfisherCatch.Index = Convert.ToInt32(dr["Index"]); 
			// Marking the object Unchanged after loading means a later Save on it returns true
			// without touching the database until a property change moves it out of this state.
			semInvfisherCatch.ObjectState = DataObjectState.Unchanged;
		}

	}
}
