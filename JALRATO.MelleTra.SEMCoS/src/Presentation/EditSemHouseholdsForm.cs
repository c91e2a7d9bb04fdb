/*
 * Hosts a dockable editor for the households of one survey. A region combo filters a read-only
 * grid of dataset rows, and the selected row's household entity is loaded through SemHouseholdBll
 * into the embedded HouseholdEditCtrl. The form keeps the edited entity and its dataset row side
 * by side, and copies entity changes into the row by hand so the grid follows edits before they
 * are saved. Any reported change puts the chooser into editing mode, which locks the grid and
 * region combo until Save or Undo returns it to browsing. A sealed survey keeps all four toolbar
 * buttons disabled, and closing with unsaved changes asks whether to save or discard them.
 */
using System;
using System.Collections.Generic;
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
    public partial class EditSemHouseholdsForm : DockContent
    {
        /// <summary>
        /// Shared dataset that the region view, the household view and both BLL objects read.
        /// </summary>
        private SemDataSource semDataSource;
        private SemHouseholdBll householdBll;

        private Guid surveyID;
        /// <summary>
        /// Only passed on to householdEditCtrl.Initialize; the grid filter follows the region combo
        /// instead.
        /// </summary>
        private Guid regionID;
        /// <summary>
        /// Stays null until the constructor builds it, and the region handler checks for that.
        /// </summary>
        private System.Data.DataView householdsView;
        /// <summary>
        /// Entity being edited; it stays current until another row is selected, a household is
        /// created, or Undo replaces it.
        /// </summary>
        private SemHousehold currentHousehold;
        /// <summary>
        /// Dataset row shown in the grid for currentHousehold; it is updated by hand because the
        /// entity and the row are separate objects.
        /// </summary>
        private SemDataSet.HouseholdsRow currentHouseholdRow;
        /// <summary>
        /// Its status decides whether the toolbar buttons can be enabled at all.
        /// </summary>
        private SemSurvey survey;

        public EditSemHouseholdsForm(SemDataSource semDataSource, Guid surveyID, Guid regionID)
        {
            this.semDataSource = semDataSource;
            this.surveyID = surveyID;
            this.regionID = regionID;

            this.householdBll = new SemHouseholdBll(semDataSource);

            // starts paining form
            InitializeComponent();

            // get the survey
            SemSurveyBll surveyBll = new SemSurveyBll(semDataSource);
            // Survey may be null here; the tab title only changes when it is found.
            survey = surveyBll.Retrieve(surveyID);
            if (survey != null)
            {
                // set title
                TabText = this.Text + " - " + survey.Name;
            }

            // fill region list
            System.Data.DataView dv = new DataView(this.semDataSource.DataSet.Regions);
            dv.RowFilter = "SurveyID= '" + surveyID.ToString() + "'";
            // Binding the combo raises SelectedIndexChanged, but the handler skips it because
            // householdsView is still null, so the grid's first filter is the survey-only one set
            // below.
            this.cbRegions.DataSource = dv;
            this.cbRegions.DisplayMember = "Name";
            this.cbRegions.ValueMember = "ID";
            // When the view's rows change (Edit Regions), the combo shows again the choice its
            // currency manager holds.
            dv.ListChanged += delegate { if (!cbRegions.IsDisposed) cbRegions.SelectedIndex = cbRegions.BindingContext[dv].Position; };

            // initialize page (before the grid is filled, which selects the first household)
            householdEditCtrl.Initialize(semDataSource, surveyID, regionID);

            // fill household grid            
            this.householdsView = new DataView(semDataSource.DataSet.Households);
            this.grdHouseholds.ReadOnly = true;
            this.householdsView.RowFilter = "SurveyID= '" + surveyID.ToString() + "'";
            // Columns are added by hand so that only number and name show; the grid is read-only
            // because edits go through householdEditCtrl.
            this.grdHouseholds.AutoGenerateColumns = false;
            this.grdHouseholds.DataSource = householdsView;

            this.grdHouseholds.Columns.Add("HouseholdNo", Strings.General_No);
            this.grdHouseholds.Columns["HouseholdNo"].DataPropertyName = "HouseholdNo";
            this.grdHouseholds.Columns["HouseholdNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            this.grdHouseholds.Columns.Add("Name", Strings.General_Name);
            this.grdHouseholds.Columns["Name"].DataPropertyName = "Name";
            this.grdHouseholds.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


            // Starts in browsing mode; this reads the survey status, so the survey must already be
            // loaded.
            this.EnableChooserControls(false);

            // With an empty grid no SelectionChanged supplies a household, so the editor stays
            // disabled until New enables it.
            if (grdHouseholds.Rows.Count == 0)
            {
                householdEditCtrl.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the household behind the selected grid row into the editor.
        /// </summary>
        private void grdHouseholds_SelectionChanged(object sender, EventArgs e)
        {
            if (grdHouseholds.SelectedRows.Count > 0)
            {
                // MultiSelect is off, so the first selected row is the only one.
                DataRowView row = (DataRowView)grdHouseholds.SelectedRows[0].DataBoundItem;

                Guid newHouseholdID = (Guid)row["ID"];

                // Reselecting the row already being edited, as UpdateSelection does, skips the
                // fetch, so unsaved edits in currentHousehold are not replaced by stored data.
                if (currentHousehold == null || currentHousehold.ID != newHouseholdID)
                {
                    // fetch new data row
                    SemHousehold h;
                    SemDataSet.HouseholdsRow r;
                    // If the retrieve fails, the previous household stays current.
                    if (householdBll.Retrieve(newHouseholdID, out h, out r))
                    {
                        // set new current household
                        currentHouseholdRow = r;
                        currentHousehold = h;
                        currentHousehold.PropertyChanged += new PropertyChangedEventHandler(currentHousehold_PropertyChanged);

                        householdEditCtrl.CurrentHousehold = currentHousehold;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the chooser between browsing (false) and editing (true) mode; a sealed survey
        /// overrides both.
        /// </summary>
        private void EnableChooserControls(bool editingMode)
        {
            // keep things disabled if survey in SEALED mode
            if (survey.SurveyStatusID == ComSurveyStatus.SEALED_ID)
            {
                // Sealed: the grid stays usable but greyed, the region combo is left as is, and
                // the Delete rule below is skipped.
                grdHouseholds.ForeColor = SystemColors.GrayText;

                toolStripBtnNew.Enabled = false;
                toolStripBtnSave.Enabled = false;
                toolStripBtnUndo.Enabled = false;
                toolStripBtnDelete.Enabled = false;

                return;
            }

            if (editingMode)
            {
                grdHouseholds.Enabled = false;
                grdHouseholds.ForeColor = SystemColors.GrayText;

                toolStripBtnNew.Enabled = false;
                toolStripBtnSave.Enabled = true;
                toolStripBtnUndo.Enabled = true;

                cbRegions.Enabled = false;
            }
            else
            {
                grdHouseholds.Enabled = true;
                grdHouseholds.ForeColor = SystemColors.ControlText;

                toolStripBtnNew.Enabled = true;
                toolStripBtnSave.Enabled = false;
                toolStripBtnUndo.Enabled = false;

                cbRegions.Enabled = true;
            }

            // In both modes, Delete depends only on whether the grid has rows.
            if (grdHouseholds.Rows.Count > 0)
            {
                toolStripBtnDelete.Enabled = true;
            }
            else
            {
                toolStripBtnDelete.Enabled = false;
            }
        }

        private void currentHousehold_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (currentHouseholdRow != null)
            {
                // Copying the name into the dataset row lets the grid show it before saving.
                if (e.PropertyName == "IntervieweeName")
                {
                    currentHouseholdRow.Name = currentHousehold.IntervieweeName;
                    UpdateSelection();
                }

                if (e.PropertyName == "Code")
                {
                    UpdateSelection();
                }

                // Every reported property change enters editing mode, not only the two above.
                EnableChooserControls(true);
            }
        }

        /// <summary>
        /// Refilters the grid for the chosen region.
        /// </summary>
        private void cbRegions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (householdsView != null)
            {
                string sortingExpr = "SurveyID= '" + surveyID.ToString() + "'";

                // An empty-Guid selection shows the whole survey, e.g. filter "SurveyID= '<id>'";
                // any other value appends " AND RegionID= '<region>'".
                if (!cbRegions.SelectedValue.Equals(new Guid()))
                {
                    sortingExpr = sortingExpr + " AND RegionID= '" + cbRegions.SelectedValue.ToString() + "'";
                }

                householdsView.RowFilter = sortingExpr;
            }
        }

        private void toolStripBtnNew_Click(object sender, EventArgs e)
        {
            SemHousehold h;
            SemDataSet.HouseholdsRow r;

            // The new household takes whatever Guid value the region combo currently holds.
            if (householdBll.Create(surveyID, (Guid)cbRegions.SelectedValue, out h, out r))
            {
                // change to editing mode
                grdHouseholds.ClearSelection();
                EnableChooserControls(true);
                // The editor may have been disabled earlier by an empty grid.
                householdEditCtrl.Enabled = true;

                // forward new directly to the edit ctrl
                this.currentHousehold = h;
                this.currentHouseholdRow = r;
                currentHousehold.PropertyChanged += new PropertyChangedEventHandler(currentHousehold_PropertyChanged);

                householdEditCtrl.CurrentHousehold = currentHousehold;

                householdEditCtrl.SelectTab(0);
                // currentHousehold is set before this call, so the SelectionChanged raised by
                // selecting the new row sees a matching ID and does not refetch.
                UpdateSelection();
            }
        }

        private void toolStripBtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Returns true only when all three checks pass in order: the control's field validation,
        /// the business validation and the store; any failure leaves editing mode on.
        /// </summary>
        private bool Save()
        {
            bool result = false;

            // check if everything is valid
            if (householdEditCtrl.ValidateCurrentHousehold())
            {
                string msg;
                if (householdBll.Validate(currentHousehold, out msg))
                {
                    // save!
                    if (householdBll.Save(currentHousehold))
                    {
                        // update the grid row
                        currentHouseholdRow.Name = currentHousehold.IntervieweeName;
                        currentHouseholdRow.RegionID = currentHousehold.RegionID;
                        try
                        {
                            // HouseholdNo is numeric: Code "0042" gives 42, while a non-numeric
                            // code such as "A7" throws, is caught, and the old number stays.
                            currentHouseholdRow.HouseholdNo = int.Parse(currentHousehold.Code);
                        }
                        catch { }
                        currentHouseholdRow.HouseholdCode = currentHousehold.Code;
                        EnableChooserControls(false);

                        UpdateSelection();

                        // When a single region is shown, the combo moves to the household's saved
                        // region, which refilters the grid so the saved household stays listed.
                        if (!cbRegions.SelectedValue.Equals(new Guid()))
                        {
                            cbRegions.SelectedValue = currentHousehold.RegionID;
                        }

                        result = true;
                    }
                }
            }

            // FormClosing uses this result to decide whether to cancel.
            return result;
        }

        private void toolStripBtnUndo_Click(object sender, EventArgs e)
        {
            // check if the operation was confirmed
            if (MessageBox.Show(this, Strings.EditSemHouseholdsForm_Undo_Warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            // A never-saved household has no stored version. Undo replaces it with a fresh blank
            // one that keeps the old ID, so it still matches the same dataset row, and clears that
            // row's name; editing mode stays on.
            if (currentHousehold.ObjectState == DataObjectState.Added)
            {
                SemHousehold h;                
                
                if (householdBll.Create(surveyID, (Guid)cbRegions.SelectedValue, out h))
                {
                    h.ID = currentHousehold.ID;
                    currentHousehold = h;

                    currentHouseholdRow.Name = "";
                    currentHousehold.PropertyChanged += new PropertyChangedEventHandler(currentHousehold_PropertyChanged);
                    householdEditCtrl.CurrentHousehold = currentHousehold;
                }
            }
            else
            {
                SemHousehold h;

                // simply revert to last retrieved entity
                if (householdBll.Retrieve(currentHousehold.ID, out h))
                {
                    currentHousehold = h;
                    currentHouseholdRow.Name = currentHousehold.IntervieweeName;
                    currentHousehold.PropertyChanged += new PropertyChangedEventHandler(currentHousehold_PropertyChanged);
                    householdEditCtrl.CurrentHousehold = currentHousehold;
                    EnableChooserControls(false);
                }
            }
        }

        private void toolStripBtnDelete_Click(object sender, EventArgs e)
        {
            // check if the operation was confirmed
            if (MessageBox.Show(this, Strings.EditSemHouseholdsForm_Deletion_Warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            if (currentHousehold != null && householdBll.Delete(currentHousehold))
            {
                // select last row
                if (grdHouseholds.SelectedRows.Count == 0 && grdHouseholds.Rows.Count > 0)
                {
                    // If no row is left selected after the delete, the last row is selected and
                    // scrolled into view; this raises SelectionChanged, which loads that
                    // household.
                    grdHouseholds.Rows[grdHouseholds.Rows.Count - 1].Selected = true;
                    grdHouseholds.FirstDisplayedScrollingRowIndex = grdHouseholds.Rows.Count - 1;
                }

                // disable if there are no households left
                if (grdHouseholds.Rows.Count == 0)
                {
                    householdEditCtrl.Enabled = false;
                }

                // Returns to browsing and re-evaluates Delete for the new row count.
                EnableChooserControls(false);
            }
        }

        private void EditSemHouseholdsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sealed surveys cannot be edited, so there is nothing to ask about.
            if (survey.SurveyStatusID != ComSurveyStatus.SEALED_ID)
            {
                // display warning message if there are unsaved changes

                if (currentHousehold != null && currentHousehold.ObjectState != DataObjectState.Unchanged)
                {
                    DialogResult res = MessageBox.Show(this , Strings.EditSemHouseholdsForm_Not_Saved_Warning,  Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.Yes)
                    {
                        // A failed save cancels the close so the data can be corrected.
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (res == DialogResult.No)
                    {
                        // Answering No discards the changes: a new household's row is removed from
                        // the dataset table, a stored household's grid row gets its stored name back.
                        if (currentHousehold.ObjectState == DataObjectState.Added)
                        {
                            // Removing the table row also drops it from householdsView and the
                            // grid.
                            SemDataSet.HouseholdsRow r = semDataSource.DataSet.Households.FindByID(currentHousehold.ID);
                            semDataSource.DataSet.Households.Rows.Remove(r);
                        }
                        else
                        {
                            SemHousehold h;
                            if (currentHouseholdRow != null && householdBll.Retrieve(currentHousehold.ID, out h))
                            {
                                currentHouseholdRow.Name = h.IntervieweeName;
                            }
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
            // Selects every grid row whose bound ID matches the current row and scrolls it to the
            // top. If the view filters that row out, nothing is selected.
            if (currentHouseholdRow != null)
            {
                foreach (DataGridViewRow r in grdHouseholds.Rows)
                {
                    DataRowView rv = (DataRowView)r.DataBoundItem;
                    if (rv["ID"] == currentHouseholdRow["ID"])
                    {
                        int rnum = grdHouseholds.Rows.IndexOf(r);
                        grdHouseholds.Rows[rnum].Selected = true;
                        grdHouseholds.FirstDisplayedScrollingRowIndex = rnum;                        
                    }
                }
            }
        }
    }
}
