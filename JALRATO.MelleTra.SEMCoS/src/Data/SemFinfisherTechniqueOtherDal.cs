/*
 * Reads and writes SemFinfisherTechniqueOther rows through stored procedures on the
 * "SEMCoS_Database" database, using the Enterprise Library Data block. Each operation comes as a
 * pair. One overload creates the Database itself and passes a null transaction, and the other
 * takes the caller's Database (and, for writes, a transaction) so several writes can share one.
 * Save picks skip, delete, insert or update from the entity's ObjectState. Both readers build
 * entities through RetrieveProperties, which marks them Unchanged, so a following Save writes
 * nothing until a property is edited. Exceptions raised inside the try blocks are handed to
 * ErrorHandler.HandleException and reported as false or null rather than rethrown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data
{
	public class SemFinfisherTechniqueOtherDal : Component
	{
		/// <summary>
		/// Creates the database from the "SEMCoS_Database" name and delegates with no transaction;
		/// it returns false if creating the database or the delete fails.
		/// </summary>
		public static Boolean Delete(Guid id)
		{
			Boolean success = false;
			Database db = null;
			
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				success = Delete(db, id, null);
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}

			db = null;
			return success;

		} // End Function


		/// <summary>
		/// Returns true once the delete procedure runs without an exception, whether or not a row
		/// matched, because the affected-row count is ignored; any error goes to ErrorHandler and
		/// gives false.
		/// </summary>
		public static Boolean Delete(Database db, Guid id, DbTransaction transaction)
		{
			Boolean success = false;

			try
			{
				DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Technique_Others_Delete");

				db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
				
				db.ExecuteNonQuery(dbCommand, transaction);

				success = true;
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}

			return success;

		} // End Function


		/// <summary>
		/// A null entity throws in the inner overload's state checks, is caught here and gives
		/// false.
		/// </summary>
		public static Boolean Save( SemFinfisherTechniqueOther semFinfisherTechniqueOther )
		{
			Boolean success = false;
			Database database = null;

			try
			{
				database = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				success = Save(database, semFinfisherTechniqueOther, null);
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}

			database = null;
			return success;

		} // End Function


		/// <summary>
		/// The write follows ObjectState. Unchanged returns true with no database call, Deleted
		/// goes to Delete on the same transaction, Added runs the insert procedure, and any other
		/// state runs the update procedure. Called directly with a null entity, the state checks
		/// throw to the caller because they sit outside the try.
		/// </summary>
		public static Boolean Save( Database db, SemFinfisherTechniqueOther semFinfisherTechniqueOther, DbTransaction transaction )
		{
			Boolean success = false;
			DbCommand dbCommand = null;

			// If the Object Is Unchanged, we'll just return true
			if( semFinfisherTechniqueOther.ObjectState == DataObjectState.Unchanged)
				return true;
			
			// If the Object is Deleted, we'll delete it and return the result
			if( semFinfisherTechniqueOther.ObjectState == DataObjectState.Deleted)
				return Delete(db, semFinfisherTechniqueOther.ID, transaction);
			
			try
			{
				if( semFinfisherTechniqueOther.ObjectState == DataObjectState.Added)
				{
					dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Technique_Others_Insert");
				}
				else
				{
					dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Technique_Others_Update");
				}

				// Insert and update take the same three parameters, so only the procedure name
				// differs between the two paths.
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfisherTechniqueOther.ID);
				db.AddInParameter(dbCommand, "@Detail_ID", DbType.Guid, semFinfisherTechniqueOther.SemFinfisherTechniqueDetailID);
				db.AddInParameter(dbCommand, "@Technique_ID", DbType.Guid, semFinfisherTechniqueOther.TechniqueID);
				
				db.ExecuteNonQuery(dbCommand, transaction);

				success = true;
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}

			return success;

		} // End Function
		

		public static SemFinfisherTechniqueOther Retrieve( Guid id )
		{
			Database database = null;
			SemFinfisherTechniqueOther semFinfisherTechniqueOther = null;

			try
			{
				database = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				semFinfisherTechniqueOther = Retrieve(database, id);
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}

			database = null;
			return semFinfisherTechniqueOther;

		} // End Function


		/// <summary>
		/// Only the first row returned is used; no row, or an exception caught below, leaves the
		/// result null.
		/// </summary>
		public static SemFinfisherTechniqueOther Retrieve( Database db, Guid id )
		{
			SemFinfisherTechniqueOther semFinfisherTechniqueOther = null;
			DbCommand dbCommand = null;
			IDataReader dr =null;

			try 
			{

			dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Technique_Others_Select");

			db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

			dr = db.ExecuteReader(dbCommand);
			if (dr.Read())
			{
				semFinfisherTechniqueOther = new SemFinfisherTechniqueOther();
				RetrieveProperties(semFinfisherTechniqueOther, dr);
			}
					
			}

			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}

			finally
			{
				// dr is still null if building the command or ExecuteReader threw, hence the null
				// check before closing.
				if(dr != null && (!dr.IsClosed)) dr.Close();
			}
			
		
			dbCommand = null;

			return semFinfisherTechniqueOther;

		} // End Function


		/// <summary>
		/// Appends every row for the detail to the caller's collection without clearing it. success
		/// turns true only after the loop, so a failure mid-read returns false and leaves the rows
		/// already added in place.
		/// </summary>
		public static Boolean RetrieveDetailOtherTechniques(Database db, Guid detailID, SemFinfisherTechniqueOthers otherTechniques )
		{
			Boolean success = false;
			
			DbCommand dbCommand = null;
			IDataReader dr = null;

			try 
			{

			dbCommand = db.GetStoredProcCommand("SEM_Finfisher_Technique_Others_Select_For_Detail");

			db.AddInParameter(dbCommand, "@Detail_ID", DbType.Guid, detailID);

			dr = db.ExecuteReader(dbCommand);

			while(dr.Read())
			{
				SemFinfisherTechniqueOther semFinfisherTechniqueOther = new SemFinfisherTechniqueOther();
				RetrieveProperties(semFinfisherTechniqueOther, dr);
				otherTechniques.Add(semFinfisherTechniqueOther);
			}

			success = true;

			}
			
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}
			
			finally
			{
				if(dr != null && (!dr.IsClosed)) dr.Close();

			}

			dbCommand = null;

			return success;

		} // End Function


		/// <summary>
		/// Copies each non-null column onto the entity through its setters; a null column leaves
		/// what the constructor set, so a null ID keeps the freshly generated Guid and the other
		/// IDs keep their default.
		/// </summary>
		private static void RetrieveProperties(SemFinfisherTechniqueOther semFinfisherTechniqueOther, IDataReader dr)
		{
			if( !Convert.IsDBNull(dr["ID"]))
				semFinfisherTechniqueOther.ID = (Guid)dr["ID"];

			if( !Convert.IsDBNull(dr["Detail_ID"]))
				semFinfisherTechniqueOther.SemFinfisherTechniqueDetailID = (Guid)dr["Detail_ID"];

			if( !Convert.IsDBNull(dr["Technique_ID"]))
				semFinfisherTechniqueOther.TechniqueID = (Guid)dr["Technique_ID"];
			// This runs last because the setters turn an Unchanged object into Modified. On a new
			// object they leave it Added, and this line then marks it Unchanged so Save treats the
			// loaded data as already stored.
			semFinfisherTechniqueOther.ObjectState = DataObjectState.Unchanged;

		} // End Sub
	
	} // End class
} // End namespace
