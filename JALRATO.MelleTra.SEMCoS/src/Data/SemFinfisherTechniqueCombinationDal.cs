/*
 * Reads and writes finfisher technique combination rows through stored procedures, using
 * Enterprise Library's Database. Each public operation comes in two forms. One creates the
 * "SEMCoS_Database" database and calls the other with no transaction. The other takes the caller's
 * Database and transaction, so several writes can share one. Save chooses insert, update or delete
 * from the entity's ObjectState and then saves each child other-technique row through
 * SemFinfisherTechniqueCombinationOtherDal, while retrieval fills the entity and its children and
 * resets its state to Unchanged. Caught exceptions go to ToolBox.ErrorHandler.HandleException, and
 * if that call returns, the method returns false or null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
namespace JALRATO.MelleTra.SEMCoS.Data 

{
	/// <summary>
	/// Every member is static, so instances of this Component hold no state the operations rely on.
	/// </summary>
	public class SemFinfisherTechniqueCombinationDal : Component
	{
		/// <summary>
		/// Deletes the row with this ID using a database created for the call and no transaction.
		/// It returns false if creating the database or running the delete fails.
		/// </summary>
		static public bool Delete(Guid id)
		{
			bool result = false;
			Database db = null;
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				result = Delete(db, id, null);
			}
			catch (Exception ex)
			{
				ToolBox.ErrorHandler.HandleException(ex);
			}
			db = null;
			return result;
		}
		static public bool Delete(Database db,Guid id, DbTransaction transaction)
		{
			bool deleted = false;
			try
			{
				// Execute the delete
				DbCommand command = db.GetStoredProcCommand ("SEM_Finfisher_Technique_Combinations_Delete");
				db.AddInParameter (command, "@ID", DbType.Guid, id);
				db.ExecuteNonQuery (command, transaction);
				deleted = true;
			}
			catch (Exception ex)
			{
				ToolBox.ErrorHandler.HandleException(ex);
			}
			return deleted;
		}
		
		/// <summary>
		/// Saves with a database created for the call and no transaction, so the parent row and
		/// each child row are committed separately.
		/// </summary>
		static public bool Save(SemFinfisherTechniqueCombination semFinfisherTechniqueCombination)
		{
			bool saved = false;
			Database db = null;
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				saved = Save(db, semFinfisherTechniqueCombination, null);
			}
			catch (Exception ex)
			{
				ToolBox.ErrorHandler.HandleException(ex);
			}
			db = null;
			return saved;
		}

		/// <summary>
		/// Dispatches on ObjectState. Unchanged returns true at once with no command run, and
		/// Deleted goes to Delete by ID. Added uses the insert procedure, and any other state uses
		/// the update procedure. Insert and update take the same eleven parameters.
		/// </summary>
		static public bool Save(Database db, SemFinfisherTechniqueCombination semFinfisherTechniqueCombination, DbTransaction transaction)
		{
			DbCommand command;

			bool saved = false;
			// Check for no changes
			if (semFinfisherTechniqueCombination.ObjectState == DataObjectState.Unchanged)
			{
				return true;
			}
			if (semFinfisherTechniqueCombination.ObjectState == DataObjectState.Deleted)
			{
				return Delete(db, semFinfisherTechniqueCombination.ID, transaction);
			}

			try
			{
				// If the ObjectState is Added then Insert else Update
				if (semFinfisherTechniqueCombination.ObjectState == DataObjectState.Added)
				{
					command = db.GetStoredProcCommand ("SEM_Finfisher_Technique_Combinations_Insert");
				}
				else
				{
					command = db.GetStoredProcCommand ("SEM_Finfisher_Technique_Combinations_Update");
				}
				// Parameter names must match those of both stored procedures, and each technique
				// value is passed as Int32.
				db.AddInParameter (command, "@ID", DbType.Guid, semFinfisherTechniqueCombination.ID);
				db.AddInParameter (command, "@Detail_ID", DbType.Guid, semFinfisherTechniqueCombination.DetailID);
				db.AddInParameter (command, "@Handlining", DbType.Int32, semFinfisherTechniqueCombination.Handlining);
				db.AddInParameter (command, "@Castnetting", DbType.Int32, semFinfisherTechniqueCombination.Castnetting);
				db.AddInParameter (command, "@Spear_Diving", DbType.Int32, semFinfisherTechniqueCombination.SpearDiving);
				db.AddInParameter (command, "@Trolling", DbType.Int32, semFinfisherTechniqueCombination.Trolling);
				db.AddInParameter (command, "@Gillnetting", DbType.Int32, semFinfisherTechniqueCombination.Gillnetting);
				db.AddInParameter (command, "@Spear_Walking", DbType.Int32, semFinfisherTechniqueCombination.SpearWalking);
				db.AddInParameter (command, "@Spear_Canoe", DbType.Int32, semFinfisherTechniqueCombination.SpearCanoe);
				db.AddInParameter (command, "@Deep_Bottom_Handlining", DbType.Int32, semFinfisherTechniqueCombination.DeepBottomHandlining);
				db.AddInParameter (command, "@Other_Techniques", DbType.Int32, semFinfisherTechniqueCombination.OtherTechniques);

				db.ExecuteNonQuery (command, transaction);
				saved = true;

				// Save the other techniques of the combination
				foreach (SemFinfisherTechniqueCombinationOther semFinfisherTechniqueCombinationOther in semFinfisherTechniqueCombination.CombinationOtherTechniques)
				{
					// Child rows are saved after the parent so they can refer to its ID; the first
					// failure stops the loop; earlier children are undone only by the caller's
					// transaction.
					if (!SemFinfisherTechniqueCombinationOtherDal.Save(db, semFinfisherTechniqueCombinationOther, transaction))
					{
						saved = false;
						break;
					}
				}


			}
			catch (Exception ex)
			{
				ToolBox.ErrorHandler.HandleException(ex);
			}
			return saved;
	}

		/// <summary>
		/// Returns null when no row has this ID or when creating the database or loading fails.
		/// </summary>
		static public SemFinfisherTechniqueCombination Retrieve(Guid id)
		{
			Database db = null;
			SemFinfisherTechniqueCombination semFinfisherTechniqueCombination = null;
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				semFinfisherTechniqueCombination = Retrieve(db, id);
			}
			catch (Exception ex)
			{
				ToolBox.ErrorHandler.HandleException(ex);
			}
			db = null;
			return semFinfisherTechniqueCombination;
		}

		/// <summary>
		/// Reads only the first row; with no row the result stays null. The reader is closed in
		/// finally even when loading throws.
		/// </summary>
		static public SemFinfisherTechniqueCombination Retrieve(Database db, Guid id)
		{
			SemFinfisherTechniqueCombination semFinfisherTechniqueCombination = null;
			DbCommand command = null;
			IDataReader dr = null;
			try
			{
				command = db.GetStoredProcCommand ("SEM_Finfisher_Technique_Combinations_Select");
				db.AddInParameter (command, "@ID", DbType.Guid, id);

				dr = db.ExecuteReader (command);

				// Load the technique combination
				if (dr.Read())
				{
					semFinfisherTechniqueCombination = new SemFinfisherTechniqueCombination();
					RetrieveProperties(db, semFinfisherTechniqueCombination, dr);
				}
			}
			catch (Exception ex)
			{
				ToolBox.ErrorHandler.HandleException(ex);
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
				   dr.Close();
			}
			command = null;
			return semFinfisherTechniqueCombination;
		}

		/// <summary>
		/// Appends one entity per row to techniqueCombinations without clearing it first, so
		/// entries already there stay. It returns true only when every row has loaded.
		/// </summary>
		static public bool RetrieveDetailTechniqueCombinations(Database db, Guid detailID, SemFinfisherTechniqueCombinations techniqueCombinations)
		{
			DbCommand command = null;
			IDataReader dr = null;
			bool retrieved = false;
			try
			{
				command = db.GetStoredProcCommand ("SEM_Finfisher_Technique_Combinations_Select_For_Detail");
				db.AddInParameter (command, "@Detail_ID", DbType.Guid, detailID);

				dr = db.ExecuteReader (command);

				// Load the technique combinations
				while (dr.Read())
				{
					SemFinfisherTechniqueCombination combination = new SemFinfisherTechniqueCombination();
					RetrieveProperties(db, combination, dr);
					techniqueCombinations.Add(combination);
				}
				retrieved = true;
			}
			catch (Exception ex)
			{
				ToolBox.ErrorHandler.HandleException(ex);
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
			command = null;
			return retrieved;
		}

		/// <summary>
		/// Copies each non-null column onto the entity, and a DBNull leaves that property at its
		/// current value. The ID column must be read before the child other techniques are loaded
		/// by that ID. Unchanged is set last, so a later Save with no edits runs no command.
		/// </summary>
		static private void RetrieveProperties(Database db, SemFinfisherTechniqueCombination semFinfisherTechniqueCombination, IDataReader dr)
		{
			if (!Convert.IsDBNull(dr["ID"]))
				semFinfisherTechniqueCombination.ID = (Guid)dr["ID"];
			if (!Convert.IsDBNull(dr["Detail_ID"]))
				semFinfisherTechniqueCombination.DetailID = (Guid)dr["Detail_ID"];
			if (!Convert.IsDBNull(dr["Handlining"]))
				semFinfisherTechniqueCombination.Handlining = Convert.ToInt32(dr["Handlining"]);
			if (!Convert.IsDBNull(dr["Castnetting"]))
				semFinfisherTechniqueCombination.Castnetting = Convert.ToInt32(dr["Castnetting"]);
			if (!Convert.IsDBNull(dr["Spear_Diving"]))
				semFinfisherTechniqueCombination.SpearDiving = Convert.ToInt32(dr["Spear_Diving"]);
			if (!Convert.IsDBNull(dr["Trolling"]))
				semFinfisherTechniqueCombination.Trolling = Convert.ToInt32(dr["Trolling"]);
			if (!Convert.IsDBNull(dr["Gillnetting"]))
				semFinfisherTechniqueCombination.Gillnetting = Convert.ToInt32(dr["Gillnetting"]);
			if (!Convert.IsDBNull(dr["Spear_Walking"]))
				semFinfisherTechniqueCombination.SpearWalking = Convert.ToInt32(dr["Spear_Walking"]);
			if (!Convert.IsDBNull(dr["Spear_Canoe"]))
				semFinfisherTechniqueCombination.SpearCanoe = Convert.ToInt32(dr["Spear_Canoe"]);
			if (!Convert.IsDBNull(dr["Deep_Bottom_Handlining"]))
				semFinfisherTechniqueCombination.DeepBottomHandlining = Convert.ToInt32(dr["Deep_Bottom_Handlining"]);
			if (!Convert.IsDBNull(dr["Other_Techniques"]))
				semFinfisherTechniqueCombination.OtherTechniques = Convert.ToInt32(dr["Other_Techniques"]);

			// Retrieve the other techniques of the combination
			SemFinfisherTechniqueCombinationOtherDal.RetrieveCombinationOtherTechniques(db, semFinfisherTechniqueCombination.ID, semFinfisherTechniqueCombination.CombinationOtherTechniques);
			semFinfisherTechniqueCombination.ObjectState = DataObjectState.Unchanged;
		}

    }
}
