/*
 * Each operation comes as a pair. One overload creates the database from configuration and hands
 * any exception to ErrorHandler, and the other does the work on a Database the caller supplies.
 * Save chooses the procedure from the entity's ObjectState, and Delete and Retrieve act by ID.
 * Only the ID is sent to or read from the procedures. A failed call returns false, or null from
 * Retrieve, instead of throwing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    /// <summary>
    /// Data access for languages through the COM_Languages_* procedures. The parameterless
    /// overloads always use the "SEMCoS_Database" connection name.
    /// </summary>
    public class ComLanguageDal : Component
    {
        public static bool Delete(Guid id)
		{
			bool rtn = false;

			Database db = null;

			try
			{
				// The inner Delete catches its own errors, so this catch only sees failures from
				// creating the database.
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

				rtn = Delete(db, id);
			}
			catch (Exception msgEx)
			{
				ErrorHandler.HandleException(msgEx);
			}

			db = null;

			return rtn;
		}
		
		/// <summary>
		/// The row count is ignored, so deleting an unknown ID still returns true.
		/// </summary>
		public static bool Delete(Database db, Guid id)
		{
			bool rtn = false;

			try
			{
#region COM_Languages_DELETE

                DbCommand dbCommand = db.GetStoredProcCommand("COM_Languages_Delete");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid,id);

                db.ExecuteNonQuery(dbCommand);

                
#endregion COM_Languages_DELETE

                // Reached only when ExecuteNonQuery did not throw.
                rtn = true;
            }
			catch (Exception msgEx)
			{
				ErrorHandler.HandleException(msgEx);
			}

			return rtn;
		}
		
		public static bool Save(ComLanguage comLanguage)
		{
			bool rtn = false;
		
			Database db = null;

			try
			{

				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

				rtn = Save(db, comLanguage);

				
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			db = null;

			return rtn;

        }

		
		public static bool Save(Database db, ComLanguage comLanguage)
		{
            DbCommand dbCommand;

			bool rtn = false;

            // Unchanged returns true without touching the database, so callers cannot tell a
            // skipped save from a written one.
            if (comLanguage.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }
            
            if( comLanguage.ObjectState == DataObjectState.Deleted)
            {
                // Runs outside this method's try, but Delete catches its own exceptions and
                // returns false.
                return Delete(db, comLanguage.ID);
            }

			try
			{
				// Any state other than Added, Unchanged or Deleted falls through to the update
				// branch.
				if (comLanguage.ObjectState == DataObjectState.Added)
				{
                    #region COM_Languages_INSERT

                    dbCommand = db.GetStoredProcCommand("COM_Languages_Insert");

                    db.AddInParameter(dbCommand, "@ID", DbType.Guid, comLanguage.ID);

                    db.ExecuteNonQuery(dbCommand);

                    #endregion COM_Languages_INSERT

					// ObjectState is not reset after the insert, so saving the same object again
					// sends the insert a second time.
					rtn = true;

				}
				else
				{
                    #region COM_Languages_UPDATE

                    dbCommand = db.GetStoredProcCommand("COM_Languages_Update");

					db.AddInParameter(dbCommand, "@ID", DbType.Guid, comLanguage.ID);


                    db.ExecuteNonQuery(dbCommand);

                    #endregion COM_Languages_UPDATE

					rtn = true;

                }
    
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			return rtn;

        }

		public static ComLanguage Retrieve(Guid id)
		{
			Database db = null;

			ComLanguage comLanguage = null;
		
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

				// Errors from the reader overload are caught here, so a failed lookup returns null
				// just like a missing row.
				comLanguage = Retrieve(db, id);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			db = null;

			return comLanguage;
		}

        /// <summary>
        /// There is no try/finally here. An exception propagates to the caller and leaves the
        /// reader open, and the string overload is what catches it.
        /// </summary>
        public static ComLanguage Retrieve(Database db, Guid id)
        {

            ComLanguage comLanguage = null;

            #region COM_Languages_SELECT

            DbCommand dbCommand = db.GetStoredProcCommand("COM_Languages_Select");

            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            IDataReader dr = db.ExecuteReader(dbCommand);

            // Only the first row is used. Any further rows are ignored.
            if (dr.Read())
            {
                comLanguage = new ComLanguage();

                // Only ID is mapped from the row.
                if (!Convert.IsDBNull(dr["ID"])) comLanguage.ID = (System.Guid)dr["ID"];

                // Marking the entity Unchanged makes an immediate Save of the retrieved object a
                // no-op.
                comLanguage.ObjectState = DataObjectState.Unchanged;
            }

            dr.Close();

            #endregion COM_Languages_SELECT

            dbCommand = null;

            return comLanguage;
        }

	}
}
