using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    /// <summary>
    /// Catch of an invertebrate fisher, one row per species: number, size, weight and whether it
    /// is eaten, given or sold. For diving, each row also names the diving activity it comes from.
    /// </summary>
    public partial class DataGridInvertebrateCatch : UserControl
    {

        private SemDataSource semDataSource;
        private Guid regionID;
        private DataView vernacularsView;

        private SemInvFisherCatches invFisherCatch;
        private BindingList<SemInvfisherActivity> divingActivities;

        #region Class Properties

        /// <summary>
        /// Assigning a value rebinds the grid at once, but assigning null leaves the previous
        /// binding in place.
        /// </summary>
        public SemInvFisherCatches InvFisherCatch
        {
            get { return invFisherCatch; }
            set
            {
                if (value != null)
                {
                    invFisherCatch = value;
                    SetDataSource();
                }
            }
        }

        /// <summary>
        /// The activities offered in the Activity column; null is ignored.
        /// </summary>
        public BindingList<SemInvfisherActivity> DivingActivities
        {
            get { return divingActivities; }
            set
            {
                if (value != null)
                {
                    divingActivities = value;
                    Activity.DataSource = divingActivities;
                    Activity.DisplayMember = "DisplayName";
                    Activity.ValueMember = "ID";
                }
            }
        }

        /// <summary>
        /// Shows the Activity column (diving catch) or hides it (gleaning catch, whose activity is
        /// the fisher's main gleaning activity).
        /// </summary>
        public bool DisplayActivities
        {
            get { return Activity.Visible; }
            set { Activity.Visible = value; }
        }
        #endregion
        #region Constructors
        public DataGridInvertebrateCatch()
        {
            InitializeComponent();
        }
        #endregion

        #region Other
        /// <summary>
        /// Binds the designer columns to the SemInvfisherCatch fields; the Species cell stores a
        /// vernacular ID and the Activity cell an activity ID. The columns are named before the
        /// data source is set, so they are bound from the first binding on.
        /// </summary>
        private void SetDataSource()
        {
            dgvCatch.DataBindings.Clear();

            Species.DataPropertyName = "InvertebrateVernacularID";
            Activity.DataPropertyName = "ActivityID";
            InvNumber.DataPropertyName = "Number";
            InvSize.DataPropertyName = "Size";
            InvWeight.DataPropertyName = "Weight";
            Consumption.DataPropertyName = "Consumption";
            Gift.DataPropertyName = "Gift";
            Sale.DataPropertyName = "Sale";

            dgvCatch.DataSource = invFisherCatch;
        }
        #endregion

        /// <summary>
        /// Call before assigning InvFisherCatch, because AutoGenerateColumns defaults to true until
        /// it is turned off here.
        /// </summary>
        public void Initialize(SemDataSource semDataSource, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.regionID = regionID;
            vernacularsView = new DataView(semDataSource.DataSet.Invertebrate_Vernaculars);
            vernacularsView.RowFilter = "RegionID= '" + regionID.ToString() + "'";
            vernacularsView.Sort = "Name";

            dgvCatch.AutoGenerateColumns = false;
            Species.DataSource = vernacularsView;
            Species.DisplayMember = "Name";
            Species.ValueMember = "ID";
        }

        /// <summary>
        /// Handling this event suppresses the grid's default error dialog (e.g. for a catch whose
        /// activity has just been deleted).
        /// </summary>
        private void dgvCatch_DataError(object sender, DataGridViewDataErrorEventArgs e)
        { }
    }
}
