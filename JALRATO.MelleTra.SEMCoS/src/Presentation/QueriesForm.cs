using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.QueryFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    /// <summary>
    /// Lists the queries of the definition file by name; the user picks one, gives its parameters
    /// and runs it against the data source, and the rows it returns are shown in the grid.
    /// </summary>
    public partial class QueriesForm : DockContent
    {
        private SemDataSource semDataSource;
        /// <summary>
        /// The choice lists of the selected query's parameters, in the order of its Parameters.
        /// </summary>
        private List<ComboBox> parameterInputs = new List<ComboBox>();

        public QueriesForm(QueryDefinition[] queries, SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;

            InitializeComponent();

            this.lstQueries.DisplayMember = "Name";
            this.lstQueries.Items.AddRange(queries);

            // The first query is selected, so its parameters show and Run can be pressed at once.
            if (this.lstQueries.Items.Count > 0)
            {
                this.lstQueries.SelectedIndex = 0;
            }
            else
            {
                this.btnRun.Enabled = false;
            }
        }

        private QueryDefinition SelectedQuery
        {
            get { return (QueryDefinition)lstQueries.SelectedItem; }
        }

        private void lstQueries_SelectedIndexChanged(object sender, EventArgs e)
        {
            grdResults.DataSource = null;
            ShowParameters(SelectedQuery);
            btnRun.Enabled = SelectedQuery != null;
        }

        /// <summary>
        /// Rebuilds the parameter rows for the query: a caption and a choice list for each
        /// parameter, then the Run button. The choices are read from the data source.
        /// </summary>
        private void ShowParameters(QueryDefinition query)
        {
            tlpQuery.SuspendLayout();
            // The rows of the previous query go; the Run button is kept and placed again below.
            Control[] previous = new Control[tlpQuery.Controls.Count];
            tlpQuery.Controls.CopyTo(previous, 0);
            tlpQuery.Controls.Clear();
            foreach (Control control in previous)
            {
                if (control != btnRun)
                {
                    control.Dispose();
                }
            }
            parameterInputs.Clear();
            tlpQuery.RowStyles.Clear();

            int row = 0;
            if (query != null && query.Parameters != null)
            {
                foreach (QueryDefinition.QueryParameter parameter in query.Parameters)
                {
                    Label caption = new Label();
                    caption.AutoSize = true;
                    caption.Anchor = AnchorStyles.Left;
                    caption.Text = parameter.Caption != null ? parameter.Caption : parameter.Name;

                    ComboBox choices = new ComboBox();
                    choices.DropDownStyle = ComboBoxStyle.DropDownList;
                    choices.Anchor = AnchorStyles.Left;
                    choices.Width = 320;
                    tlpQuery.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    tlpQuery.Controls.Add(caption, 0, row);
                    tlpQuery.Controls.Add(choices, 1, row);
                    parameterInputs.Add(choices);
                    row++;

                    try
                    {
                        choices.DisplayMember = "Name";
                        choices.ValueMember = "ID";
                        choices.DataSource = ReadTable(parameter.ListCommand, null, null);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.ReportException(ex, string.Format(Strings.SemQueriesController_Error_In_Queries, query.Name, ex.Message));
                    }
                }
            }
            tlpQuery.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tlpQuery.Controls.Add(btnRun, 1, row);
            tlpQuery.RowCount = row + 1;
            tlpQuery.ResumeLayout(true);
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            QueryDefinition query = SelectedQuery;
            if (query == null)
            {
                return;
            }

            // The chosen ID of each parameter (none chosen is NULL).
            object[] values = new object[parameterInputs.Count];
            for (int i = 0; i < parameterInputs.Count; i++)
            {
                values[i] = parameterInputs[i].SelectedValue;
            }

            try
            {
                grdResults.DataSource = ReadTable(query.CommandText, query.Parameters, values);
                grdResults.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
            catch (Exception ex)
            {
                grdResults.DataSource = null;
                ErrorHandler.ReportException(ex, string.Format(Strings.SemQueriesController_Error_In_Queries, query.Name, ex.Message));
            }
        }

        /// <summary>
        /// Runs the command with the values as its parameters and returns the rows it reads. The
        /// table is filled column by column rather than through DataTable.Load, which would take
        /// the key constraints of the underlying tables and refuse a join's repeated keys.
        /// </summary>
        private DataTable ReadTable(string commandText, QueryDefinition.QueryParameter[] parameters, object[] values)
        {
            Database database = DatabaseFactory.CreateDatabase(semDataSource.SourceName);
            DbCommand command = database.GetSqlStringCommand(commandText);
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    object value = values[i];
                    DbType type = value == null ? DbType.String : JALRATO.MelleTra.ToolBox.Database.DBHelper.InferType(value);
                    database.AddInParameter(command, parameters[i].Name, type, value);
                }
            }

            DataTable table = new DataTable();
            using (IDataReader reader = database.ExecuteReader(command))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }
                object[] row = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(row);
                    table.Rows.Add(row);
                }
            }
            return table;
        }
    }
}
