/*
 * Holds the connection name, a new empty SemDataSet and an availability flag for the SEMCoS
 * database. Each constructor tries once to open a connection through the Enterprise Library
 * DatabaseFactory and records the result in Available. If the first open fails and the server is a
 * local named instance written as (local)\name, StartDatabase tries to start that instance's
 * Windows service and the open is retried once. Errors go to ErrorHandler only when the connection
 * ends up not open.
 */
namespace JALRATO.MelleTra.SEMCoS.Plugin
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.ServiceProcess;
    using System.Threading;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using JALRATO.MelleTra.SEMCoS.Entities;
    using JALRATO.MelleTra.ToolBox;

    public class SemDataSource
    {
        #region Attributes

        private string sourceName;
        private SemDataSet dataset;
        private bool sourceAvailable;

        #endregion Attributes

        #region Properties

        public bool Available
        {
            get { return sourceAvailable; }
        }

        public string SourceName
        {
            get { return sourceName; }
        }

        public SemDataSet DataSet
        {
            get { return dataset; }
        }

        #endregion Properties

        public SemDataSource()
        {
            // The default connection name, which DatabaseFactory looks up in the program's
            // configuration.
            sourceName = "SEMCoS_Database";
            dataset = new SemDataSet();

            if (OpenConnection())
            {
                sourceAvailable = true;
                return;
            }

            sourceAvailable = false;
        }

        #region Database

        private bool StartDatabase(string instanceName)
        {
            bool success = false;

            try
            {
                // SQL Server named instances run as Windows services called MSSQL$ followed by the
                // instance name.
                ServiceController service = new ServiceController("MSSQL$" + instanceName);

                if (service != null)
                {
                    if (service.Status != ServiceControllerStatus.Running)
                    {
                        service.Start();

                        DateTime iniTime = DateTime.Now;

                        // Polls every two seconds, refreshing the cached status each time, until
                        // the service reports Running or the waiting window ends.
                        while (DateTime.Now.Subtract(iniTime).Seconds <= 10)
                        {
                            service.Refresh();
                            Thread.Sleep(2000);

                            if (service.Status == ServiceControllerStatus.Running)
                            {
                                break;
                            }
                        }

                        // A final refresh decides the result, so a service that reaches Running
                        // during the last sleep still counts as started.
                        service.Refresh();
                        if (service.Status == ServiceControllerStatus.Running)
                        {
                            success = true;
                        }
                    }
                    else
                    {
                        // A service that is already running counts as success without being
                        // started.
                        success = true;
                    }
                }
            }
            catch 
            {
            }

            // Exceptions from the service controller are swallowed, so a missing service or a
            // refused start gives false.
            return success;
        }

        private bool OpenConnection()
        {
            bool success = false;
            Exception exceptionFound = null;

            DbConnection sourceConnection;
            try
            {
                Database sourceDatabase = DatabaseFactory.CreateDatabase(sourceName);
                sourceConnection = sourceDatabase.CreateConnection();
            }
            catch (Exception ex)
            {
                // A connection name missing from the program's config is reported like an
                // unreachable database.
                ErrorHandler.HandleException(ex);
                return false;
            }
            try
            {
                sourceConnection.Open();
            }
            catch (Exception ex)
            {
                exceptionFound = ex;

                // DataSource is split at the first backslash only. For example, "(local)\INST"
                // gives ["(local)", "INST"], while a plain server name gives one token and skips
                // the service start.
                string[] serverNameTokens = sourceConnection.DataSource.Split(new char[] { '\\' }, 2);

                // ToLower makes the "(local)" match ignore case.
                if (serverNameTokens.Length == 2 && serverNameTokens[0].ToLower() == "(local)")	
                {
                    if (StartDatabase(serverNameTokens[1]))
                    {
                        try
                        {
                            // Waits a further four seconds before the single retry. A failed retry
                            // is ignored here and caught by the state check below.
                            Thread.Sleep(4000); 
                            sourceConnection.Open();
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // This state check covers both the first open and the retry.
            if (sourceConnection.State == ConnectionState.Open)
            {
                success = true;
            }

            // The first open's exception is the one reported, and a successful retry reports
            // nothing.
            if (!success && exceptionFound != null)
            {
                ErrorHandler.HandleException(exceptionFound);
            }

            return success;
        }

        /// <summary>
        /// Works like the default constructor, but with a connection name chosen by the caller.
        /// </summary>
        public SemDataSource(string sourceName)
        {
            this.sourceName = sourceName;
            dataset = new SemDataSet();

            if (OpenConnection())
            {
                sourceAvailable = true;
                return;
            }

            sourceAvailable = false;
        }

        #endregion Database
    }
}
