/*
 * Edits one SemDataCluster on a designer-built form. Its scalar fields are bound through
 * semDataClusterBindingSource, and its region and survey links are shown from the cluster's child
 * collections and changed with add and delete buttons. Initialize must run first, with a data
 * source, to fill both combo boxes with every region and survey the add buttons can pick from.
 * CurrentCluster must then be set, because the button handlers and validation read currentCluster
 * directly. ValidateCurrentCluster checks the name, regions and surveys, and marks each failing
 * field with the error provider.
 */
using System;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using System.ComponentModel;

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    /// <summary>
    /// Control for entering data cluster data
    /// </summary>
    public partial class DataClusterEditCtrl : UserControl
    {
        /// <summary>
        /// The cluster being edited. Once set, it is also item 0 of semDataClusterBindingSource, so
        /// the bound text boxes write into this same object.
        /// </summary>
        private SemDataCluster currentCluster;        
        /// <summary>
        /// Stored by Initialize. Within this class it is only used there, to build the region and
        /// survey business objects.
        /// </summary>
        private SemDataSource semDataSource;
        /// <summary>
        /// Sets or gets the displayed data cluster
        /// </summary>
        public SemDataCluster CurrentCluster
        {
            get
            {
                return currentCluster;
            }
            set
            {
                // A null value is ignored, so the previously shown cluster stays bound and
                // displayed.
                if (value != null)
                {
                    currentCluster = value;

                    // The setter keeps the binding source at one item by overwriting slot 0
                    // instead of adding, so bindings always point at the current cluster.
                    if (semDataClusterBindingSource.Count > 0)
                    {
                        semDataClusterBindingSource[0] = currentCluster;
                    }
                    else
                    {
                        semDataClusterBindingSource.Add(currentCluster);
                    }

                    // SelectedIndex is set to -1 so no link starts out selected. The delete
                    // buttons do nothing until the user picks an entry.
                    lstRegions.DataSource = currentCluster.ClusterRegions;
                    lstRegions.DisplayMember = "RegionName";
                    lstRegions.SelectedIndex = -1;

                    lstSurveys.DataSource = currentCluster.ClusterSurveys;
                    lstSurveys.DisplayMember = "SurveyName";
                    lstSurveys.SelectedIndex = -1;

                    // ResetBindings(false) makes the bound controls reread every property from the
                    // replaced item; false means the property schema is unchanged. ResetError then
                    // clears marks left over from validating an earlier cluster.
                    semDataClusterBindingSource.ResetBindings(false);                    
                    ResetError();
                }
            }
        }
        /// <summary>
        /// Creates a new instance of <see cref="DataClusterEditCtrl"/>
        /// </summary>
        public DataClusterEditCtrl()
        {            
            InitializeComponent();

            // These two bindings are added after InitializeComponent, with formatting enabled, so
            // the numeric boxes show and parse TotalNumberHouseholds and TotalPopulation of the
            // bound cluster.
            txtNumberHouseholds.DataBindings.Add(new Binding("Text", semDataClusterBindingSource, "TotalNumberHouseholds", true));
            txtTotalPopulation.DataBindings.Add(new Binding("Text", semDataClusterBindingSource, "TotalPopulation", true));

        }

        /// <summary>
        /// Intializes a <see cref="DataClusterEditCtrl"/>
        /// </summary>
        /// <param name="semDataSource">Current datasource</param>
        public void Initialize(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;

            // RetrieveAll fills the list that is passed in. Each combo box shows Name and uses ID
            // as its value.
            ComRegionBll regionBll = new ComRegionBll(semDataSource);
            BindingList<ComRegion> regions = new BindingList<ComRegion>();
            regionBll.RetrieveAll(regions);

            cbRegions.DataSource = regions;
            cbRegions.DisplayMember = "Name";
            cbRegions.ValueMember = "ID";

            BindingList<SemSurvey> surveys = new BindingList<SemSurvey>();
            SemSurveyBll surveyBll = new SemSurveyBll(semDataSource);
            surveyBll.RetrieveAll(surveys);

            cbSurveys.DataSource = surveys;
            cbSurveys.DisplayMember = "Name";
            cbSurveys.ValueMember = "ID";


        }

        private void DataClusterEditCtrl_Load(object sender, EventArgs e)
        {

        }

        private void btnAddSurvey_Click(object sender, EventArgs e)
        {
            // A new link object copies the survey's ID and name and takes the current cluster's
            // ID. The collection is not searched first, so picking the same survey twice adds a
            // second entry.
            SemSurvey selectedSurvey = cbSurveys.SelectedItem as SemSurvey;
            if (selectedSurvey != null)
            {
                SemDataClusterSurvey clusterSurvey = new SemDataClusterSurvey();
                clusterSurvey.SurveyID = selectedSurvey.ID;
                clusterSurvey.SurveyName = selectedSurvey.Name;
                clusterSurvey.ClusterID = currentCluster.ID;

                currentCluster.ClusterSurveys.Add(clusterSurvey);
            }
        }

        private void btnDeleteSurvey_Click(object sender, EventArgs e)
        {
            SemDataClusterSurvey selectedSurvey = lstSurveys.SelectedItem as SemDataClusterSurvey;
            if (selectedSurvey != null)
            {
                currentCluster.ClusterSurveys.Remove(selectedSurvey);
                // A link still in the Added state was never stored, so removing it is enough. Any
                // other link is also recorded in DeletedItems, so its removal is kept rather than
                // simply dropped.
                if (selectedSurvey.ObjectState != DataObjectState.Added)
                {
                    currentCluster.ClusterSurveys.DeletedItems.Add(selectedSurvey);
                }
            }
        }

        private void btnAddRegion_Click(object sender, EventArgs e)
        {
            // Same steps as btnAddSurvey_Click, for regions.
            ComRegion selectedRegion = cbRegions.SelectedItem as ComRegion;
            if (selectedRegion != null)
            {
                SemDataClusterRegion clusterRegion = new SemDataClusterRegion();
                clusterRegion.RegionID = selectedRegion.ID;
                clusterRegion.RegionName = selectedRegion.Name;
                clusterRegion.ClusterID = currentCluster.ID;

                currentCluster.ClusterRegions.Add(clusterRegion);
            }
        }

        private void btnDeleteRegion_Click(object sender, EventArgs e)
        {
            SemDataClusterRegion selectedRegion = lstRegions.SelectedItem as SemDataClusterRegion;
            if (selectedRegion != null)
            {
                currentCluster.ClusterRegions.Remove(selectedRegion);
                // Same rule as for surveys: only links that are not in the Added state go into
                // DeletedItems.
                if (selectedRegion.ObjectState != DataObjectState.Added)
                {
                    currentCluster.ClusterRegions.DeletedItems.Add(selectedRegion);
                }
            }
        }
        /// <summary>
        /// Passing an empty string to SetError clears that control's error icon.
        /// </summary>
        private void ResetError()
        {
            errorProvider1.SetError(txtName, "");
            errorProvider1.SetError(lstRegions, "");
            errorProvider1.SetError(lstSurveys, "");
        }

        /// <summary>
        /// Validates current data cluster settings
        /// </summary>
        /// <returns></returns>
        public bool ValidateCurrentCluster()
        {
            // All three checks run even after one fails, so every faulty field is marked at once
            // and a single message box reports them.
            Boolean valid = true;
            if (currentCluster == null)
            {
                // With no cluster set, this returns false without marking fields or showing a
                // message.
                return false;
            }
            // Validating the child controls pushes any pending edit into the bound cluster before
            // the checks below read it (the toolbar's Save button takes no focus).
            if (!this.ValidateChildren())
            {
                valid = false;
            }

            if (currentCluster.Name == null || currentCluster.Name.Length == 0)
            {
                errorProvider1.SetError(txtName, Strings.SemDataCluster_Error_No_Name);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(txtName, "");
            }

            if (currentCluster.ClusterRegions.Count == 0)
            {
                errorProvider1.SetError(lstRegions, Strings.SemDataCluster_Error_No_Region);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(lstRegions, "");
            }

            if (currentCluster.ClusterSurveys.Count == 0)
            {
                errorProvider1.SetError(lstSurveys, Strings.SemDataCluster_Error_No_Survey);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(lstSurveys, "");
            }

            if (!valid)
            {
                MessageBox.Show(this, Strings.General_Error_Correct_Data, Strings.General_Validation_Error, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            return valid;
        }
    }
}
