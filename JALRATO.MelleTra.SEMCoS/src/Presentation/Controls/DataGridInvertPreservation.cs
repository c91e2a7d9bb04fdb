/*
 * A user control that edits a list of preservation records in a grid, one row per species, with
 * check box columns for the methods and combo columns that show names for species and other-method
 * IDs. Initialize fills the two combo lists from the data set for one region, and setting
 * PreservationMethods binds the grid to the list and maps columns to item properties. EnableGrid
 * greys out the grid, stops new rows and can empty the bound list.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    public partial class DataGridInvertPreservation : UserControl
    {
        private SemDataSource semDataSource;
        private Guid regionID;
        /// <summary>
        /// Invertebrate vernaculars of one region, sorted by name; it is the species column's list.
        /// </summary>
        private DataView vernacularsView;

        private SemInvfisherPreservationMethods preservationMethods;

        public DataGridInvertPreservation()
        {
            InitializeComponent();
        }

        public SemInvfisherPreservationMethods PreservationMethods
        {
            set
            {
                // Each assignment rebinds the grid; a null value is stored but leaves the previous
                // binding in place, since SetDataSource then does nothing.
                preservationMethods = value;
                SetDataSource();
            }
            get { return preservationMethods; }
        }

        public void EnableGrid(bool enable, bool clear)
        {
            if (enable)
            {
                dgvPreservation.ForeColor = SystemColors.ControlText;
                dgvPreservation.AllowUserToAddRows = true;
                dgvPreservation.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.ControlText;
            }
            else
            {
                dgvPreservation.ForeColor = SystemColors.GrayText;
                dgvPreservation.ColumnHeadersDefaultCellStyle.ForeColor = SystemColors.GrayText;
                dgvPreservation.AllowUserToAddRows = false;
                // Clearing happens only when disabling; the list stays bound and empty, so
                // re-enabling shows an empty grid.
                if (clear && preservationMethods != null)
                {
                    // Each removal is made in the bound list, which the grid follows.
                    while (preservationMethods.Count > 0)
                    {
                        preservationMethods.RemoveAt(0);
                    }
                }
            }
        }

        private void SetDataSource()
        {
            if (preservationMethods != null)
            {
                dgvPreservation.DataBindings.Clear();
                dgvPreservation.DataSource = preservationMethods;
                // Each column reads the item property of the same name, except Species, which
                // reads VernacularID.
                Species.DataPropertyName = "VernacularID";
                FreshMeat.DataPropertyName = "FreshMeat";
                Dried.DataPropertyName = "Dried";
                Shell.DataPropertyName = "Shell";
                Smoked.DataPropertyName = "Smoked";
                Other.DataPropertyName = "Other";
                OtherMethodID.DataPropertyName = "OtherMethodID";
            }
        }

        public void Initialize(SemDataSource semDataSource, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.regionID = regionID;

            vernacularsView = new DataView(semDataSource.DataSet.Invertebrate_Vernaculars);
            // The filter quotes the GUID string, giving RegionID= 'xxxxxxxx-xxxx-...'; that string
            // holds only hex digits and dashes, so the quotes cannot break.
            vernacularsView.RowFilter = "RegionID= '" + regionID.ToString() + "'";
            vernacularsView.Sort = "Name";

            // With this off, only the designer's seven columns appear once the list is bound.
            dgvPreservation.AutoGenerateColumns = false;

            DataGridViewComboBoxColumn speciesColumn;
            DataGridViewComboBoxColumn otherColumn;

            speciesColumn = dgvPreservation.Columns[0] as DataGridViewComboBoxColumn;
            // Cells that show and take back the names of their IDs.
            speciesColumn.CellTemplate = new LookupComboBoxCell();
            speciesColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            // The cell stores the row's ID and shows its Name.
            speciesColumn.DataSource = vernacularsView;
            speciesColumn.DisplayMember = "Name";
            speciesColumn.ValueMember = "ID";

            otherColumn = dgvPreservation.Columns["OtherMethodID"] as DataGridViewComboBoxColumn;
            otherColumn.CellTemplate = new LookupComboBoxCell();
            otherColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            otherColumn.DataSource = semDataSource.DataSet.Other_Preservation_Methods;
            otherColumn.DisplayMember = "Name";
            otherColumn.ValueMember = "ID";
        }

        private void dgvPreservation_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
