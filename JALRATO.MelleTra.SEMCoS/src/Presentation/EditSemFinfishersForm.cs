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
    public partial class EditSemFinfishersForm : DockContent
    {
        private SemDataSource semDataSource;
        private SemFinfisherBll finfisherBll;

        private Guid surveyID;
        private Guid regionID;
        private System.Data.DataView finfishersView;
        /// <summary>
        /// currentFinfisher is the entity being edited and currentFinfisherRow is its row in the
        /// shared dataset; every handler replaces them together.
        /// </summary>
        private SemFinfisher currentFinfisher;
        private SemDataSet.FinFishersRow currentFinfisherRow;
        private SemSurvey survey;

        /// <summary>
        /// The survey and region IDs are passed on to the edit control and used in every row
        /// filter; the survey must be found, since its status is read below.
        /// </summary>
        public EditSemFinfishersForm(SemDataSource semDataSource, Guid surveyID, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.surveyID = surveyID;
            this.regionID = regionID;

            this.finfisherBll = new SemFinfisherBll(semDataSource);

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

            // initialize page (before the grid is filled, which selects the first finfisher)
            finfisherEditCtrl.Initialize(semDataSource, surveyID, regionID);

            // fill finfisher grid
            this.finfishersView = new DataView(semDataSource.DataSet.FinFishers);
            // The grid only chooses a finfisher; all edits go through finfisherEditCtrl.
            this.grdFinfishers.ReadOnly = true;
            this.finfishersView.RowFilter = "SurveyID= '" + surveyID.ToString() + "'";
            this.grdFinfishers.AutoGenerateColumns = false;
            // The view is shared with cbRegions_SelectedIndexChanged, which rewrites its RowFilter
            // to narrow the grid by region.
            this.grdFinfishers.DataSource = finfishersView;

            this.grdFinfishers.Columns.Add("HouseholdNo", Strings.General_No);
            this.grdFinfishers.Columns["HouseholdNo"].DataPropertyName = "HouseholdNo";
            this.grdFinfishers.Columns["HouseholdNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            this.grdFinfishers.Columns.Add("Name", Strings.General_Name);
            this.grdFinfishers.Columns["Name"].DataPropertyName = "Name";
            this.grdFinfishers.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


            this.EnableChooserControls(false);

            // With no finfishers there is nothing to edit until New is pressed.
            if (grdFinfishers.Rows.Count == 0)
            {
                finfisherEditCtrl.Enabled = false;
            }
        }

        private void grdFinfishers_SelectionChanged(object sender, EventArgs e)
        {
            if (grdFinfishers.SelectedRows.Count > 0)
            {
                DataRowView row = (DataRowView)grdFinfishers.SelectedRows[0].DataBoundItem;

                Guid newFinfisherID = (Guid)row["ID"];

                // SelectionChanged can fire again for the same row; re-retrieving it would replace
                // the in-memory finfisher and drop unsaved edits.
                if (currentFinfisher == null || currentFinfisher.ID != newFinfisherID)
                {
                    // fetch new data row
                    SemFinfisher f;
                    SemDataSet.FinFishersRow r;
                    if (finfisherBll.Retrieve(newFinfisherID, out f, out r))
                    {
                        // set new current finfisher
                        currentFinfisherRow = r;
                        currentFinfisher = f;
                        currentFinfisher.PropertyChanged += new PropertyChangedEventHandler(currentFinfisher_PropertyChanged);

                        finfisherEditCtrl.CurrentFisher = currentFinfisher;
                    }
                }
            }
        }

        /// <summary>
        /// Sets toolbar, grid and region list for browsing (false) or editing (true). Editing locks
        /// the grid and region list so the user cannot switch to another finfisher with unsaved
        /// edits. Sealed surveys return early with all toolbar buttons off, whatever the mode.
        /// </summary>
        private void EnableChooserControls(bool editingMode)
        {
            // keep things disabled if survey in SEALED mode
            if (survey.SurveyStatusID == ComSurveyStatus.SEALED_ID)
            {
                grdFinfishers.ForeColor = SystemColors.GrayText;

                toolStripBtnNew.Enabled = false;
                toolStripBtnSave.Enabled = false;
                toolStripBtnUndo.Enabled = false;
                toolStripBtnDelete.Enabled = false;

                return;
            }

            if (editingMode)
            {
                grdFinfishers.Enabled = false;
                grdFinfishers.ForeColor = SystemColors.GrayText;

                toolStripBtnNew.Enabled = false;
                toolStripBtnSave.Enabled = true;
                toolStripBtnUndo.Enabled = true;

                cbRegions.Enabled = false;
            }
            else
            {
                grdFinfishers.Enabled = true;
                grdFinfishers.ForeColor = SystemColors.ControlText;

                toolStripBtnNew.Enabled = true;
                toolStripBtnSave.Enabled = false;
                toolStripBtnUndo.Enabled = false;

                cbRegions.Enabled = true;
            }

            if (grdFinfishers.Rows.Count > 0)
            {
                toolStripBtnDelete.Enabled = true;
            }
            else
            {
                toolStripBtnDelete.Enabled = false;
            }
        }

        private void currentFinfisher_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (currentFinfisherRow != null)
            {
                if (e.PropertyName == "Name")
                {
                    // The entity's Name is copied into the grid row straight away so the list
                    // shows the name while it is typed.
                    currentFinfisherRow.Name = currentFinfisher.Name;
                    UpdateSelection();
                }

                // Any property change puts the form in editing mode, which enables Save and Undo.
                EnableChooserControls(true);
            }
        }

        private void cbRegions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (finfishersView != null)
            {
                string sortingExpr = "SurveyID= '" + surveyID.ToString() + "'";

                // An empty Guid as the selected region means all regions, so only the survey
                // filter applies.
                if (!cbRegions.SelectedValue.Equals(new Guid()))
                {
                    sortingExpr = sortingExpr + " AND RegionID= '" + cbRegions.SelectedValue.ToString() + "'";
                }

                finfishersView.RowFilter = sortingExpr;
            }
        }

        private void toolStripBtnNew_Click(object sender, EventArgs e)
        {
            SemFinfisher f;
            SemDataSet.FinFishersRow r;

            if (finfisherBll.Create(surveyID, (Guid)cbRegions.SelectedValue, out f, out r))
            {
                // change to editing mode
                grdFinfishers.ClearSelection();
                EnableChooserControls(true);
                finfisherEditCtrl.Enabled = true;

                // forward new directly to the edit ctrl
                this.currentFinfisher = f;
                this.currentFinfisherRow = r;
                currentFinfisher.PropertyChanged += new PropertyChangedEventHandler(currentFinfisher_PropertyChanged);

                finfisherEditCtrl.CurrentFisher = currentFinfisher;

                // Opens a new finfisher on the first tab of the edit control.
                finfisherEditCtrl.SelectTab(0);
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
            if (finfisherEditCtrl.ValidateCurrentFisher())
            {
                string msg;
                if (finfisherBll.Validate(currentFinfisher, out msg))
                {
                    // save!
                    if (finfisherBll.Save(currentFinfisher))
                    {
                        // update the grid row
                        currentFinfisherRow.Name = currentFinfisher.Name;
                        currentFinfisherRow.RegionID = currentFinfisher.RegionID;
                        // The grid shows the number of the fisher's household.
                        SemDataSet.HouseholdsRow household = semDataSource.DataSet.Households.FindByID(currentFinfisher.HouseholdID);
                        if (household != null)
                        {
                            currentFinfisherRow["HouseholdNo"] = household["HouseholdNo"];
                            currentFinfisherRow["HouseholdCode"] = household["HouseholdCode"];
                        }
                        EnableChooserControls(false);

                        UpdateSelection();

                        // Only when a specific region is chosen is the combo moved to the saved
                        // finfisher's region, so the finfisher stays visible if its region
                        // changed. With all regions chosen the filter is left alone.
                        if (!cbRegions.SelectedValue.Equals(new Guid()))
                        {
                            cbRegions.SelectedValue = currentFinfisher.RegionID;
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
            if (MessageBox.Show(this, Strings.EditSemFinfishersForm_Undo_Warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // An Added finfisher has nothing stored to revert to, so a blank one is created and
            // given the old ID so that the existing grid row and currentFinfisherRow still match
            // it.
            if (currentFinfisher.ObjectState == DataObjectState.Added)
            {
                SemFinfisher f;

                if (finfisherBll.Create(surveyID, (Guid)cbRegions.SelectedValue, out f))
                {
                    f.ID = currentFinfisher.ID;
                    currentFinfisher = f;

                    currentFinfisherRow.Name = "";
                    currentFinfisher.PropertyChanged += new PropertyChangedEventHandler(currentFinfisher_PropertyChanged);
                    finfisherEditCtrl.CurrentFisher = currentFinfisher;
                }
            }
            else
            {
                SemFinfisher f;

                // simply revert to last retrieved entity
                if (finfisherBll.Retrieve(currentFinfisher.ID, out f))
                {
                    currentFinfisher = f;
                    currentFinfisherRow.Name = currentFinfisher.Name;
                    currentFinfisher.PropertyChanged += new PropertyChangedEventHandler(currentFinfisher_PropertyChanged);
                    finfisherEditCtrl.CurrentFisher = currentFinfisher;
                    EnableChooserControls(false);
                }
            }
        }

        private void toolStripBtnDelete_Click(object sender, EventArgs e)
        {
            // check if the operation was confirmed
            if (MessageBox.Show(this, Strings.EditSemFinfishersForm_Deletion_Warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            if (currentFinfisher != null && finfisherBll.Delete(currentFinfisher))
            {
                // select last row
                if (grdFinfishers.SelectedRows.Count == 0 && grdFinfishers.Rows.Count > 0)
                {
                    grdFinfishers.Rows[grdFinfishers.Rows.Count - 1].Selected = true;
                    grdFinfishers.FirstDisplayedScrollingRowIndex = grdFinfishers.Rows.Count - 1;
                }

                // disable if there are no finfishers left
                if (grdFinfishers.Rows.Count == 0)
                {
                    // The deleted finfisher is no longer edited, so closing does not ask to save it.
                    currentFinfisher = null;
                    finfisherEditCtrl.Enabled = false;
                }

                EnableChooserControls(false);
            }
        }

        private void EditSemFinfishersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sealed surveys cannot be edited, so there is nothing to ask about on close.
            if (survey.SurveyStatusID != ComSurveyStatus.SEALED_ID)
            {
                // display warning message if there are unsaved changes

                if (currentFinfisher != null && currentFinfisher.ObjectState != DataObjectState.Unchanged)
                {
                    DialogResult res = MessageBox.Show(this, Strings.EditSemFinfishersForm_Not_Saved_Warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.Yes)
                    {
                        // A failed save cancels the close so the edits stay on screen.
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (res == DialogResult.No && currentFinfisher.ObjectState == DataObjectState.Added)
                    {
                        // Answering No drops a finfisher that was never stored from the dataset
                        // table; a stored one keeps its row, whose name is read again when the
                        // editor is next opened.
                        SemDataSet.FinFishersRow r = semDataSource.DataSet.FinFishers.FindByID(currentFinfisher.ID);
                        if (r != null)
                        {
                            semDataSource.DataSet.FinFishers.Rows.Remove(r);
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
            if (currentFinfisherRow != null)
            {
                foreach (DataGridViewRow r in grdFinfishers.Rows)
                {
                    DataRowView rv = (DataRowView)r.DataBoundItem;
                    if (rv["ID"].Equals(currentFinfisherRow["ID"]))
                    {
                        int rnum = grdFinfishers.Rows.IndexOf(r);
                        grdFinfishers.Rows[rnum].Selected = true;
                        grdFinfishers.FirstDisplayedScrollingRowIndex = rnum;
                    }
                }
            }
        }
    }
}
