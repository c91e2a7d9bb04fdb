/*
 * Saves, deletes and loads preservation-method rows through stored procedures with Enterprise
 * Library Data. Each public operation has a short overload that creates the "SEMCoS_Database"
 * database and passes null as the transaction. It also has a worker overload that takes the
 * caller's Database and transaction, so several calls can share one unit of work. Save chooses
 * what to do from the entity's ObjectState, and rows read back pass through RetrieveProperties,
 * which marks the entity Unchanged. Caught exceptions go to ErrorHandler.HandleException, after
 * which the method returns false or null.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;


namespace JALRATO.MelleTra.SEMCoS.Data
{
	/// <summary>
	/// SemInvFisher Preservation Method Data Access Layer.
	/// </summary>
	public class SemInvfisherPreservationMethodDal : System.ComponentModel.Component
	{
		/// <summary>
		/// Delete a SemInvFisher Preservation Method record from the database.
		/// </summary>
		public static bool Delete(Guid id)
		{
			bool success = false;
			Database db = null;
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				// Passes null for the transaction, so this call does not join any transaction of
				// the caller's; use the worker overload to do that.
				success = Delete(db, id, null);
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}
			db = null;
			return success;
		}

		/// <summary>
		/// Delete a SemInvFisher Preservation Method record from the database.
		/// </summary>
		public static bool Delete(Database db, Guid id, DbTransaction transaction)
		{
			bool success = false;
			try
			{
				DbCommand dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Preservation_Methods_Delete");
				// The procedure is addressed by ID alone; the worker Save overload also routes
				// entities in the Deleted state here.
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

				db.ExecuteNonQuery(dbCommand, transaction);
				// Reached only when ExecuteNonQuery did not throw; its row count is ignored, so an
				// ID that matches no row still gives true.
				success = true;
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}
			return success;
		}

		/// <summary>
		/// Save a SemInvFisher Preservation Method record to the database.
		/// </summary>
		public static bool Save(SemInvfisherPreservationMethod semInvfisherPreservationMethod)
		{
			bool success = false;
			Database db = null;
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				// Goes through the worker overload, so the ObjectState rules there apply; an
				// Unchanged entity returns true without sending any command.
				success = Save(db, semInvfisherPreservationMethod, null);
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}
			db = null;
			return success;
		}

		/// <summary>
		/// Save a SemInvFisher Preservation Method record to the database.
		/// </summary>
		public static bool Save(Database db, SemInvfisherPreservationMethod semInvfisherPreservationMethod, DbTransaction transaction)
		{
			DbCommand dbCommand;
			bool success = false;

			// Unchanged entities, including any just loaded by RetrieveProperties, need no work
			// and count as success. The database is not touched here, and the check sits before
			// the try block.
			if (semInvfisherPreservationMethod.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Unchanged)
			{
				return true;
			}
			if (semInvfisherPreservationMethod.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Deleted)
			{
				// Only the entity's ID is sent for a delete; its other fields are not used.
				return Delete(db, semInvfisherPreservationMethod.ID, transaction);
			}
            
			try
			{
				// Added selects the insert procedure, and every other state that reaches this
				// point selects the update procedure with the same parameter list.
				if (semInvfisherPreservationMethod.ObjectState == JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Added)
				{
					dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Preservation_Methods_Insert");
				}
				else
				{
					dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Preservation_Methods_Update");
				}

				// Set paramters
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, semInvfisherPreservationMethod.ID);
				db.AddInParameter(dbCommand, "@InvFisher_ID", DbType.Guid, semInvfisherPreservationMethod.InvfisherID);
				db.AddInParameter(dbCommand, "@Vernacular_ID", DbType.Guid, semInvfisherPreservationMethod.VernacularID);
				db.AddInParameter(dbCommand, "@Fresh_Meat", DbType.Int32, semInvfisherPreservationMethod.FreshMeat);
				db.AddInParameter(dbCommand, "@Dried", DbType.Int32, semInvfisherPreservationMethod.Dried);
				db.AddInParameter(dbCommand, "@Shell", DbType.Int32, semInvfisherPreservationMethod.Shell);
				db.AddInParameter(dbCommand, "@Smoked", DbType.Int32, semInvfisherPreservationMethod.Smoked);
				db.AddInParameter(dbCommand, "@Other", DbType.Int32, semInvfisherPreservationMethod.Other);
				// An empty Guid means no other method is set, so @Other_Method_ID is left off the
				// command entirely instead of being sent as an empty Guid.
				if (semInvfisherPreservationMethod.OtherMethodID != Guid.Empty)
				{
					db.AddInParameter(dbCommand, "@Other_Method_ID", DbType.Guid, semInvfisherPreservationMethod.OtherMethodID);
				}
				db.ExecuteNonQuery(dbCommand, transaction);
				success = true;
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}
			return success;
		}

		/// <summary>
		/// Retreive a SemInvFisher Preservation Method record from the database.
		/// </summary>
		public static SemInvfisherPreservationMethod Retrieve(Guid id)
		{
			Database db = null;
			SemInvfisherPreservationMethod semInvfisherPreservationMethod = null;
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				semInvfisherPreservationMethod = Retrieve(db, id);
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}
			db = null;
			return semInvfisherPreservationMethod;
		}

		/// <summary>
		/// Retreive a SemInvFisher Preservation Method record from the database.
		/// </summary>
		public static SemInvfisherPreservationMethod Retrieve(Database db, Guid id)
		{
			SemInvfisherPreservationMethod semInvfisherPreservationMethod = null;
			DbCommand dbCommand = null;
			IDataReader dr = null;

			try
			{
				dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Preservation_Methods_Select");
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
				
				dr = db.ExecuteReader(dbCommand);
				// Only the first row is read. If there is no row, the method returns null, just as
				// it does after a caught exception, so callers cannot tell the two apart.
				if (dr.Read())
				{
					semInvfisherPreservationMethod = new SemInvfisherPreservationMethod();
					RetrieveProperties(semInvfisherPreservationMethod, dr);
				}
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}
			finally
			{
				// Runs on success and on failure, so the reader is closed even when the read or
				// the mapping throws.
				if (dr != null && !dr.IsClosed)
				{
					dr.Close();
				}
			}
			dbCommand = null;
			return semInvfisherPreservationMethod;
		}

		/// <summary>
		/// Appends one entity per row for the given fisher to the caller's collection without
		/// clearing it first. An empty result still returns true, and false means an exception was
		/// caught, possibly after some rows were already added.
		/// </summary>
		public static bool RetrieveFisherPreservationMethods(Database db, Guid fisherID, SemInvfisherPreservationMethods methods)
		{
			bool success = false;
			DbCommand dbCommand = null;
			IDataReader dr = null;

			try
			{
				dbCommand = db.GetStoredProcCommand("SEM_InvFisher_Preservation_Methods_Select_For_Fisher");
				db.AddInParameter(dbCommand, "@Fisher_ID", DbType.Guid, fisherID);

				dr = db.ExecuteReader(dbCommand);
				while (dr.Read())
				{
					SemInvfisherPreservationMethod preservationMethod = new SemInvfisherPreservationMethod();
					RetrieveProperties(preservationMethod, dr);
					methods.Add(preservationMethod);
				}
				success = true;
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
				{
					dr.Close();
				}
			}
			dbCommand = null;
			return success;
		}

		/// <summary>
		/// Copies columns by name from the reader's current row. A column holding DBNull leaves the
		/// property at whatever value the entity already had.
		/// </summary>
		private static void RetrieveProperties(SemInvfisherPreservationMethod semInvfisherPreservationMethod, IDataReader dr)
		{
			if (!Convert.IsDBNull(dr["ID"]))
			{
				semInvfisherPreservationMethod.ID = (Guid)dr["ID"];
			}
			if (!Convert.IsDBNull(dr["InvFisher_ID"]))
			{
				semInvfisherPreservationMethod.InvfisherID = (Guid)dr["InvFisher_ID"];
			}
			if (!Convert.IsDBNull(dr["Vernacular_ID"]))
			{
				semInvfisherPreservationMethod.VernacularID = (Guid)dr["Vernacular_ID"];
			}
			if (!Convert.IsDBNull(dr["Fresh_Meat"]))
			{
				semInvfisherPreservationMethod.FreshMeat = Convert.ToInt32(dr["Fresh_Meat"]);
			}
			if (!Convert.IsDBNull(dr["Dried"]))
			{
				semInvfisherPreservationMethod.Dried = Convert.ToInt32(dr["Dried"]);
			}
			if (!Convert.IsDBNull(dr["Shell"]))
			{
				semInvfisherPreservationMethod.Shell = Convert.ToInt32(dr["Shell"]);
			}
			if (!Convert.IsDBNull(dr["Smoked"]))
			{
				semInvfisherPreservationMethod.Smoked = Convert.ToInt32(dr["Smoked"]);
			}
			if (!Convert.IsDBNull(dr["Other"]))
			{
				semInvfisherPreservationMethod.Other = Convert.ToInt32(dr["Other"]);
			}
			if (!Convert.IsDBNull(dr["Other_Method_ID"]))
			{
				semInvfisherPreservationMethod.OtherMethodID = (Guid)dr["Other_Method_ID"];
			}
			// Set last so a freshly loaded entity reads as unmodified, and passing it straight
			// back to Save sends nothing to the database.
			semInvfisherPreservationMethod.ObjectState = JALRATO.MelleTra.SEMCoS.Entities.DataObjectState.Unchanged;
		}
	}

}
