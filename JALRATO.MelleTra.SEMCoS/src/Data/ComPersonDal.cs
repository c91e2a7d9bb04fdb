/*
 * Writes, deletes and reads person records in the database configured as SEMCoS_Database, using
 * stored procedures. Each operation has two overloads. The one without a Database creates it from
 * configuration, passes any exception to ErrorHandler and returns false or null. The one taking a
 * Database builds and runs the command. Save chooses insert, update or delete from the object's
 * ObjectState. Retrieve maps the single row found by ID into a ComPerson and marks it Unchanged.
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
    public class ComPersonDal : Component
    {
        /// <summary>
        /// Returns the result of the Database overload, or false if creating the database throws.
        /// That overload handles its own exceptions.
        /// </summary>
        public static bool Delete(Guid id)
		{
			bool rtn = false;

			Database db = null;

			try
			{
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
		/// True means only that the procedure ran without throwing. The affected row count is not
		/// read, so deleting an ID that does not exist still returns true.
		/// </summary>
		public static bool Delete(Database db, Guid id)
		{
			bool rtn = false;

			try
			{
#region COM_Persons_DELETE

                DbCommand dbCommand = db.GetStoredProcCommand("COM_Persons_Delete");

                db.AddInParameter(dbCommand, "@ID", DbType.Guid,id);

                db.ExecuteNonQuery(dbCommand);

                
#endregion COM_Persons_DELETE

                rtn = true;
            }
			catch (Exception msgEx)
			{
				ErrorHandler.HandleException(msgEx);
			}

			return rtn;
		}
		
		public static bool Save(ComPerson comPerson)
		{
			bool rtn = false;
		
			Database db = null;

			try
			{

				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

				rtn = Save(db, comPerson);

				
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			db = null;

			return rtn;

        }

		
		/// <summary>
		/// Unchanged returns true with no database call. Deleted is routed to Delete by ID. Added
		/// runs the insert, and any other state runs the update. Both commands send the same nine
		/// parameters.
		/// </summary>
		public static bool Save(Database db, ComPerson comPerson)
		{
            DbCommand dbCommand;

			bool rtn = false;

            if (comPerson.ObjectState == DataObjectState.Unchanged)
            {
                return true;
            }
            
            if( comPerson.ObjectState == DataObjectState.Deleted)
            {
                return Delete(db, comPerson.ID);
            }

			try
			{
				if (comPerson.ObjectState == DataObjectState.Added)
				{
                    #region COM_Persons_INSERT

                    // Parameter names here must match those declared by the stored procedure,
                    // because they are bound by name.
                    dbCommand = db.GetStoredProcCommand("COM_Persons_Insert");

                    db.AddInParameter(dbCommand, "@ID", DbType.Guid, comPerson.ID);

                    db.AddInParameter(dbCommand, "@First_Name", DbType.String, comPerson.FirstName);

                    db.AddInParameter(dbCommand, "@Last_Name", DbType.String, comPerson.LastName);

                    db.AddInParameter(dbCommand, "@Country", DbType.Guid, comPerson.Country);

                    db.AddInParameter(dbCommand, "@Tel", DbType.String, comPerson.Tel);

                    db.AddInParameter(dbCommand, "@Email_1", DbType.String, comPerson.Email1);

                    db.AddInParameter(dbCommand, "@Email_2", DbType.String, comPerson.Email2);

                    db.AddInParameter(dbCommand, "@Code", DbType.String, comPerson.Code); 
										
                    db.AddInParameter(dbCommand, "@Comments", DbType.String, comPerson.Comments);

                    db.ExecuteNonQuery(dbCommand);

                    #endregion COM_Persons_INSERT

                    // ObjectState is not changed by this method, so resetting it after a
                    // successful save is up to the caller.
                    rtn = true;

				}
				else
				{
                    #region COM_Persons_UPDATE

                    dbCommand = db.GetStoredProcCommand("COM_Persons_Update");

					db.AddInParameter(dbCommand, "@ID", DbType.Guid, comPerson.ID);

                    db.AddInParameter(dbCommand, "@First_Name", DbType.String, comPerson.FirstName);

                    db.AddInParameter(dbCommand, "@Last_Name", DbType.String, comPerson.LastName);

					db.AddInParameter(dbCommand, "@Country", DbType.Guid, comPerson.Country);

					db.AddInParameter(dbCommand, "@Tel", DbType.String, comPerson.Tel);

					db.AddInParameter(dbCommand, "@Email_1", DbType.String, comPerson.Email1);

					db.AddInParameter(dbCommand, "@Email_2", DbType.String, comPerson.Email2);

					db.AddInParameter(dbCommand, "@Code", DbType.String, comPerson.Code);

					db.AddInParameter(dbCommand, "@Comments", DbType.String, comPerson.Comments);


                    db.ExecuteNonQuery(dbCommand);

                    #endregion COM_Persons_UPDATE

                    rtn = true;

                }
    
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			return rtn;

        }

		public static ComPerson Retrieve(Guid id)
		{
			Database db = null;

			ComPerson comPerson = null;
		
			try
			{
				db = DatabaseFactory.CreateDatabase("SEMCoS_Database");

				comPerson = Retrieve(db, id);
			}
			catch (Exception ex)
			{
				ErrorHandler.HandleException(ex);
			}

			db = null;

			return comPerson;
		}

        /// <summary>
        /// This overload has no exception handler, so failures of the command or reader propagate
        /// to the caller. The overload that takes no Database catches them.
        /// </summary>
        public static ComPerson Retrieve(Database db, Guid id)
        {

            ComPerson comPerson = null;

            #region COM_Persons_SELECT

            DbCommand dbCommand = db.GetStoredProcCommand("COM_Persons_Select");

            db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);

            IDataReader dr = db.ExecuteReader(dbCommand);

            // Only the first row is used. If no row comes back, the method returns null.
            if (dr.Read())
            {
                comPerson = new ComPerson();

                // A column holding DBNull is skipped, and the new object keeps its default value
                // for that property.
                if (!Convert.IsDBNull(dr["ID"])) comPerson.ID = (System.Guid)dr["ID"];

                if (!Convert.IsDBNull(dr["First_Name"])) comPerson.FirstName = Convert.ToString(dr["First_Name"]);

                if (!Convert.IsDBNull(dr["Last_Name"])) comPerson.LastName = Convert.ToString(dr["Last_Name"]);

                if (!Convert.IsDBNull(dr["Country"])) comPerson.Country = (System.Guid)dr["Country"];

                if (!Convert.IsDBNull(dr["Tel"])) comPerson.Tel = Convert.ToString(dr["Tel"]);

                if (!Convert.IsDBNull(dr["Email_1"])) comPerson.Email1 = Convert.ToString(dr["Email_1"]);

                if (!Convert.IsDBNull(dr["Email_2"])) comPerson.Email2 = Convert.ToString(dr["Email_2"]);

                if (!Convert.IsDBNull(dr["Code"])) comPerson.Code = Convert.ToString(dr["Code"]);

                if (!Convert.IsDBNull(dr["Comments"])) comPerson.Comments = Convert.ToString(dr["Comments"]);

                // Setting the state after the assignments leaves the loaded object Unchanged. Save
                // on it then returns true without a database call.
                comPerson.ObjectState = DataObjectState.Unchanged;
            }

            dr.Close();

            #endregion COM_Persons_SELECT

            dbCommand = null;

            return comPerson;
        }

	}
}
