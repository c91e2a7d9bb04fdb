/*
 * Reads and writes other-fishing-technique records through stored procedures, using the Enterprise
 * Library Database class. Most operations come in pairs: the overload taking a data source name
 * creates the Database and delegates to the overload taking a Database, which callers that already
 * hold one can use directly. Save picks insert, update, delete or nothing from the entity's
 * ObjectState. Readers fill either a BindingList of entities, through RetrieveProperties, or a
 * typed DataTable merged by ID. Most methods catch exceptions, pass them to ErrorHandler and
 * return false or null instead of throwing.
 */
namespace JALRATO.MelleTra.SEMCoS.Data
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;

	using JALRATO.MelleTra.SEMCoS.Entities;
	using JALRATO.MelleTra.ToolBox;

	using Microsoft.Practices.EnterpriseLibrary.Data;

	public class SemOtherFishingTechniqueDal : Component
	{
		/// <summary>
		/// Returns false when creating the Database throws or when the inner Delete fails; the
		/// error has already gone to ErrorHandler either way.
		/// </summary>
		public static bool Delete(string dataSourceName, Guid id)
		{
			bool retVal = false;

			Database db = null;

			try
			{
				db = DatabaseFactory.CreateDatabase(dataSourceName);
				retVal = Delete(db, id);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			db = null;

			return retVal;
		}

		public static bool Delete(Database db, Guid id)
		{
			bool retVal = false;

			try
			{
				DbCommand deleteCommand = db.GetStoredProcCommand("SEM_Other_Fishing_Techniques_Delete");

				db.AddInParameter(deleteCommand, "@ID", DbType.Guid, id);

				db.ExecuteNonQuery(deleteCommand);

				// True only means ExecuteNonQuery did not throw; the affected row count is not
				// checked, so deleting an ID that does not exist still returns true.
				retVal = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			return retVal;
		}

		public static bool Save(string dataSourceName, SemOtherFishingTechnique semOtherFishingTechnique)
		{
			bool retVal = false;

			Database db = null;

			try
			{
				db = DatabaseFactory.CreateDatabase(dataSourceName);

				retVal = Save(db, semOtherFishingTechnique);

			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			db = null;

			return retVal;
		}

		public static bool Save(Database db, SemOtherFishingTechnique semOtherFishingTechnique)
		{
			DbCommand saveCommand;

			bool retVal = false;

			// An Unchanged entity returns true without touching the database, and a Deleted one is
			// routed to Delete, so one Save call covers every state.
			if (semOtherFishingTechnique.ObjectState == DataObjectState.Unchanged)
				return true;

			if (semOtherFishingTechnique.ObjectState == DataObjectState.Deleted)
				return Delete(db, semOtherFishingTechnique.ID);

			try
			{
				// Added selects the insert procedure and any other state that reaches here selects
				// the update; both receive the same four parameters.
				if (semOtherFishingTechnique.ObjectState == DataObjectState.Added)
					saveCommand = db.GetStoredProcCommand("SEM_Other_Fishing_Techniques_Insert");
				else
					saveCommand = db.GetStoredProcCommand("SEM_Other_Fishing_Techniques_Update");

				db.AddInParameter(saveCommand, "@ID", DbType.Guid, semOtherFishingTechnique.ID);
				db.AddInParameter(saveCommand, "@Name", DbType.String, semOtherFishingTechnique.Name);
				db.AddInParameter(saveCommand, "@Code", DbType.String, semOtherFishingTechnique.Code);
				db.AddInParameter(saveCommand, "@Comments", DbType.String, semOtherFishingTechnique.Comments);

				db.ExecuteNonQuery(saveCommand);

				retVal = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			return retVal;
		}

		/// <summary>
		/// Ignores any caller data source and always opens the configured "SEMCoS_Database";
		/// returns null when no row matches or an error is handled.
		/// </summary>
		public static SemOtherFishingTechnique Retrieve(Guid id)
		{
			Database db = null;
			SemOtherFishingTechnique otherFishtech = null;

			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

				otherFishtech = Retrieve(db, id);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			db = null;

			return otherFishtech;
		}

		public static bool RetrieveAll(string dataSourceName, BindingList<SemOtherFishingTechnique> list)
		{
			bool retVal = false;

			Database db = null;

			try
			{
				db = DatabaseFactory.CreateDatabase(dataSourceName);
				retVal = RetrieveAll(db, list);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			db = null;

			return retVal;
		}


		public static bool RetrieveAll(Database db, BindingList<SemOtherFishingTechnique> list)
		{
			bool retVal = false;

			DbCommand command = null;
			IDataReader dr = null;

			try
			{
				// The list is cleared before reading, so after a failure part-way through it holds
				// only the rows read so far, and the method returns false.
				list.Clear();

				command = db.GetStoredProcCommand("SEM_Other_Fishing_Techniques_Select");

				dr = db.ExecuteReader(command);

				while (dr.Read())
				{
					SemOtherFishingTechnique sot = new SemOtherFishingTechnique();
					RetrieveProperties(sot, dr);
					list.Add(sot);
				}

				retVal = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			finally
			{
				// Runs on success and on failure, so the reader is closed even when a row fails to
				// map.
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
			return retVal;
		}

		public static SemOtherFishingTechnique Retrieve(Database db, Guid id)
		{
			SemOtherFishingTechnique semOtherFishingTechnique = null;

			// Uses the same select procedure as RetrieveAll, filtered by @ID, and reads only the
			// first row; it has no try block, so errors propagate to the caller, such as
			// Retrieve(Guid), which catches them.
			DbCommand command = db.GetStoredProcCommand("SEM_Other_Fishing_Techniques_Select");
			db.AddInParameter(command, "@ID", DbType.Guid, id);

			IDataReader dr = db.ExecuteReader(command);

			if (dr.Read())
			{
				semOtherFishingTechnique = new SemOtherFishingTechnique();
				RetrieveProperties(semOtherFishingTechnique, dr);
			}

			dr.Close();
			command = null;
			return semOtherFishingTechnique;
		}

		/// <summary>
		/// A column holding DBNull leaves that property at its current value. The final state is
		/// set to Unchanged so that a later Save skips the object until it is edited.
		/// </summary>
		private static void RetrieveProperties(SemOtherFishingTechnique semOtherFishingTechnique, IDataReader dr)
		{
			if (!Convert.IsDBNull(dr["ID"]))
				semOtherFishingTechnique.ID = (Guid)dr["ID"];
			if (!Convert.IsDBNull(dr["Name"]))
				semOtherFishingTechnique.Name = Convert.ToString(dr["Name"]);
			if (!Convert.IsDBNull(dr["Code"]))
				semOtherFishingTechnique.Code = Convert.ToString(dr["Code"]);
			if (!Convert.IsDBNull(dr["Comments"]))
				semOtherFishingTechnique.Comments = Convert.ToString(dr["Comments"]);

			semOtherFishingTechnique.ObjectState = DataObjectState.Unchanged;
		}

		public static bool Retrieve(string dataSourceName, SemDataSet.Other_Fishing_TechniquesDataTable fishingTechniquesTable)
		{
			bool retVal = false;
			Database db = null;
			try
			{
				db = DatabaseFactory.CreateDatabase(dataSourceName);
				retVal = Retrieve(db, fishingTechniquesTable);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			db = null;
			return retVal;
		}

		/// <summary>
		/// Merges the result into the table by ID, copying only ID and Name. Example: the table
		/// holds A and B and the procedure returns B and C; B's name is refreshed, C is added, and
		/// A is left in place.
		/// </summary>
		public static bool Retrieve(Database db, SemDataSet.Other_Fishing_TechniquesDataTable fishingTechniquesTable)
		{
			bool retVal = false;

			DbCommand command = null;
			IDataReader dr = null;

			try
			{
				command = db.GetStoredProcCommand("SEM_Other_Fishing_Techniques_Retrieve_List");

				dr = db.ExecuteReader(command);

				while (dr.Read())
				{
					// The (Guid) cast throws if ID is DBNull; the catch then returns false, and
					// the rows merged before that point stay in the table.
					SemDataSet.Other_Fishing_TechniquesRow row = fishingTechniquesTable.FindByID((Guid)dr["ID"]);

					if (row == null)
					{
						row = fishingTechniquesTable.NewOther_Fishing_TechniquesRow();
						row.ID = (Guid)dr["ID"];
						row.Name = Convert.ToString(dr["Name"]);
						fishingTechniquesTable.AddOther_Fishing_TechniquesRow(row);
					}
					else
					{
						row.Name = Convert.ToString(dr["Name"]);
					}
				}

				retVal = true;
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
			return retVal;
		}
}
}
