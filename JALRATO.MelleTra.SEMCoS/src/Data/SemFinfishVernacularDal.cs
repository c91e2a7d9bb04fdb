/*
 * Reads and writes finfish vernacular records through stored procedures, using Enterprise Library
 * Database objects. Each public operation has two forms: one builds a Database from a
 * configuration name and delegates, and the other runs the command on a Database the caller
 * already holds, so several calls can share one instance. Save looks at the entity's ObjectState
 * to choose between doing nothing, deleting, inserting and updating. Entities filled by
 * RetrieveProperties come back Unchanged, so an untouched one is skipped on the next Save. Region
 * lists can be loaded either into a BindingList of entities or merged into a typed DataSet table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Data {
	public class SemFinfishVernacularDal : Component {

		#region Delete Method

		/// <summary>
		/// Returns false if creating the database or the delete fails. The exception is passed to
		/// ErrorHandler.HandleException instead of reaching the caller, unless that handler throws.
		/// </summary>
		public static bool Delete(string dataSourceName, Guid id) {
			bool updated = false;

			Database db = null;

			try {
				db = DatabaseFactory.CreateDatabase(dataSourceName);
				updated = Delete(db, id);
			} catch (Exception ex) {
				ErrorHandler.HandleException(ex);
			}

			db = null;
			return updated;
		}

		/// <summary>
		/// True only means the procedure ran without an exception, not that a row with this ID
		/// existed.
		/// </summary>
		public static bool Delete(Database db, Guid id) {
			bool updated = false;

			try {
				System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfish_Vernaculars_Delete");
				db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

				db.ExecuteNonQuery(dbCommand);
				updated = true;
			} catch (Exception ex) {
				ErrorHandler.HandleException(ex);
			}

			return updated;
		}

		#endregion

		#region Save Method

		/// <summary>
		/// Also catches what the Database overload lets escape, such as a NullReferenceException
		/// from a null entity, whose state is read before that overload's try block.
		/// </summary>
		public static bool Save(string dataSourceName, SemFinfishVernacular semFinfishVernacular) {
			bool updated = false;

			Database db = null;

			try {
				db = DatabaseFactory.CreateDatabase(dataSourceName);
				updated = Save(db, semFinfishVernacular);
			} catch (Exception ex) {
				ErrorHandler.HandleException(ex);
			}

			db = null;
			return updated;
		}

		public static bool Save(Database db, SemFinfishVernacular semFinfishVernacular) {
			System.Data.Common.DbCommand dbCommand;

			bool updated = false;

			// An Unchanged entity needs no database work and counts as success.
			if (semFinfishVernacular.ObjectState == DataObjectState.Unchanged) {
				return true;
			}
			if (semFinfishVernacular.ObjectState == DataObjectState.Deleted) {
				return Delete(db, semFinfishVernacular.ID);
			}

			// Added selects the insert procedure and every other state selects update; both
			// receive the same five parameters.
			try {
				//  Set the command type.
				if (semFinfishVernacular.ObjectState == DataObjectState.Added) {
					dbCommand = db.GetStoredProcCommand("SEM_Finfish_Vernaculars_Insert");
				} else {
					dbCommand = db.GetStoredProcCommand("SEM_Finfish_Vernaculars_Update");
				}

				//  Set he command parameter values.

				db.AddInParameter(dbCommand, "@ID", DbType.Guid, semFinfishVernacular.ID);
				db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, semFinfishVernacular.RegionID);
				db.AddInParameter(dbCommand, "@Name", DbType.String, semFinfishVernacular.Name);
				db.AddInParameter(dbCommand, "@Code", DbType.String, semFinfishVernacular.Code);
				db.AddInParameter(dbCommand, "@Comments", DbType.String, semFinfishVernacular.Comments);

				db.ExecuteNonQuery(dbCommand);
				updated = true;
			} catch (Exception ex) {
				ErrorHandler.HandleException(ex);
			}

			return updated;
		}

		#endregion

		#region Retrieve Methods

		//	Retrieve single object.

		public static SemFinfishVernacular Retrieve(Guid id) {
			Database db = null;
			SemFinfishVernacular semFinfishVernacular = null;

			try {
				// Uses the fixed configuration name SEMCoS_Database instead of a caller-supplied
				// one. Returns null when no row matches or when any step throws.
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
				semFinfishVernacular = Retrieve(db, id);
			} catch (Exception ex) {
				ErrorHandler.HandleException(ex);
			}

			db = null;
			return semFinfishVernacular;
		}

		/// <summary>
		/// Empties the list first, so a failed query leaves it empty or partly filled. The reader
		/// is closed here. Returns true once every row has been read.
		/// </summary>
		public static bool RetrieveRegionVernaculars(string dataSourceName, BindingList<SemFinfishVernacular> list, Guid regionID) {
			bool retrieved = false;

			Database db = null;
			System.Data.Common.DbCommand dbCommand = null;
			IDataReader dr = null;

			try {
				db = DatabaseFactory.CreateDatabase(dataSourceName);

				// The list is cleared only after the database has been created, so if
				// CreateDatabase fails the list keeps its previous contents.
				list.Clear();
				dbCommand = db.GetStoredProcCommand("SEM_Finfish_Vernaculars_Select_For_Region");
				db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, regionID);

				dr = db.ExecuteReader(dbCommand);

				// Each row becomes a new entity, added in reader order and marked Unchanged by
				// RetrieveProperties.
				while (dr.Read()) {
					SemFinfishVernacular semFinfishVernacular = new SemFinfishVernacular();
					RetrieveProperties(semFinfishVernacular, dr);
					list.Add(semFinfishVernacular);
				}
				retrieved = true;
			} catch (Exception ex) {
				ErrorHandler.HandleException(ex);
			} finally {
				if (dr != null && !dr.IsClosed) {
					dr.Close();
				}
			}

			db = null;
			return retrieved;
		}

		/// <summary>
		/// Has no try block, so exceptions from the command or reader reach the caller; the Guid
		/// overload catches them. Only the first result row is mapped.
		/// </summary>
		public static SemFinfishVernacular Retrieve(Database db, Guid id) {
			SemFinfishVernacular semFinfishVernacular = null;

			System.Data.Common.DbCommand dbCommand = db.GetStoredProcCommand("SEM_Finfish_Vernaculars_Select");
			db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

			IDataReader dr = db.ExecuteReader(dbCommand);

			if (dr.Read()) {
				semFinfishVernacular = new SemFinfishVernacular();
				RetrieveProperties(semFinfishVernacular, dr);
			}

			dr.Close();

			dr = null;
			db = null;
			return semFinfishVernacular;
		}

		/// <summary>
		/// Copies a column only when it is not DBNull, so a null leaves the entity's own value for
		/// that property. The Guid casts require the ID columns to hold Guid values. Setting
		/// ObjectState to Unchanged last makes a freshly loaded entity look unedited to Save.
		/// </summary>
		private static void RetrieveProperties(SemFinfishVernacular semFinfishVernacular, IDataReader dr) {
			if (!Convert.IsDBNull(dr["ID"])) {
				semFinfishVernacular.ID = (Guid)dr["ID"];
			}

			if (!Convert.IsDBNull(dr["Region_ID"])) {
				semFinfishVernacular.RegionID = (Guid)dr["Region_ID"];
			}

			if (!Convert.IsDBNull(dr["Name"])) {
				semFinfishVernacular.Name = Convert.ToString(dr["Name"]);
			}

			if (!Convert.IsDBNull(dr["Code"])) {
				semFinfishVernacular.Code = Convert.ToString(dr["Code"]);
			}

			if (!Convert.IsDBNull(dr["Comments"])) {
				semFinfishVernacular.Comments = Convert.ToString(dr["Comments"]);
			}

			semFinfishVernacular.ObjectState = DataObjectState.Unchanged;
		}

		/// <summary>
		/// Follows the same wrapper pattern as Delete and Save: returns false when the database
		/// can't be created or the merge fails.
		/// </summary>
		public static bool RetrieveRegionVernaculars(string dataSourceName, Guid regionID, SemDataSet.Finfish_VernacularsDataTable vernacularsTable) {
			bool retrieved = false;

			Database db = null;

			try {
				db = DatabaseFactory.CreateDatabase(dataSourceName);
				retrieved = RetrieveRegionVernaculars(db, regionID, vernacularsTable);
			} catch (Exception ex) {
				ErrorHandler.HandleException(ex);
			}

			db = null;
			return retrieved;
		}

		/// <summary>
		/// Merges by ID like the periods load: existing rows only get their Name refreshed and
		/// absent rows stay. Returns true once every row has been merged.
		/// </summary>
		public static bool RetrieveRegionVernaculars(Database db, Guid regionID, SemDataSet.Finfish_VernacularsDataTable vernacularsTable) {
			bool retrieved = false;

			System.Data.Common.DbCommand dbCommand = null;
			IDataReader dr = null;

			try {
				dbCommand = db.GetStoredProcCommand("SEM_Finfish_Vernaculars_Select_For_Region");
				db.AddInParameter(dbCommand, "@Region_ID", DbType.Guid, regionID);

				dr = db.ExecuteReader(dbCommand);
				while (dr.Read()) {
					// A DBNull ID throws on this cast, which ends the load with false and keeps
					// the rows already merged.
					SemDataSet.Finfish_VernacularsRow row = vernacularsTable.FindByID((Guid)dr["ID"]);

					//  If row is not found.
					if (row == null) {
						// A new row gets only ID, RegionID and Name, so Code and Comments are not
						// copied into the table. Existing rows keep their RegionID.
						// Convert.ToString turns a DBNull Name into an empty string.
						row = vernacularsTable.NewFinfish_VernacularsRow();

						row.ID = (Guid)dr["ID"];
						row.RegionID = (Guid)dr["Region_ID"];
						row.Name = Convert.ToString(dr["Name"]);

						vernacularsTable.AddFinfish_VernacularsRow(row);
					} else {
						//Update the language properties for that row.
						row.Name = Convert.ToString(dr["Name"]);
					}
				}
				retrieved = true;
			} catch (Exception ex) {
				ErrorHandler.HandleException(ex);
			} finally {
				// Closing the reader in finally releases it whether the loop finished or threw.
				// The Database itself belongs to the caller.
				if (dr != null && !dr.IsClosed) {
					dr.Close();
				}
			}

			return retrieved;
		}

		#endregion
	}
}
