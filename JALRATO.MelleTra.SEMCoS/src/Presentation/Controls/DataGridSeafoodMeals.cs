/*
 * Shows a SemSeafoodMeals collection in a grid whose first column lets the user pick an
 * invertebrate by name while storing its ID. Initialize supplies the data source and region and
 * builds a view of that region's vernacular names, sorted by name, as the lookup for the species
 * column. Assigning SeafoodMeals binds the grid and maps the four designer columns to the
 * collection's properties.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    public partial class DataGridSeafoodMeals : UserControl
    {

        private SemDataSource semDataSource;
        private Guid regionID;
        private DataView vernacularsView;

        private SemSeafoodMeals seafoodMeals;

        #region Class Properties


        public SemSeafoodMeals SeafoodMeals
        {
            get { return seafoodMeals; }
            set
            {
                seafoodMeals = value;
                SetDataSource();
            }
        }
        #endregion
        #region Constructors
        public DataGridSeafoodMeals()
        {
            InitializeComponent();
        }
        #endregion

        #region Other
        private void SetDataSource()
        {
            // A null assignment is stored but leaves the grid on its previous binding.
            if (seafoodMeals != null)
            {
                dgvSeafoodMeals.DataBindings.Clear();
                dgvSeafoodMeals.DataSource = seafoodMeals;

                Species.DataPropertyName = "InvertebrateVernacularID";
                InvNumber.DataPropertyName = "Number";
                InvSize.DataPropertyName = "Size";
                InvWeight.DataPropertyName = "Weight";
            }
        }
        #endregion

        public void Initialize(SemDataSource semDataSource, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.regionID = regionID;
            vernacularsView = new DataView(semDataSource.DataSet.Invertebrate_Vernaculars);
            // The filter keeps only rows of the given region; a Guid's text holds only hex digits
            // and hyphens, so the quoted literal needs no escaping.
            vernacularsView.RowFilter = "RegionID= '" + regionID.ToString() + "'";
            vernacularsView.Sort = "Name";

            dgvSeafoodMeals.AutoGenerateColumns = false;
            DataGridViewComboBoxColumn comboBoxColumn = dgvSeafoodMeals.Columns[0] as DataGridViewComboBoxColumn;
            // Cells that show and take back the names of their IDs.
            comboBoxColumn.CellTemplate = new LookupComboBoxCell();
            comboBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            // The cell value is an ID, and the cell shows the Name of the view row with that ID,
            // so only species of this region can be displayed or chosen.
            comboBoxColumn.DataSource = vernacularsView;
            comboBoxColumn.DisplayMember = "Name";
            comboBoxColumn.ValueMember = "ID";
        }

        /// <summary>
        /// Handling DataError with an empty body stops the grid from showing its default error
        /// dialog, for instance when a row holds a species ID that is not in the filtered view.
        /// </summary>
        private void dgvSeafoodMeals_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { }
    }
}
