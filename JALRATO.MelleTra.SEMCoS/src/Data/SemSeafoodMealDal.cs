/*
 * Reads and writes SemSeafoodMeal rows through stored procedures on the "SEMCoS_Database" database
 * with the Enterprise Library Data block. Delete and Save each have two overloads: one creates the
 * Database and passes a null transaction, and the other takes the caller's Database and
 * transaction so the write can join a larger unit of work. Save picks skip, delete, insert or
 * update from the meal's ObjectState. The readers build meals through RetrieveProperties, which
 * leaves them Unchanged. Unlike the delete and save methods, the two-argument Retrieve and
 * RetrieveHouseholdMeals have no try block, so their exceptions reach the caller.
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
	public class SemSeafoodMealDal : Component
	{
		/// <summary>
		/// Creates the database from the configured name and delegates with no transaction; failure
		/// at either step gives false.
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
		/// Returns true once the delete procedure runs without an exception, however many rows it
		/// removed; an exception is handed to ErrorHandler and gives false.
		/// </summary>
		public static Boolean Delete(Database db, Guid id, DbTransaction transaction)
		{
			Boolean success = false;

			try
			{
				DbCommand dbCommand = db.GetStoredProcCommand("SEM_Seafood_Meals_Delete");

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
		/// A null meal throws in the inner overload's state checks, is caught here and returns
		/// false.
		/// </summary>
		public static Boolean Save( SemSeafoodMeal semSeafoodMeal )
		{
			Boolean success = false;
			Database database = null;

			try
			{
				database = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				success = Save(database, semSeafoodMeal, null);
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}

			database = null;
			return success;

		} // End Function


		/// <summary>
		/// Unchanged returns true without a database call, and Deleted is forwarded to Delete on
		/// the same transaction. Added uses the insert procedure, and every other state uses the
		/// update procedure.
		/// </summary>
		public static Boolean Save( Database db, SemSeafoodMeal semSeafoodMeal, DbTransaction transaction )
		{
			Boolean success = false;
			DbCommand dbCommand = null;

			// If the Object Is Unchanged, we'll just return true
			if( semSeafoodMeal.ObjectState == DataObjectState.Unchanged)
				return true;
			
			// If the Object is Deleted, we'll delete it and return the result
			if( semSeafoodMeal.ObjectState == DataObjectState.Deleted)
				return Delete(db, semSeafoodMeal.ID, transaction);
			
			try
			{
				if( semSeafoodMeal.ObjectState == DataObjectState.Added)
				{
					dbCommand = db.GetStoredProcCommand("SEM_Seafood_Meals_Insert");
				}
				else
				{
					dbCommand = db.GetStoredProcCommand("SEM_Seafood_Meals_Update");
				}

				// Both procedures receive the same seven parameters; Number, Size and Weight are
				// sent as doubles and Index as a 32-bit integer.
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, semSeafoodMeal.ID);
				db.AddInParameter(dbCommand, "@Household_ID", DbType.Guid, semSeafoodMeal.HouseholdID);
				db.AddInParameter(dbCommand, "@Invertebrate_Vernacular_ID", DbType.Guid, semSeafoodMeal.InvertebrateVernacularID);
				db.AddInParameter(dbCommand, "@Number", DbType.Double, semSeafoodMeal.Number);
				db.AddInParameter(dbCommand, "@Size", DbType.Double, semSeafoodMeal.Size);
				db.AddInParameter(dbCommand, "@Weight", DbType.Double, semSeafoodMeal.Weight);
				db.AddInParameter(dbCommand, "@Index", DbType.Int32, semSeafoodMeal.Index);
				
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
		/// Any exception from the inner Retrieve, including a failed query, is caught here, and the
		/// method returns null.
		/// </summary>
		public static SemSeafoodMeal Retrieve( Guid id )
		{
			Database database = null;
			SemSeafoodMeal semSeafoodMeal = null;

			try
			{
				database = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				semSeafoodMeal = Retrieve(database, id);
			}
			catch(Exception exc)
			{
				ErrorHandler.HandleException(exc);
			}

			database = null;
			return semSeafoodMeal;

		} // End Function


		/// <summary>
		/// Reads only the first row returned, and no row gives null; exceptions propagate to the
		/// caller.
		/// </summary>
		public static SemSeafoodMeal Retrieve( Database db, Guid id )
		{
			SemSeafoodMeal semSeafoodMeal = null;
			DbCommand dbCommand = db.GetStoredProcCommand("SEM_Seafood_Meals_Select");

			db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

			IDataReader dr = db.ExecuteReader(dbCommand);
			if (dr.Read())
			{
				semSeafoodMeal = new SemSeafoodMeal();
				RetrieveProperties(semSeafoodMeal, dr);
			}

			dr.Close();
			
			dbCommand = null;
			return semSeafoodMeal;

		} // End Function


		/// <summary>
		/// Appends each row for the household to the caller's meals collection without clearing it
		/// first. It returns true whenever it reaches the end, and any failure throws instead of
		/// returning false.
		/// </summary>
		public static Boolean RetrieveHouseholdMeals(Database db,  Guid householdID,  SemSeafoodMeals meals )
		{
			DbCommand dbCommand = db.GetStoredProcCommand("SEM_Seafood_Meals_Select_For_Household");
	
			db.AddInParameter(dbCommand, "@Household_ID", DbType.Guid, householdID);
			
			IDataReader dr = db.ExecuteReader(dbCommand);
			while(dr.Read())
			{
				SemSeafoodMeal semSeafoodMeal = new SemSeafoodMeal();
				RetrieveProperties(semSeafoodMeal, dr);
				meals.Add(semSeafoodMeal);
			}

			dr.Close();
			
			dbCommand = null;
			return true;

		} // End Function


		/// <summary>
		/// Copies each non-null column through the meal's setters, converting the numeric columns
		/// with Convert rather than casting; a null column leaves the property as the new object
		/// had it.
		/// </summary>
		private static void RetrieveProperties(SemSeafoodMeal semSeafoodMeal, IDataReader dr)
		{
			if( !Convert.IsDBNull(dr["ID"]))
				semSeafoodMeal.ID = (Guid)dr["ID"];

			if( !Convert.IsDBNull(dr["Household_ID"]))
				semSeafoodMeal.HouseholdID = (Guid)dr["Household_ID"];

			if( !Convert.IsDBNull(dr["Invertebrate_Vernacular_ID"]))
				semSeafoodMeal.InvertebrateVernacularID = (Guid)dr["Invertebrate_Vernacular_ID"];

			if( !Convert.IsDBNull(dr["Number"]))
				semSeafoodMeal.Number = Convert.ToDouble(dr["Number"]);

			if( !Convert.IsDBNull(dr["Size"]))
				semSeafoodMeal.Size = Convert.ToDouble(dr["Size"]);

			if( !Convert.IsDBNull(dr["Weight"]))
				semSeafoodMeal.Weight = Convert.ToDouble(dr["Weight"]);

			if( !Convert.IsDBNull(dr["Index"]))
				semSeafoodMeal.Index = Convert.ToInt32(dr["Index"]);
			// Marks the freshly loaded meal Unchanged after the setters have run, so a later Save
			// skips it unless a property is changed.
			semSeafoodMeal.ObjectState = DataObjectState.Unchanged;

		} // End Sub
	
	} // End class
} // End namespace
