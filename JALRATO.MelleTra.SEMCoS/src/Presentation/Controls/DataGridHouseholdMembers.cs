/*
 * Shows a household's members in a two-column grid in which Age is bound to the entity and Year is
 * computed as BaseYear minus Age for display. Setting HouseholdMembers binds the grid, and the
 * DataBindingComplete handler then fills Year for each row. Setting BaseYear recomputes Year the
 * same way. Editing either cell rewrites the other through CellValueChanged, and the shared
 * bUpdating flag keeps those programmatic writes from triggering the handler again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    public class DataGridHouseholdMembers : UserControl
    {
        /// <summary>
        /// Bound as the grid's data source; assigning null leaves the previous binding in place.
        /// </summary>
        private Entities.SemHouseholdMembers householdMembers;

        // These vars gets around the recursive cell_valuechanged event instead of turning it off.
        private bool bUpdating;
        // align spin-aged control year
        private int baseYear;

        private System.ComponentModel.IContainer components;
        private NewRowDataGridView dgvMembers;
        private System.Windows.Forms.DataGridViewTextBoxColumn Age;
        private System.Windows.Forms.DataGridViewTextBoxColumn Year;
        
        /// <summary>
        /// Entity.
        /// </summary>
        public Entities.SemHouseholdMembers HouseholdMembers
        {
            get { return householdMembers; }
            set
            {
                householdMembers = value;
                SetDataSource();
            }
        }

        /// <summary>
        /// Base year affects the spin-aged year display values.
        /// </summary>
        public int BaseYear
        {
            get { return this.baseYear; }
            set
            {
                this.baseYear = value;
                // Recomputes Year for rows already in the grid; rows bound later get their Year
                // from DataBindingComplete.
                UpdateYear();
            }
        }

        public DataGridHouseholdMembers()
        {
            bUpdating = false;
            InitializeComponent();
        }

        /// <summary>
        /// Updates the year value based on the base year and the 'Age' value.
        /// </summary>
        private void UpdateYear()
        {
            // Raising the flag makes CellValueChanged ignore the Year writes below, so they are
            // not converted back into Age.
            bUpdating = true;

            int year;

            foreach (DataGridViewRow row in this.dgvMembers.Rows)
            {
                // Rows with an empty Age keep their Year cell unchanged.
                if (row.Cells["Age"].Value != null)
                {
                    // For example, BaseYear 2010 and Age 35 give Year 1975.
                    year = this.baseYear - Convert.ToInt32(row.Cells["Age"].Value);
                    row.Cells["Year"].Value = year;
                }
            }

            bUpdating = false;
        }

        /// <summary>
        /// Sets the data source.
        /// </summary>
        private void SetDataSource()
        {
            if (householdMembers != null)
            {
                this.dgvMembers.DataBindings.Clear();

                this.dgvMembers.AutoGenerateColumns = false;
                // Only Age is bound to the entity. Year is derived for display only. The column is
                // named before DataSource is set, so the grid binds it.
                this.Age.DataPropertyName = "Age";
                // Assigning the source raises DataBindingComplete, which fills the Year column.
                this.dgvMembers.DataSource = this.householdMembers;
            }
        }

        /// <summary>
        /// Age and Year are linked.
        /// </summary>
        private void dgvMembers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only for edits made while bUpdating is clear, and skips header cells (RowIndex
            // -1) and the grid's last row.
            if (!bUpdating && e.RowIndex >= 0 && e.RowIndex < dgvMembers.Rows.Count - 1)
            {
                // Set before writing the partner cell, because that write raises this event again.
                bUpdating = true;
                try
                {
                    DataGridViewRow currentRow = dgvMembers.Rows[e.RowIndex];

                    switch (this.dgvMembers.Columns[e.ColumnIndex].Name)
                    {
                        case "Age":
                            if (currentRow.Cells["Age"].Value != null)
                            {
                                int year = this.baseYear - Convert.ToInt32(currentRow.Cells["Age"].Value);
                                currentRow.Cells["Year"].Value = year;
                            }
                            break;
                        case "Year":
                            if (currentRow.Cells["Year"].Value != null)
                            {
                                // Inverse of the Age case: with BaseYear 2010, entering Year 1975
                                // sets Age to 35.
                                int age = this.baseYear - Convert.ToInt32(currentRow.Cells["Year"].Value);
                                currentRow.Cells["Age"].Value = age;
                            }
                            break;
                    }
                }
                catch { }
                // Also reached after a failed conversion, such as non-numeric text, because the
                // empty catch swallows the exception; the partner cell then keeps its old value.
                bUpdating = false;
            }
        }

        private void dgvMembers_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each binding or list reset, so freshly bound rows show a Year.
            UpdateYear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridHouseholdMembers));
            this.dgvMembers = new NewRowDataGridView();
            this.Age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMembers
            // 
            resources.ApplyResources(this.dgvMembers, "dgvMembers");
            this.dgvMembers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMembers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMembers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Age,
            this.Year});
            this.dgvMembers.Name = "dgvMembers";
            this.dgvMembers.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMembers_DataBindingComplete);
            this.dgvMembers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMembers_CellValueChanged);
            // 
            // Age
            // 
            resources.ApplyResources(this.Age, "Age");
            this.Age.Name = "Age";
            // 
            // Year
            // 
            this.Year.FillWeight = 120F;
            resources.ApplyResources(this.Year, "Year");
            this.Year.Name = "Year";
            // 
            // DataGridHouseholdMembers
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvMembers);
            this.Name = "DataGridHouseholdMembers";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
