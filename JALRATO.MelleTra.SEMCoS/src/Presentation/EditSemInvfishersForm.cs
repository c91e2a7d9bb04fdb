using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using WeifenLuo.WinFormsUI.Docking;

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    /// <summary>
    /// The invertebrate fishers of one survey: a region filter and a grid to pick a fisher on the
    /// left, the fisher's editor on the right, and New / Save / Undo / Delete in the toolbar.
    /// </summary>
    public partial class EditSemInvfishersForm : DockContent
    {
        private SemDataSource semDataSource;
        private SemInvfisherBll invfisherBll;

        private Guid surveyID;
        private Guid regionID;
        private System.Data.DataView invfishersView;
        /// <summary>
        /// currentInvfisher is the entity being edited and currentInvfisherRow is its row in the
        /// shared dataset; every handler replaces them together.
        /// </summary>
        private SemInvfisher currentInvfisher;
        private SemDataSet.InvFishersRow currentInvfisherRow;
        private SemSurvey survey;

        /// <summary>
        /// The survey and region IDs are passed on to the edit control and used in every row
        /// filter; the survey must be found, since its status is read below.
        /// </summary>
        public EditSemInvfishersForm(SemDataSource semDataSource, Guid surveyID, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.surveyID = surveyID;
            this.regionID = regionID;

            this.invfisherBll = new SemInvfisherBll(semDataSource);

            // starts paining form
            InitializeComponent();

            // get the survey
            SemSurveyBll surveyBll = new SemSurveyBll(semDataSource);
            survey = surveyBll.Retrieve(surveyID);
            if (survey != null)
            {
                // set title
                TabText = this.Text + " - " + survey.Name;
            }

            // fill region list
            System.Data.DataView dv = new DataView(this.semDataSource.DataSet.Regions);
            dv.RowFilter = "SurveyID= '" + surveyID.ToString() + "'";
            this.cbRegions.DataSource = dv;
            this.cbRegions.DisplayMember = "Name";
            this.cbRegions.ValueMember = "ID";
            // When the view's rows change (Edit Regions), the combo shows again the choice its
            // currency manager holds.
            dv.ListChanged += delegate { if (!cbRegions.IsDisposed) cbRegions.SelectedIndex = cbRegions.BindingContext[dv].Position; };

            // initialize page (before the grid is filled, which selects the first fisher)
            invFisherEditCtrl.Initialize(semDataSource, surveyID, regionID);

            // fill fisher grid
            this.invfishersView = new DataView(semDataSource.DataSet.InvFishers);
            // The grid only chooses a fisher; all edits go through invFisherEditCtrl.
            this.grdInvfishers.ReadOnly = true;
            this.invfishersView.RowFilter = "SurveyID= '" + surveyID.ToString() + "'";
            this.grdInvfishers.AutoGenerateColumns = false;
            // The view is shared with cbRegions_SelectedIndexChanged, which rewrites its RowFilter
            // to narrow the grid by region.
            this.grdInvfishers.DataSource = invfishersView;

            this.grdInvfishers.Columns.Add("HouseholdNo", Strings.General_No);
            this.grdInvfishers.Columns["HouseholdNo"].DataPropertyName = "HouseholdNo";
            this.grdInvfishers.Columns["HouseholdNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            this.grdInvfishers.Columns.Add("Name", Strings.General_Name);
            this.grdInvfishers.Columns["Name"].DataPropertyName = "Name";
            this.grdInvfishers.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


            this.EnableChooserControls(false);

            // With no fishers there is nothing to edit until New is pressed.
            if (grdInvfishers.Rows.Count == 0)
            {
                invFisherEditCtrl.Enabled = false;
            }
        }

        private void grdInvfishers_SelectionChanged(object sender, EventArgs e)
        {
            if (grdInvfishers.SelectedRows.Count > 0)
            {
                DataRowView row = (DataRowView)grdInvfishers.SelectedRows[0].DataBoundItem;

                Guid newInvfisherID = (Guid)row["ID"];

                // SelectionChanged can fire again for the same row; re-retrieving it would replace
                // the in-memory fisher and drop unsaved edits.
                if (currentInvfisher == null || currentInvfisher.ID != newInvfisherID)
                {
                    // fetch new data row
                    SemInvfisher f;
                    SemDataSet.InvFishersRow r;
                    if (invfisherBll.Retrieve(newInvfisherID, out f, out r))
                    {
                        // set new current fisher
                        currentInvfisherRow = r;
                        currentInvfisher = f;
                        currentInvfisher.PropertyChanged += new PropertyChangedEventHandler(currentInvfisher_PropertyChanged);

                        invFisherEditCtrl.CurrentFisher = currentInvfisher;
                    }
                }
            }
        }

        /// <summary>
        /// Sets toolbar, grid and region list for browsing (false) or editing (true). Editing locks
        /// the grid and region list so the user cannot switch to another fisher with unsaved
        /// edits. Sealed surveys return early with all toolbar buttons off, whatever the mode.
        /// </summary>
        private void EnableChooserControls(bool editingMode)
        {
            // keep things disabled if survey in SEALED mode
            if (survey.SurveyStatusID == ComSurveyStatus.SEALED_ID)
            {
                grdInvfishers.ForeColor = SystemColors.GrayText;

                toolStripBtnNew.Enabled = false;
                toolStripBtnSave.Enabled = false;
                toolStripBtnUndo.Enabled = false;
                toolStripBtnDelete.Enabled = false;

                return;
            }

            if (editingMode)
            {
                grdInvfishers.Enabled = false;
                grdInvfishers.ForeColor = SystemColors.GrayText;

                toolStripBtnNew.Enabled = false;
                toolStripBtnSave.Enabled = true;
                toolStripBtnUndo.Enabled = true;

                cbRegions.Enabled = false;
            }
            else
            {
                grdInvfishers.Enabled = true;
                grdInvfishers.ForeColor = SystemColors.ControlText;

                toolStripBtnNew.Enabled = true;
                toolStripBtnSave.Enabled = false;
                toolStripBtnUndo.Enabled = false;

                cbRegions.Enabled = true;
            }

            if (grdInvfishers.Rows.Count > 0)
            {
                toolStripBtnDelete.Enabled = true;
            }
            else
            {
                toolStripBtnDelete.Enabled = false;
            }
        }

        private void currentInvfisher_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (currentInvfisherRow != null)
            {
                if (e.PropertyName == "Name")
                {
                    // The entity's Name is copied into the grid row straight away so the list
                    // shows the name while it is typed.
                    currentInvfisherRow.Name = currentInvfisher.Name;
                    UpdateSelection();
                }

                // Any property change (also one in the activities, catches or preservation
                // methods) puts the form in editing mode, which enables Save and Undo.
                EnableChooserControls(true);
            }
        }

        private void cbRegions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (invfishersView != null)
            {
                string sortingExpr = "SurveyID= '" + surveyID.ToString() + "'";

                // An empty Guid as the selected region means all regions, so only the survey
                // filter applies.
                if (!cbRegions.SelectedValue.Equals(new Guid()))
                {
                    sortingExpr = sortingExpr + " AND RegionID= '" + cbRegions.SelectedValue.ToString() + "'";
                }

                invfishersView.RowFilter = sortingExpr;
            }
        }

        private void toolStripBtnNew_Click(object sender, EventArgs e)
        {
            SemInvfisher f;
            SemDataSet.InvFishersRow r;

            if (invfisherBll.Create(surveyID, (Guid)cbRegions.SelectedValue, out f, out r))
            {
                // change to editing mode
                grdInvfishers.ClearSelection();
                EnableChooserControls(true);
                invFisherEditCtrl.Enabled = true;

                // forward new directly to the edit ctrl
                this.currentInvfisher = f;
                this.currentInvfisherRow = r;
                currentInvfisher.PropertyChanged += new PropertyChangedEventHandler(currentInvfisher_PropertyChanged);

                invFisherEditCtrl.CurrentFisher = currentInvfisher;

                // Opens a new fisher on the first tab of the edit control.
                invFisherEditCtrl.SelectTab(0);
                UpdateSelection();
            }
        }

        private void toolStripBtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Returns true only when the edit control's check, the business validation and the store
        /// all succeed. The close handler relies on this to decide whether to cancel closing.
        /// </summary>
        private bool Save()
        {
            bool result = false;

            // check if everything is valid
            if (invFisherEditCtrl.ValidateCurrentFisher())
            {
                string msg;
                if (invfisherBll.Validate(currentInvfisher, out msg))
                {
                    // save!
                    if (invfisherBll.Save(currentInvfisher))
                    {
                        // update the grid row
                        currentInvfisherRow.Name = currentInvfisher.Name;
                        currentInvfisherRow.RegionID = currentInvfisher.RegionID;
                        // The grid shows the number of the fisher's household.
                        SemDataSet.HouseholdsRow household = semDataSource.DataSet.Households.FindByID(currentInvfisher.HouseholdID);
                        if (household != null)
                        {
                            currentInvfisherRow["HouseholdNo"] = household["HouseholdNo"];
                            currentInvfisherRow["HouseholdCode"] = household["HouseholdCode"];
                        }
                        EnableChooserControls(false);

                        UpdateSelection();

                        // Only when a specific region is chosen is the combo moved to the saved
                        // fisher's region, so the fisher stays visible if its region changed.
                        // With all regions chosen the filter is left alone.
                        if (!cbRegions.SelectedValue.Equals(new Guid()))
                        {
                            cbRegions.SelectedValue = currentInvfisher.RegionID;
                        }

                        result = true;
                    }
                }
            }

            return result;
        }

        private void toolStripBtnUndo_Click(object sender, EventArgs e)
        {
            // check if the operation was confirmed
            if (MessageBox.Show(this, Strings.EditSemInvfishersForm_Undo_Warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // An Added fisher has nothing stored to revert to, so a blank one is created and given
            // the old ID so that the existing grid row and currentInvfisherRow still match it.
            if (currentInvfisher.ObjectState == DataObjectState.Added)
            {
                SemInvfisher f;

                if (invfisherBll.Create(surveyID, (Guid)cbRegions.SelectedValue, out f))
                {
                    f.ID = currentInvfisher.ID;
                    currentInvfisher = f;

                    currentInvfisherRow.Name = "";
                    currentInvfisher.PropertyChanged += new PropertyChangedEventHandler(currentInvfisher_PropertyChanged);
                    invFisherEditCtrl.CurrentFisher = currentInvfisher;
                }
            }
            else
            {
                SemInvfisher f;

                // simply revert to last retrieved entity
                if (invfisherBll.Retrieve(currentInvfisher.ID, out f))
                {
                    currentInvfisher = f;
                    currentInvfisherRow.Name = currentInvfisher.Name;
                    currentInvfisher.PropertyChanged += new PropertyChangedEventHandler(currentInvfisher_PropertyChanged);
                    invFisherEditCtrl.CurrentFisher = currentInvfisher;
                    EnableChooserControls(false);
                }
            }
        }

        private void toolStripBtnDelete_Click(object sender, EventArgs e)
        {
            // check if the operation was confirmed
            if (MessageBox.Show(this, Strings.EditSemInvfishersForm_Deletion_Warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            if (currentInvfisher != null && invfisherBll.Delete(currentInvfisher))
            {
                // select last row
                if (grdInvfishers.SelectedRows.Count == 0 && grdInvfishers.Rows.Count > 0)
                {
                    grdInvfishers.Rows[grdInvfishers.Rows.Count - 1].Selected = true;
                    grdInvfishers.FirstDisplayedScrollingRowIndex = grdInvfishers.Rows.Count - 1;
                }

                // disable if there are no fishers left
                if (grdInvfishers.Rows.Count == 0)
                {
                    // The deleted fisher is no longer edited, so closing does not ask to save it.
                    currentInvfisher = null;
                    invFisherEditCtrl.Enabled = false;
                }

                EnableChooserControls(false);
            }
        }

        private void EditSemInvfishersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sealed surveys cannot be edited, so there is nothing to ask about on close.
            if (survey.SurveyStatusID != ComSurveyStatus.SEALED_ID)
            {
                // display warning message if there are unsaved changes

                if (currentInvfisher != null && currentInvfisher.ObjectState != DataObjectState.Unchanged)
                {
                    DialogResult res = MessageBox.Show(this, Strings.EditSemInvfishersForm_Not_Saved_Warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.Yes)
                    {
                        // A failed save cancels the close so the edits stay on screen.
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (res == DialogResult.No && currentInvfisher.ObjectState == DataObjectState.Added)
                    {
                        // Answering No drops a fisher that was never stored from the dataset
                        // table; a stored one keeps its row, whose name is read again when the
                        // editor is next opened.
                        SemDataSet.InvFishersRow r = semDataSource.DataSet.InvFishers.FindByID(currentInvfisher.ID);
                        if (r != null)
                        {
                            semDataSource.DataSet.InvFishers.Rows.Remove(r);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the grids' current selection.
        /// Makes sure that the grid sets its selection to the current entity
        /// </summary>
        private void UpdateSelection()
        {
            if (currentInvfisherRow != null)
            {
                foreach (DataGridViewRow r in grdInvfishers.Rows)
                {
                    DataRowView rv = (DataRowView)r.DataBoundItem;
                    if (rv["ID"].Equals(currentInvfisherRow["ID"]))
                    {
                        int rnum = grdInvfishers.Rows.IndexOf(r);
                        grdInvfishers.Rows[rnum].Selected = true;
                        grdInvfishers.FirstDisplayedScrollingRowIndex = rnum;
                    }
                }
            }
        }
    }
}
