/*
 * Reads and writes currency records through the COM_Currencies stored procedures of the database
 * configured as SEMCoS_Database. Each operation has two parts. A wrapper creates that database and
 * catches any exception, passing it to ErrorHandler.HandleException and returning false or null.
 * An overload taking a Database does the work. Save picks the procedure from the entity's
 * ObjectState, and Retrieve marks what it loads as Unchanged, so saving an unmodified loaded
 * currency makes no database call.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.ToolBox;

using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
    public class ComCurrencyDal : Component
    {
        #region Delete
        /// <summary>
        /// Returns false when creating the database or the delete throws; the error goes to
        /// ErrorHandler and is not rethrown.
        /// </summary>
        public static bool Delete(Guid id)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                success = Delete(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        public static bool Delete(Database db, Guid id)
        {
            bool success = false;
            try
            {
                DbCommand cmd = db.GetStoredProcCommand("COM_Currencies_Delete");
                db.AddInParameter(cmd, "@ID", DbType.Guid, id);

                db.ExecuteNonQuery(cmd);
                // True means the procedure ran without error, not that a row with this ID existed.
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }
        #endregion

        #region Save
        public static bool Save(ComCurrency comCurrency)
        {
            bool success = false;
            Database db = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                success = Save(db, comCurrency);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return success;
        }

        public static bool Save(Database db, ComCurrency comCurrency)
        {
            bool success = false;

            // An Unchanged currency needs no write and counts as saved; a Deleted one goes to
            // Delete instead of insert or update.
            if (comCurrency.ObjectState == DataObjectState.Unchanged)
                return true;

            if (comCurrency.ObjectState == DataObjectState.Deleted)
                return Delete(db, comCurrency.ID);
            try
            {
                DbCommand cmd;
                // Added uses the insert procedure; any other state that reaches this point uses
                // update, with the same parameters.
                if (comCurrency.ObjectState == DataObjectState.Added)
                {
                    cmd = db.GetStoredProcCommand("COM_Currencies_Insert");
                }
                else
                {
                    cmd = db.GetStoredProcCommand("COM_Currencies_Update");
                }

                db.AddInParameter(cmd, "@ID", DbType.Guid, comCurrency.ID);
                db.AddInParameter(cmd, "@Name", DbType.String, comCurrency.Name);
                db.AddInParameter(cmd, "@Abbrev", DbType.String, comCurrency.Abbrev);
                db.AddInParameter(cmd, "@Default_USD_Exchange_Rate", DbType.Double, comCurrency.DefaultUsdExchangeRate);
                db.AddInParameter(cmd, "@Code", DbType.String, comCurrency.Code);
                db.AddInParameter(cmd, "@Comments", DbType.String, comCurrency.Comments);

                db.ExecuteNonQuery(cmd);
                success = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            return success;
        }
        #endregion

        #region Retrieve
        public static ComCurrency Retrieve(Guid id)
        {
            Database db = null;
            ComCurrency comCurrency = null;
            try
            {
                db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
                comCurrency = Retrieve(db, id);
            }
            catch (Exception ex)
            {
                ErrorHandler.HandleException(ex);
            }
            db = null;
            return comCurrency;
        }

        /// <summary>
        /// This overload has no try block, so database errors reach the caller, and the wrapper
        /// above catches them. It returns null when no row matches the ID.
        /// </summary>
        public static ComCurrency Retrieve(Database db, Guid id)
        {
            ComCurrency comCurrency = null;
            DbCommand cmd = db.GetStoredProcCommand("COM_Currencies_Select");
            db.AddInParameter(cmd, "@ID", DbType.Guid, id);
            IDataReader dr = db.ExecuteReader(cmd);

            if (dr.Read())
            {
                comCurrency = new ComCurrency();
                // A column holding DBNull is skipped, which leaves the property at its default.
                if (!Convert.IsDBNull(dr["ID"]))
                    comCurrency.ID = (Guid)dr["ID"];
                if (!Convert.IsDBNull(dr["Name"]))
                    comCurrency.Name = Convert.ToString(dr["Name"]);
                if (!Convert.IsDBNull(dr["Abbrev"]))
                    comCurrency.Abbrev = Convert.ToString(dr["Abbrev"]);
                if (!Convert.IsDBNull(dr["Default_USD_Exchange_Rate"]))
                    comCurrency.DefaultUsdExchangeRate = Convert.ToDouble(dr["Default_USD_Exchange_Rate"]);
                if (!Convert.IsDBNull(dr["Code"]))
                    comCurrency.Code = Convert.ToString(dr["Code"]);
                if (!Convert.IsDBNull(dr["Comments"]))
                    comCurrency.Comments = Convert.ToString(dr["Comments"]);
                // Because the loaded currency is marked Unchanged, a Save right after Retrieve
                // returns true without a call.
                comCurrency.ObjectState = DataObjectState.Unchanged;
            }
            dr.Close();
            cmd = null;
            return comCurrency;
        }
        #endregion
    }
}
