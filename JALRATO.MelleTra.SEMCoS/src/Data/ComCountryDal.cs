/*
 * Reads and writes country records through stored procedures, using Enterprise Library's Database
 * abstraction. Each operation has a string overload that builds a Database from a named data
 * source and hands it to the Database overload, which creates and runs the command. Save chooses
 * insert, update, delete or nothing from the entity's ObjectState. Loaded entities are marked
 * Unchanged, so an untouched record is skipped on save. Failures go to ToolBox.ErrorHandler and
 * come back as a false or null result.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Data
{
  public class ComCountryDal : System.ComponentModel.Component
  {
    public static bool Delete(string dataSourceName,Guid id)
    {
      bool result = false;
      Database database = null;

      try
      {
        // Creating the database inside the try means an unknown data source name reaches the
        // handler and the method returns false.
        database = DatabaseFactory.CreateDatabase(dataSourceName);


         result  = Delete(database,id);
      }
      catch (System.Exception exception)
      {
        ToolBox.ErrorHandler.HandleException(exception);
      }
      database = null;
      return result;
    }

    /// <summary>
    /// Returns true once ExecuteNonQuery completes, without checking how many rows the procedure
    /// affected.
    /// </summary>
    public static bool Delete(Database db,Guid id)
    {
      bool didSucceed = false;

      try
      {
        DbCommand dbCommand = db.GetStoredProcCommand("COM_Countries_Delete");

        db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);
        

        db.ExecuteNonQuery(dbCommand);

        didSucceed = true;
      }
      catch (System.Exception exception)
      {
        ToolBox.ErrorHandler.HandleException(exception);
      }
      return didSucceed;
    }

    public static bool Save(string dataSourceName, ComCountry  comCountry)
    {
      bool result = false;
      Database database = null;

      try
      {
        database = DatabaseFactory.CreateDatabase(dataSourceName);

        result = Save(database,comCountry);
      }
      catch (System.Exception exception)
      {
        ToolBox.ErrorHandler.HandleException(exception);
      }
      database = null;
      return result;
    }

    public static bool Save(Database db, ComCountry  comCountry)
    {
      DbCommand dbCommand;
      bool result = false;
      // if there is no change, there is not need to save it.
      if (comCountry.ObjectState == DataObjectState.Unchanged) return true;
      // Deleted entities go to Delete, which catches its own errors, so its result is returned as
      // is.
      if (comCountry.ObjectState == DataObjectState.Deleted)
      {
        return Delete(db,comCountry.ID);
      }

      try
      {
        // Any state other than Added, Unchanged or Deleted falls through to the update procedure.
        if (comCountry.ObjectState == DataObjectState.Added)
        {
          dbCommand = db.GetStoredProcCommand("COM_Countries_Insert");
        }
        else
        {
          dbCommand = db.GetStoredProcCommand("COM_Countries_Update");
        }

        // Insert and update take the same two parameters, so one parameter block serves both
        // branches.
        db.AddInParameter(dbCommand, "@ID", DbType.Guid, comCountry.ID);
        db.AddInParameter(dbCommand, "@Name", DbType.String, comCountry.Name);

        db.ExecuteNonQuery(dbCommand);

        result = true;
      }
      catch (System.Exception exception)
      {
        ToolBox.ErrorHandler.HandleException(exception);
      }
      return result;
    }

    public static ComCountry Retrieve(string dataSourceName, System.Guid id)
    {
      Database database = null;
      ComCountry retVal = null;

      try
      {
        database = DatabaseFactory.CreateDatabase(dataSourceName);

        // Retrieve(Database, id) has no try/catch of its own, so a failing query or read is caught
        // here and the method returns null.
        retVal = Retrieve(database, id);
      }
      catch (System.Exception exception)
      {
        ToolBox.ErrorHandler.HandleException(exception);
      }
      database = null;
      return retVal;
    }

    public static bool RetrieveAll(string dataSourceName,System.ComponentModel.BindingList<ComCountry> list)
    {
      bool didSucceed =false;
      Database database = null; 
             

      try
      {

        database = DatabaseFactory.CreateDatabase(dataSourceName);
        didSucceed = RetrieveAll(database, list);
        
      }
      catch (System.Exception exception)
      {
        ToolBox.ErrorHandler.HandleException(exception);
      }
      database = null;
      return didSucceed;
    }

    /// <summary>
    /// The list is cleared first, so if reading fails partway, the list keeps only the rows read
    /// before the error and the method returns false.
    /// </summary>
    public static bool RetrieveAll(Database db, System.ComponentModel.BindingList<ComCountry> list)
    {
      bool retVal=false;
      DbCommand dbCommand = null;
      IDataReader dr = null;

      try
      {
        list.Clear();
        dbCommand = db.GetStoredProcCommand("COM_Countries_Select");
        dr = db.ExecuteReader(dbCommand);
        while (dr.Read())
        {
          ComCountry s = new ComCountry();
          RetrieveProperties(s, dr);
          list.Add(s);
        }
        retVal = true;
      }
      catch (System.Exception exception)
      {
       ToolBox.ErrorHandler.HandleException(exception);
      }
      finally
      {
        // Closing in finally means an exception from RetrieveProperties still closes the reader.
        if (dr != null && !dr.IsClosed) dr.Close();
      }
      return retVal;
    }


    public static ComCountry Retrieve(Database db, System.Guid id)
    {
      ComCountry retVal = null;

      DbCommand dbCommand = db.GetStoredProcCommand("COM_Countries_Select");
      db.AddInParameter(dbCommand, "@ID", DbType.Guid, id);



      IDataReader dr = db.ExecuteReader(dbCommand);
      if (dr.Read())
            {
              retVal = new ComCountry();
              RetrieveProperties(retVal, dr);

      }
      dr.Close();

      dbCommand = null;

      return retVal;
    }
    /// <summary>
    /// Null columns are skipped, so the entity keeps whatever value it already had for them.
    /// Marking it Unchanged means a later Save returns true without touching the database until the
    /// state is changed.
    /// </summary>
    private static void RetrieveProperties(ComCountry comCountry , IDataReader dr)
    {
      if (!Convert.IsDBNull(dr["ID"]))
      {
        // A direct cast, so the ID column must come back as a Guid. Any other type throws
        // InvalidCastException.
        comCountry.ID = (Guid)dr["ID"];
      }
      
      if (!Convert.IsDBNull(dr["Name"]))
      {
        comCountry.Name = Convert.ToString(dr["Name"]);
      }
      comCountry.ObjectState = DataObjectState.Unchanged;
    }
  }
}
