/*
 * Holds the fishery, fishing-technique and validation logic of the finfisher editor. Event
 * handlers turn checkbox and list choices into entities on currentFisher.FinfisherDetails, and
 * validators check currentFisher and the input controls, marking each failing control through
 * errorProvider1. Removals from the technique collections follow one rule: an item not in the
 * Added state is first put in the collection's DeletedItems, while a newly added one is simply
 * dropped. The loadingOtherTechniques flag must be raised while LoadOtherTechniques sets check
 * marks, so that the ItemCheck handler does not copy them back into the model. ValidateFishery and
 * ValidateCurrentFisher each end with one message box when any check fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.SEMCoS.Presentation.Controls;

namespace JALRATO.MelleTra.SEMCoS
{
    public partial class FinfisherEditCtrl : UserControl
    {
        /// <summary>
        /// Returns the fishery inputs to their start state: habitat boxes unchecked, numeric inputs
        /// at zero and the first frequency period selected.
        /// </summary>
        private void ResetFisheryControls()
        {
            chkFisheryCoastal.Checked = false;
            chkFisheryLagoon.Checked = false;
            chkFisheryMangrove.Checked = false;
            chkFisheryOuter.Checked = false;

            txtFreqVisits.Text = 0;
            cbFreqPeriods.SelectedIndex = 0;
            txtMonthsPerYear.Text = 0;
            txtHoursPerTrip.Text = 0;
            // Without this, markers left by the last ValidateFishery call would stay beside fields
            // that have just been zeroed.
            ResetFisheryError();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetFisheryControls();
        }

        private void FinfisherEditCtrl_Load(object sender, EventArgs e)
        {
            // Starts the control with no fishery row shown as selected.
            dgvFisheries.ClearSelection();
        }

        /// <summary>
        /// Opens a modal category editor for the other preservation methods, backed by a BLL over
        /// the shared semDataSource, and then refreshes the data set from the source.
        /// </summary>
        private void EditPreservationMethods()
        {
            EditCategoriesForm<SemOtherPreservationMethod> form =
                new EditCategoriesForm<SemOtherPreservationMethod>(
                    new SemOtherPreservationMethodBll(semDataSource));
            form.Title = Strings.FinfisherEditCtrl_Title_Edit_Preservation_Methods;
            form.NameLabelText = Strings.FinfisherEditCtrl_Label_Method_Name;
            // The using block disposes the form once the modal dialog returns, even if ShowDialog
            // throws.
            using (form) form.ShowDialog(this);

            // Re-reads Other_Preservation_Methods whatever the dialog result was, so controls
            // bound to that table show methods added, renamed or removed in the editor.
            SemOtherPreservationMethodDal.Retrieve(semDataSource.SourceName,
                semDataSource.DataSet.Other_Preservation_Methods);
        }

        /// <summary>
        /// Both edit buttons share one routine, so both places show the same editor and refresh.
        /// </summary>
        private void btnEditPreservationMethods1_Click(object sender, EventArgs e)
        {
            EditPreservationMethods();
        }

        private void btnEditPreservationMethods2_Click(object sender, EventArgs e)
        {
            EditPreservationMethods();
        }

        /// <summary>
        /// Builds one technique combination from the comb checkboxes and appends it to the details'
        /// TechniqueCombinations. Each flag is stored as 1 or 0, not as a bool. The list is not
        /// searched for an equal combination before the add.
        /// </summary>
        private void btnAddCombination_Click(object sender, EventArgs e)
        {
            SemFinfisherTechniqueCombination combination =
                new SemFinfisherTechniqueCombination();

            // Links the combination to its detail record, so currentFisher and its
            // FinfisherDetails must be set before the button is clicked.
            combination.DetailID = currentFisher.FinfisherDetails.ID;

            if (chkCombHandlining.Checked) combination.Handlining = 1;
            else combination.Handlining = 0;
            if (chkCombCastnetting.Checked) combination.Castnetting = 1;
            else combination.Castnetting = 0;
            if (chkCombSpearDiving.Checked) combination.SpearDiving = 1;
            else combination.SpearDiving = 0;
            if (chkCombTrolling.Checked) combination.Trolling = 1;
            else combination.Trolling = 0;
            if (chkCombGillnetting.Checked) combination.Gillnetting = 1;
            else combination.Gillnetting = 0;
            if (chkCombSpearWalking.Checked) combination.SpearWalking = 1;
            else combination.SpearWalking = 0;
            if (chkCombSpearCanoe.Checked) combination.SpearCanoe = 1;
            else combination.SpearCanoe = 0;
            if (chkCombDeepBottomHandlining.Checked) combination.DeepBottomHandlining = 1;
            else combination.DeepBottomHandlining = 0;
            // The checked rows of lbxCombOtherTechniques become child links only when the
            // other-techniques box is checked. Otherwise the list is ignored and no children are
            // made.
            if (chkCombOtherTechniques.Checked)
            {
                combination.OtherTechniques = 1;
                foreach (DataRowView row in lbxCombOtherTechniques.CheckedItems)
                {
                    SemFinfisherTechniqueCombinationOther comOther = new SemFinfisherTechniqueCombinationOther();
                    comOther.SemFinfisherTechniqueCombinationCombinationID = combination.ID;
                    // Each checked item is a DataRowView whose "ID" column must hold a Guid, or
                    // the unboxing cast throws.
                    comOther.SemFinfisherTechniqueCombinationTechniqueID = (Guid)row["ID"];
                    combination.CombinationOtherTechniques.Add(comOther);
                }
            }
            else combination.OtherTechniques = 0;

            currentFisher.FinfisherDetails.TechniqueCombinations.Add(combination);
        }

        /// <summary>
        /// Removes the selected combination. With no selection, or a selected item of another type,
        /// the as-cast gives null and nothing happens. A combination that was not newly added is
        /// recorded in DeletedItems before it leaves the list.
        /// </summary>
        private void btnDeleteCombination_Click(object sender, EventArgs e)
        {
            SemFinfisherTechniqueCombination combination =
                lbxCombTechniques.SelectedItem as SemFinfisherTechniqueCombination;
            if (combination != null)
            {
                if (combination.ObjectState != DataObjectState.Added)
                {
                    currentFisher.FinfisherDetails.TechniqueCombinations.DeletedItems.Add(combination);
                }
                currentFisher.FinfisherDetails.TechniqueCombinations.Remove(combination);
            }
        }

        /// <summary>
        /// Sets the check marks of lbxOtherTechniques from the other techniques stored on the
        /// current fisher's details.
        /// </summary>
        public void LoadOtherTechniques()
        {
            // SetItemChecked raises ItemCheck. This flag makes lbxOtherTechniques_ItemCheck return
            // at once; without it, each mark set here would add another SemFinfisherTechniqueOther
            // to the model.
            loadingOtherTechniques = true;

            lbxOtherTechniques.SelectedIndex = -1;

            // All marks are cleared first, so techniques of a previously loaded fisher do not stay
            // checked.
            for (int i = 0; i < lbxOtherTechniques.Items.Count; i++)
            {
                lbxOtherTechniques.SetItemChecked(i, false);
            }

            // Every list row whose ID equals a stored TechniqueID is checked. A stored technique
            // with no matching row is skipped without notice. Example: 2 stored techniques and 5
            // rows give 10 comparisons and 2 marks.
            foreach (SemFinfisherTechniqueOther other in currentFisher.FinfisherDetails.OtherTechniques)
            {
                for (int i = 0; i < lbxOtherTechniques.Items.Count; i++)
                {
                    DataRowView view = (DataRowView)lbxOtherTechniques.Items[i];
                    if ((Guid)view["ID"] == other.TechniqueID)
                    {
                        lbxOtherTechniques.SetItemChecked(i, true);
                    }
                }
            }

            // Lowering the flag again lets user clicks reach the model.
            loadingOtherTechniques = false;
        }

        /// <summary>
        /// Clears the five markers that ValidateFishery can set.
        /// </summary>
        public void ResetFisheryError()
        {
            errorProvider1.SetError(chkFisheryMangrove, "");
            errorProvider1.SetError(txtFreqVisits, "");
            errorProvider1.SetError(cbFreqPeriods, "");
            errorProvider1.SetError(txtMonthsPerYear, "");
            errorProvider1.SetError(txtHoursPerTrip, "");
        }

        /// <summary>
        /// Checks a fishery before it is accepted. Code and ID come from the fishery argument,
        /// while frequency, period, months and hours are read from the input controls. Every check
        /// runs and either sets or clears its own marker, so calling again after a correction
        /// removes the old markers.
        /// </summary>
        public bool ValidateFishery(SemFinfisherFishery fishery)
        {
            bool valid = true;

            // An empty Code means no habitat was chosen. Both habitat errors are shown on
            // chkFisheryMangrove. Code must not be null here.
            if (fishery.Code.Length == 0)
            {
                errorProvider1.SetError(chkFisheryMangrove,
                    Strings.FinfisherEditCtrl_Error_No_Habitat);
                valid = false;
            }
            else
            {
                bool exists = false;
                // A duplicate is another fishery with the same Code but a different ID; the ID
                // test lets an edited fishery match itself. Example: if fishery X with code C is
                // being edited, only X has C and no error is set; a new fishery with code C while
                // X exists gets the existing-habitat error.
                foreach (SemFinfisherFishery grid in currentFisher.FinfisherFisheries)
                {
                    if (grid.Code == fishery.Code && grid.ID != fishery.ID)
                    {
                        exists = true;
                        break;
                    }
                }
                if (exists)
                {
                    errorProvider1.SetError(chkFisheryMangrove,
                        Strings.FinfisherEditCtrl_Error_Existing_Habitat);
                    valid = false;
                }
                else
                {
                    errorProvider1.SetError(chkFisheryMangrove,
                        "");
                }
            }
            // A frequency of zero counts as missing.
            if (txtFreqVisits.Text == 0)
            {
                errorProvider1.SetError(txtFreqVisits,
                    Strings.FinfisherEditCtrl_Error_No_Freq_Value);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(txtFreqVisits,
                    "");
            }

            // No selection and the never-fishing period are both rejected. The short-circuit on
            // null keeps the Guid cast from running on null, and any non-null value must be a
            // boxed Guid.
            if (cbFreqPeriods.SelectedValue == null ||
                (Guid)cbFreqPeriods.SelectedValue == SemPeriod.FISHING_NEVER_ID)
            {
                errorProvider1.SetError(cbFreqPeriods,
                    Strings.FinfisherEditCtrl_Error_No_Freq_Value);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(cbFreqPeriods,
                    "");
            }

            if (txtMonthsPerYear.Text == 0)
            {
                errorProvider1.SetError(txtMonthsPerYear,
                    Strings.FinfisherEditCtrl_Error_No_Months_Value);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(txtMonthsPerYear,
                    "");
            }
            if (txtHoursPerTrip.Text == 0)
            {
                errorProvider1.SetError(txtHoursPerTrip,
                    Strings.FinfisherEditCtrl_Error_No_Hours_Value);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(txtHoursPerTrip,
                    "");
            }

            // One message box covers all failed checks; the markers show which fields they are.
            if (!valid)
            {
                MessageBox.Show(
                    this,
                    Strings.General_Error_Correct_Data,
                    Strings.General_Validation_Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            return valid;
        }

        /// <summary>
        /// Runs every check on the current fisher, marks each failing control and returns false if
        /// any fails. It switches to the tab of the highest-priority failure: general first, then
        /// details part 1, then details part 3.
        /// </summary>
        public bool ValidateCurrentFisher()
        {
            bool valid = true;
            TabPage selTab = null;
            TabPage selDetailTab = null;

            // Fills an empty FisheryID from cbFisheries before the checks run; an ID that is
            // already set is left alone.
            if (currentFisher.FinfisherDetails.FisheryID == Guid.Empty &&
                cbFisheries.SelectedValue != null)
            {
                currentFisher.FinfisherDetails.FisheryID = (Guid)cbFisheries.SelectedValue;
            }

            // ValidateChildren() runs the controls' own validation and pushes a pending edit into the
            // bound fisher (the toolbar's Save button takes no focus); its failure sets valid to
            // false but never picks a tab to show.
            if (!ValidateChildren())
            {
                valid = false;
            }

            // The non-short-circuit | makes every validator run, so every failing control gets its
            // marker in one pass. With || the validators after the first failure would be skipped,
            // and their controls would keep stale markers.
            if (!ValidateFisheryGrid() |
                !ValidateGender() |
                !ValidateName() |
                !ValidateAge() |
                !ValidateRegion() |
                !ValidateSurveyor()
                )
            {
                valid = false;
                // General fields have the highest priority for choosing the tab to show.
                selTab = tabGeneral;
            }
            if (!ValidateBoatUse() |
                !ValidateFishingDayPeriod())
            {
                valid = false;
                // Details part 1 is chosen only when no general field failed.
                if (selTab == null)
                {
                    selTab = tabDetails;
                    selDetailTab = tabPart1;
                }
            }
            // The catch grid on details part 3 has the lowest priority.
            if (!ValidateDetailCatch())
            {
                valid = false;
                if (selTab == null)
                {
                    selTab = tabDetails;
                    selDetailTab = tabPart3;
                }
            }

            // Example: an empty name and a catch row without a vernacular give selTab = tabGeneral
            // and selDetailTab = null. tabParts then shows General, and tabDetailParts keeps its
            // current page.
            if (!valid)
            {
                if (selTab != null)
                {
                    tabParts.SelectedTab = selTab;
                }
                if (selDetailTab != null)
                {
                    tabDetailParts.SelectedTab = selDetailTab;
                }

                MessageBox.Show(
                    this,
                    Strings.General_Error_Correct_Data,
                    Strings.General_Validation_Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            return valid;
        }

        /// <summary>
        /// Clears the markers of the nine controls that the per-field validators below can set.
        /// </summary>
        private void ResetErrors()
        {
            errorProvider1.SetError(dgvFisheries, "");
            errorProvider1.SetError(genderCtrl, "");
            errorProvider1.SetError(txtName, "");
            errorProvider1.SetError(ageYearCtrl, "");
            errorProvider1.SetError(cbRegions, "");
            errorProvider1.SetError(cbSurveyors, "");
            errorProvider1.SetError(asnBoatUse, "");
            errorProvider1.SetError(dayNightCtrl, "");
            errorProvider1.SetError(dataGridDetailedCatch, "");
        }

        /// <summary>
        /// At least one fishery row must be present in the grid.
        /// </summary>
        private bool ValidateFisheryGrid()
        {
            bool valid = true;
            if (dgvFisheries.RowCount == 0)
            {
                errorProvider1.SetError(dgvFisheries, Strings.FinfisherEditCtrl_Error_No_Fishery);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(dgvFisheries, "");
            }
            return valid;
        }

        /// <summary>
        /// The region is read from currentFisher, with Guid.Empty meaning none, but the marker goes
        /// on the cbRegions combo.
        /// </summary>
        private bool ValidateRegion()
        {
            bool valid = true;
            if (currentFisher.RegionID == Guid.Empty)
            {
                errorProvider1.SetError(cbRegions, Strings.FinfisherEditCtrl_Error_No_Place);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(cbRegions, "");
            }
            return valid;
        }

        /// <summary>
        /// A null Gender means no gender has been chosen.
        /// </summary>
        private bool ValidateGender()
        {
            bool valid = true;
            if (currentFisher.Gender == null)
            {
                errorProvider1.SetError(genderCtrl, Strings.FinfisherEditCtrl_Error_No_Gender);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(genderCtrl, "");
            }
            return valid;
        }

        /// <summary>
        /// An age of zero counts as not entered.
        /// </summary>
        private bool ValidateAge()
        {
            bool valid = true;
            if (currentFisher.Age == 0)
            {
                errorProvider1.SetError(ageYearCtrl, Strings.FinfisherEditCtrl_Error_No_Age);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(ageYearCtrl, "");
            }
            return valid;
        }

        /// <summary>
        /// The name is read from the text box rather than from currentFisher. Only an empty string
        /// fails, so a name of spaces passes.
        /// </summary>
        private bool ValidateName()
        {
            bool valid = true;
            if (txtName.Text.Length == 0)
            {
                errorProvider1.SetError(txtName, Strings.FinfisherEditCtrl_Error_No_Name);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(txtName, "");
            }
            return valid;
        }

        /// <summary>
        /// As with the region, the surveyor is read as an ID from currentFisher and marked on its
        /// combo.
        /// </summary>
        private bool ValidateSurveyor()
        {
            bool valid = true;
            if (currentFisher.SurveyorID == Guid.Empty)
            {
                errorProvider1.SetError(cbSurveyors, Strings.FinfisherEditCtrl_Error_No_Surveyor);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(cbSurveyors, "");
            }
            return valid;
        }

        /// <summary>
        /// A null BoatUse means no boat-use answer was given.
        /// </summary>
        private bool ValidateBoatUse()
        {
            bool valid = true;
            if (currentFisher.FinfisherDetails.BoatUse == null)
            {
                errorProvider1.SetError(asnBoatUse, Strings.FinfisherEditCtrl_Error_No_Boat_Use);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(asnBoatUse, "");
            }
            return valid;
        }

        /// <summary>
        /// A null FishingDayPeriod means neither day nor night was chosen.
        /// </summary>
        private bool ValidateFishingDayPeriod()
        {
            bool valid = true;
            if (currentFisher.FinfisherDetails.FishingDayPeriod == null)
            {
                errorProvider1.SetError(dayNightCtrl,
                    Strings.FinfisherEditCtrl_Error_No_Day_Period);
                valid = false;
            }
            else
            {
                errorProvider1.SetError(dayNightCtrl, "");
            }
            return valid;
        }

        /// <summary>
        /// Fails if any catch row lacks a vernacular name, and sets one marker for the whole grid.
        /// The loop does not stop at the first bad row, and an empty catch list is valid.
        /// </summary>
        private bool ValidateDetailCatch()
        {
            bool valid = true;
            foreach (SemFinfisherDetailCatch catchItem in
                currentFisher.FinfisherDetails.FinfisherDetailCatch)
            {
                if (catchItem.FinfishVernacularID == Guid.Empty)
                {
                    valid = false;
                }
            }
            if (!valid)
            {
                errorProvider1.SetError(dataGridDetailedCatch,
                    Strings.FinfisherEditCtrl_Error_No_Vernacular);
            }
            else
            {
                errorProvider1.SetError(dataGridDetailedCatch, "");
            }
            return valid;
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so e.NewValue gives the state to apply;
        /// CheckedItems would still show the old one.
        /// </summary>
        private void lbxOtherTechniques_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (loadingOtherTechniques) return;

            DataRowView view = (DataRowView)lbxOtherTechniques.Items[e.Index];
            if (e.NewValue == CheckState.Checked)
            {
                // A checked item adds a new technique link for the current detail record.
                SemFinfisherTechniqueOther other = new SemFinfisherTechniqueOther();
                other.SemFinfisherTechniqueDetailID = currentFisher.FinfisherDetails.ID;
                other.TechniqueID = (Guid)view["ID"];
                currentFisher.FinfisherDetails.OtherTechniques.Add(other);
            }
            else
            {
                // The loop runs backward so that Remove does not shift entries not yet visited.
                // Every entry with this TechniqueID is removed, including duplicates.
                for (int i = currentFisher.FinfisherDetails.OtherTechniques.Count - 1; i >= 0; i--)
                {
                    SemFinfisherTechniqueOther other = currentFisher.FinfisherDetails.OtherTechniques[i];
                    if (other.TechniqueID == (Guid)view["ID"])
                    {
                        if (other.ObjectState != DataObjectState.Added)
                        {
                            currentFisher.FinfisherDetails.OtherTechniques.DeletedItems.Add(other);
                        }
                        currentFisher.FinfisherDetails.OtherTechniques.Remove(other);
                    }
                }
            }
        }

        /// <summary>
        /// Unchecking a primary technique disables and unchecks its combination box, so
        /// btnAddCombination cannot record a technique the fisher does not use. Checking it only
        /// enables the box and does not check it. The eight handlers below follow the same pattern.
        /// </summary>
        private void chkHandlining_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHandlining.Checked)
            {
                chkCombHandlining.Enabled = true;
            }
            else
            {
                chkCombHandlining.Enabled = false;
                chkCombHandlining.Checked = false;
            }
        }
        private void chkCastNetting_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCastNetting.Checked)
            {
                chkCombCastnetting.Enabled = true;
            }
            else
            {
                chkCombCastnetting.Enabled = false;
                chkCombCastnetting.Checked = false;
            }
        }
        private void chkSpearDiving_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpearDiving.Checked)
            {
                chkCombSpearDiving.Enabled = true;
            }
            else
            {
                chkCombSpearDiving.Enabled = false;
                chkCombSpearDiving.Checked = false;
            }
        }
        private void chkTrolling_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTrolling.Checked)
            {
                chkCombTrolling.Enabled = true;
            }
            else
            {
                chkCombTrolling.Enabled = false;
                chkCombTrolling.Checked = false;
            }
        }
        private void chkGillnetting_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGillnetting.Checked)
            {
                chkCombGillnetting.Enabled = true;
            }
            else
            {
                chkCombGillnetting.Enabled = false;
                chkCombGillnetting.Checked = false;
            }
        }
        private void chkSpearWalking_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpearWalking.Checked)
            {
                chkCombSpearWalking.Enabled = true;
            }
            else
            {
                chkCombSpearWalking.Enabled = false;
                chkCombSpearWalking.Checked = false;
            }
        }
        private void chkSpearCanoe_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpearCanoe.Checked)
            {
                chkCombSpearCanoe.Enabled = true;
            }
            else
            {
                chkCombSpearCanoe.Enabled = false;
                chkCombSpearCanoe.Checked = false;
            }
        }
        private void chkDeepBottomHandlining_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDeepBottomHandlining.Checked)
            {
                chkCombDeepBottomHandlining.Enabled = true;
            }
            else
            {
                chkCombDeepBottomHandlining.Enabled = false;
                chkCombDeepBottomHandlining.Checked = false;
            }
        }
        private void chkOtherTechniques_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOtherTechniques.Checked)
            {
                chkCombOtherTechniques.Enabled = true;
            }
            else
            {
                chkCombOtherTechniques.Enabled = false;
                chkCombOtherTechniques.Checked = false;
            }
        }
        /// <summary>
        /// Sets all nine combination boxes at once from their primary technique boxes. It clears
        /// every combination mark, including those on boxes that stay enabled.
        /// </summary>
        private void EnableTechniques()
        {
            chkCombHandlining.Enabled = chkHandlining.Checked;
            chkCombHandlining.Checked = false;

            chkCombCastnetting.Enabled = chkCastNetting.Checked;
            chkCombCastnetting.Checked = false;

            chkCombSpearDiving.Enabled = chkSpearDiving.Checked;
            chkCombSpearDiving.Checked = false;

            chkCombTrolling.Enabled = chkTrolling.Checked;
            chkCombTrolling.Checked = false;

            chkCombGillnetting.Enabled = chkGillnetting.Checked;
            chkCombGillnetting.Checked = false;

            chkCombSpearWalking.Enabled = chkSpearWalking.Checked;
            chkCombSpearWalking.Checked = false;

            chkCombSpearCanoe.Enabled = chkSpearCanoe.Checked;
            chkCombSpearCanoe.Checked = false;

            chkCombDeepBottomHandlining.Enabled = chkDeepBottomHandlining.Checked;
            chkCombDeepBottomHandlining.Checked = false;

            chkCombOtherTechniques.Enabled = chkOtherTechniques.Checked;
            chkCombOtherTechniques.Checked = false;
        }

        private void btnEditRegions_Click(object sender, EventArgs e)
        {
            // The region editor is shown as a modal dialog with no owner window, and it is
            // disposed when it closes.
            EditComRegionsForm regionForm = new EditComRegionsForm(semDataSource);
            using (regionForm) regionForm.ShowDialog();

            // After regions are edited, the survey is read again (into the field, so the catch
            // coefficients are current), marked Modified and saved even if none of its own fields
            // changed; a missing survey is skipped.
            SemSurveyBll semSurveyBll = new SemSurveyBll(semDataSource);
            survey = semSurveyBll.Retrieve(surveyID);
            if (survey != null)
            {
                survey.ObjectState = DataObjectState.Modified;
                semSurveyBll.Save(survey);
            }

            // Reloads only this survey's regions into the data set so cbRegions reflects the
            // edits, and reads the finfisher's region into it again.
            ComRegionDal.RetrieveSurveyRegions(semDataSource.SourceName,
                surveyID, semDataSource.DataSet.Regions);
            cbRegions.DataBindings["SelectedValue"].ReadValue();
        }

        /// <summary>
        /// Disposes the components container of the designer-made parts only on explicit disposal,
        /// not from a finaliser, and then lets the base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
