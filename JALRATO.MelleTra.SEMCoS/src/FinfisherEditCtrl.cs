/*
 * Edits one finfisher survey record: household, surveyor, region and survey date, fishing
 * techniques and their combinations, preservation methods, sales, two catch grids and a list of
 * fisheries. Initialize has to run first, because it stores the data source, region and survey,
 * loads the survey, and fills the lists from sorted or filtered DataViews over the shared data
 * set. Assigning CurrentFisher then makes the record and its details the single item of two
 * binding sources, copies the survey's coefficients into both catch objects, and rebinds the
 * fishery and combination lists. Fisheries are typed into the controls under the grid, and Add and
 * Update copy those controls into a SemFinfisherFishery and pass it to ValidateFishery before the
 * list changes. Each category edit button opens a dialog and afterwards reloads the matching data
 * set table, which the views read from.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;


using JALRATO.MelleTra.SEMCoS.Presentation.Controls;
using JALRATO.MelleTra.ToolBox.Controls;


namespace JALRATO.MelleTra.SEMCoS
{
    public partial class FinfisherEditCtrl : UserControl
    {
        /// <summary>
        /// The record being edited, set only through CurrentFisher; the checkbox handlers that read
        /// its details expect a record to have been assigned.
        /// </summary>
        SemFinfisher currentFisher;
        /// <summary>
        /// Given to Initialize; its DataSet tables back every view, and its SourceName is passed to
        /// the reloads after the edit dialogs.
        /// </summary>
        JALRATO.MelleTra.SEMCoS.Plugin.SemDataSource semDataSource;
        /// <summary>
        /// Loaded in Initialize; the CurrentFisher setter reads its finfish coefficients, so
        /// Initialize must run before a record is assigned.
        /// </summary>
        SemSurvey survey;
        /// <summary>
        /// Region given to Initialize; it scopes the places and vernaculars dialogs, their reloads
        /// and the detailed catch grid.
        /// </summary>
        Guid regionID;
        /// <summary>
        /// Survey given to Initialize; used in the row filters for households and regions.
        /// </summary>
        Guid surveyID;

        /// <summary>
        /// Views over the data set tables that are kept for the lifetime of the control, so a table
        /// reloaded after an edit dialog reaches the bound lists through them.
        /// </summary>
        DataView regionsView;
        DataView surveyorsView;
        DataView householdsView;
        DataView otherTechniquesView;
        /// <summary>
        /// Two views over the same preservation-method table give the two combo boxes separate
        /// currency managers, so picking a method in one does not move the other.
        /// </summary>
        DataView otherPreservationMethodsView1;
        DataView otherPreservationMethodsView2;
        DataView marketPlaceView;
        DataView periodsView;

        IContainer components;
        TabControl tabParts;
        TabPage tabDetails;
        TabPage tabGeneral;
        Panel pnlGeneral;
        HeaderGroupBox hgpSurvey;
        Label lblHouseholdCode;
        Label lblRegion;
        ComboBox cbRegions;
        Label lblSurveyor;
        ComboBox cbSurveyors;
        Button btnEditRegions;
        Button btnEditSurveyors;
        Label lblDateOfSurvey;
        DateTimePicker dtpSurvey;
        HeaderGroupBox hgpPersonInterviewed;
        GenderCtrl genderCtrl;
        AgeYearCtrl ageYearCtrl;
        TextBox txtName;
        Label lblName;
        /// <summary>
        /// Holds the current fisher as its only item; the household, surveyor and region combo
        /// boxes bind to it.
        /// </summary>
        BindingSource semFinfisherBindingSource;
        TabControl tabDetailParts;
        TabPage tabPart1;
        TabPage tabPart2;
        Panel pnlPart1;
        TabPage tabPart3;
        TabPage tabPart4;
        Panel pnlPart2;
        Panel pnlPart3;
        Panel pnlPart4;
        /// <summary>
        /// Holds the current fisher's details as its only item.
        /// </summary>
        BindingSource semFinfisherDetailBindingSource;
        HeaderGroupBox hgpFishingTechniques;
        CheckBox chkOtherTechniques;
        CheckBox chkDeepBottomHandlining;
        CheckBox chkSpearCanoe;
        CheckBox chkSpearWalking;
        CheckBox chkGillnetting;
        CheckBox chkTrolling;
        CheckBox chkSpearDiving;
        CheckBox chkCastNetting;
        CheckBox chkHandlining;
        HeaderGroupBox hgpMainHabitat;
        HeaderGroupBox hgpCombinationTechniques;
        CheckBox chkMoreThanOneTechnique;
        CheckBox checkBox1;
        CheckBox chkCombDeepBottomHandlining;
        CheckBox chkCombSpearCanoe;
        CheckBox chkCombSpearWalking;
        CheckBox chkCombGillnetting;
        CheckBox chkCombTrolling;
        CheckBox chkCombSpearDiving;
        CheckBox chkCombCastnetting;
        CheckBox chkCombHandlining;
        Panel pnlCombTechniques;
        CheckBox chkCombOtherTechniques;
        HeaderGroupBox hgpAverageCatch;
        HeaderGroupBox hgpCatchComposition;
        HeaderGroupBox hgpPreservationMethods;
        HeaderGroupBox hgpSales;
        Label label1;
        CheckBox chkSellOutsideCommunity;
        CheckBox chkSellWithinCommunity;
        Label lblWhereSellFish;
        CheckBox chkNoPreservationMethod;
        Button btnEditSalePlaces;
        ComboBox cbSalePlaces;
        CheckBox chkRestaurants;
        CheckBox chkAgents;
        CheckBox chkMarket;
        CheckBox chkShops;
        CheckBox chkIndividuals;
        Label label2;
        Panel pnlSellFish;
        CheckBox chkSellFish;
        AlwaysSometimesNeverCtrl asnPreservationIce;
        Panel pnlPreservationMethods;
        Label lblPreservationDrying;
        Label lblPreservationSmoking;
        Label lblPreservationFreezing;
        Label lblPreservationRefrigeration;
        Label lblPreservationIce;
        Label lblAlwaysSometimesNever;
        AlwaysSometimesNeverCtrl asnPreservationDrying;
        AlwaysSometimesNeverCtrl asnPreservationOther1;
        AlwaysSometimesNeverCtrl asnPreservationSmoking;
        AlwaysSometimesNeverCtrl asnPreservationFreezing;
        AlwaysSometimesNeverCtrl asnPreservationRefrigeration;
        AlwaysSometimesNeverCtrl asnPreservationOther2;
        Label lblPreservationOtherMethods;
        Label lblUseBoat;
        ComboBox cbFisheries;
        Label lblMainHabitat;
        AlwaysSometimesNeverCtrl asnBoatUse;
        Label label3;
        DayNightCtrl dayNightCtrl;
        DataGridAverageCatch dataGridAverageCatch;
        DataGridDetailedCatch dataGridDetailedCatch;
        HeaderGroupBox hgpFishedAreas;
        CheckBox chkAreaPelagic;
        CheckBox chkAreaMangrove;
        CheckBox chkAreaOuter;
        CheckBox chkAreaLagoon;
        CheckBox chkAreaCoastal;
        HeaderGroupBox hgpFishingTrips;
        HeaderGroupBox hgpComments;
        Label label6;
        DoubleTextBox txtHoursPerTrip;
        Label label5;
        ComboBox cbFreqPeriods;
        DoubleTextBox txtFreqVisits;
        Label label4;
        CheckBox chkFisheryOuter;
        CheckBox chkFisheryMangrove;
        CheckBox chkFisheryCoastal;
        CheckBox chkFisheryLagoon;
        DoubleTextBox txtMonthsPerYear;
        DataGridView dgvFisheries;
        TextBox txtComments;
        Button btnDelete;
        Button btnUpdate;
        Button btnAdd;
        ComboBox cbHouseholds;
        CheckedListBox lbxOtherTechniques;
        CheckedListBox lbxCombOtherTechniques;
        Button btnEditTechniques;
        ListBox lbxCombTechniques;
        Button btnAddCombination;
        ComboBox cbPreservationOther2;
        ComboBox cbPreservationOther1;
        Button btnEditPreservationMethods2;
        Button btnEditPreservationMethods1;
        Button btnEditPlaces;
        Label label7;
        /// <summary>
        /// The three fishery text boxes are bound to this source in the constructor.
        /// </summary>
        BindingSource semFinfisherFisheryBindingSource;
        Button btnEditVernaculars;
        Button btnReset;
        Button btnDeleteCombination;
        ErrorProvider errorProvider1;
        /// <summary>
        /// Grid columns whose DataPropertyName is set in SetFisheriesGridDataSource just before the
        /// fisheries are bound.
        /// </summary>
        DataGridViewCheckBoxColumn AreaCoast;
        DataGridViewCheckBoxColumn AreaLagoon;
        DataGridViewCheckBoxColumn AreaOuter;
        DataGridViewCheckBoxColumn AreaMangrove;
        DataGridViewTextBoxColumn FreqTripValue;
        DataGridViewComboBoxColumn FreqTripPeriod;
        DataGridViewTextBoxColumn TimeSpentFishing;
        DataGridViewTextBoxColumn FishingMonths;

        /// <summary>
        /// Hidden from the designer's property grid and never serialized by the designer, because
        /// the record can only be set at run time.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SemFinfisher CurrentFisher
        {
            get { return currentFisher; }
            set
            {
                // A null assignment is ignored and the previous record stays on screen.
                if (value != null)
                {
                    currentFisher = value;

                    // The source keeps exactly one item: the first assignment adds it and later
                    // ones replace index 0, so controls bound to the source always show the
                    // current fisher.
                    if (semFinfisherBindingSource.Count > 0)
                        semFinfisherBindingSource[0] = currentFisher;
                    else
                        semFinfisherBindingSource.Add(currentFisher);

                    if (semFinfisherDetailBindingSource.Count > 0)
                        semFinfisherDetailBindingSource[0] = currentFisher.FinfisherDetails;
                    else
                        semFinfisherDetailBindingSource.Add(currentFisher.FinfisherDetails);

                    // The grid is rebound here because it points at the previous record's fishery
                    // list.
                    SetFisheriesGridDataSource();
                    
                    // Both catch objects get the survey's coefficients before they are handed to
                    // the grids, so the grids work with this survey's values.
                    currentFisher.FinfisherDetails.FinfisherAvgCatch.FinfishCoeffA = survey.FinfishCoeffA;
                    currentFisher.FinfisherDetails.FinfisherAvgCatch.FinfishCoeffB = survey.FinfishCoeffB;
                    currentFisher.FinfisherDetails.FinfisherDetailCatch.FinfishCoeffA = survey.FinfishCoeffA;
                    currentFisher.FinfisherDetails.FinfisherDetailCatch.FinfishCoeffB = survey.FinfishCoeffB;

                    dataGridAverageCatch.FinfishCatch = currentFisher.FinfisherDetails.FinfisherAvgCatch;
                    dataGridDetailedCatch.FinfishCatch = currentFisher.FinfisherDetails.FinfisherDetailCatch;

                    // The items were replaced in place, so the bound controls are told to read all
                    // values again; false means the property list itself is unchanged.
                    semFinfisherBindingSource.ResetBindings(false);
                    semFinfisherDetailBindingSource.ResetBindings(false);

                    // The combo lists this fisher's own fisheries, and its SelectedValue is bound
                    // below to the details' FisheryID.
                    cbFisheries.DataSource = currentFisher.FinfisherFisheries;
                    dgvFisheries.ClearSelection();
                    cbFisheries.DisplayMember = "DisplayName";
                    cbFisheries.ValueMember = "ID";
                    // Each assignment adds a SelectedValue binding, and WinForms rejects a second
                    // binding on the same property, so the one from the previous record is removed
                    // first.
                    if (cbFisheries.DataBindings.Count > 0)
                        cbFisheries.DataBindings.RemoveAt(0);
                    // The value is written back when the combo validates, and an empty selection
                    // is stored as Guid.Empty.
                    cbFisheries.DataBindings.Add("SelectedValue", currentFisher.FinfisherDetails, "FisheryID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

                    lbxCombTechniques.DataSource = currentFisher.FinfisherDetails.TechniqueCombinations;
                    lbxCombTechniques.DisplayMember = "DisplayName";
                    lbxCombTechniques.ValueMember = "ID";

                    // Runs after the combination list is bound; the sales panel is updated last,
                    // and it clears every sales input when chkSellFish is unchecked.
                    LoadOtherTechniques();

                    ResetErrors();
                    ResetFisheryControls();
                    EnableTechniques();
                    
                    UpdateSalesPanel();
                }
            }
        }

        //Checks if tab control index would exceed the tab count
        public void SelectTab(int index)
        {
            // Indexes outside the tab range are ignored without error; with two tabs, only 0 and 1
            // select anything.
            if (index >= 0 && index < tabParts.TabCount)
            {
                tabParts.SelectTab(index);
                if (index == 0)
                {
                    tabDetailParts.SelectTab(0); //always select first tab (general details)
                }
            }
        }

        bool loadingOtherTechniques;

        /// <summary>
        /// InitializeComponent has to run first, since it creates the controls and the designer
        /// bindings that the following lines change.
        /// </summary>
        public FinfisherEditCtrl()
        {
            loadingOtherTechniques = false;
            InitializeComponent();

            // The fishery text boxes are bound in code to the fishery source by property name.
            txtMonthsPerYear.DataBindings.Add("Text", semFinfisherFisheryBindingSource, "FishingMonths");
            txtHoursPerTrip.DataBindings.Add("Text", semFinfisherFisheryBindingSource, "TimeSpentFishing");
            txtFreqVisits.DataBindings.Add("Text", semFinfisherFisheryBindingSource, "FreqTripValue");

            // An unanswered choice goes back to the fisher as null, 0 or Guid.Empty.
            foreach (Control answer in new Control[] { genderCtrl, asnBoatUse, dayNightCtrl, asnPreservationIce,
                asnPreservationRefrigeration, asnPreservationFreezing, asnPreservationSmoking, asnPreservationDrying })
            {
                // Only each control's first binding is changed, so each listed control is expected
                // to carry a binding from the designer.
                answer.DataBindings[0].DataSourceNullValue = null;
            }
            // An unanswered age is stored as 0.
            ageYearCtrl.DataBindings[0].DataSourceNullValue = 0;
            // An empty sale place, as set by UpdateSalesPanel, is stored as Guid.Empty.
            cbSalePlaces.DataBindings[0].DataSourceNullValue = Guid.Empty;

            //"Areas fished" checkboxen are disabled by default
            chkFisheryCoastal.Enabled = false;
            // Each of these is enabled again only by its matching area checkbox handler.
            chkFisheryLagoon.Enabled = false;
            chkFisheryOuter.Enabled = false;
            chkFisheryMangrove.Enabled = false;

            //US and UK use different date formats. Override the format for en-US culture.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "en-US")
            {
                // Month, day and four-digit year joined by slashes; the quotes make the slash
                // literal, so the culture's date separator is not used.
                dtpSurvey.Format = DateTimePickerFormat.Custom;
                dtpSurvey.CustomFormat = "MM'/'dd'/'yyyy";
            }
        }

        /// <summary>
        /// Clears only the grid's control bindings, not its DataSource; with no current fisher the
        /// grid keeps whatever list it had.
        /// </summary>
        void SetFisheriesGridDataSource()
        {
            dgvFisheries.DataBindings.Clear();

            if (currentFisher != null)
            {
                // The column names differ from the fishery properties, for example AreaCoast reads
                // AreaCoastal and AreaOuter reads AreaOuterReef.
                AreaCoast.DataPropertyName = "AreaCoastal";
                AreaLagoon.DataPropertyName = "AreaLagoon";
                AreaOuter.DataPropertyName = "AreaOuterReef";
                AreaMangrove.DataPropertyName = "AreaMangrove";
                FreqTripValue.DataPropertyName = "FreqTripValue";
                FreqTripPeriod.DataPropertyName = "FreqTripPeriodID";
                TimeSpentFishing.DataPropertyName = "TimeSpentFishing";
                FishingMonths.DataPropertyName = "FishingMonths";
                // The columns are mapped before the list is bound, or its rows show empty cells.
                dgvFisheries.DataSource = currentFisher.FinfisherFisheries;
            }
        }

        /// <summary>
        /// Builds every lookup list and adds the combo box bindings, then loads the survey; it has
        /// to be called before CurrentFisher is set.
        /// </summary>
        public void Initialize(JALRATO.MelleTra.SEMCoS.Plugin.SemDataSource semDataSource, Guid surveyID, Guid regionID)
        {
            //set variables
            this.semDataSource = semDataSource;
            this.regionID = regionID;
            this.surveyID = surveyID;

            //survey
            SemSurveyBll bllSemSurvey = new SemSurveyBll(semDataSource);
            // Loaded now because the CurrentFisher setter copies this survey's coefficients into
            // each record.
            survey = bllSemSurvey.Retrieve(surveyID);

            //disable combination techniques controls
            pnlCombTechniques.Enabled = false;

            //households
            householdsView = new DataView(semDataSource.DataSet.Households);
            // Households are limited to this survey and listed by household number.
            householdsView.Sort = "HouseholdNo";
            // The Guid is written as a quoted string and compared with the SurveyID column in the
            // view's filter expression.
            householdsView.RowFilter = "SurveyID= '" + surveyID.ToString() + "'";

            cbHouseholds.DataSource = householdsView;
            cbHouseholds.DisplayMember = "HouseholdNo";
            cbHouseholds.ValueMember = "ID";

            // Binds the selection to HouseholdID on the fisher source; it is written back on
            // validation, and no selection is stored as Guid.Empty.
            cbHouseholds.DataBindings.Add("SelectedValue", semFinfisherBindingSource, "HouseholdID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            //surveyors
            surveyorsView = new DataView(semDataSource.DataSet.Surveyors);
            // Surveyors are not filtered; every surveyor row in the table is listed by name.
            surveyorsView.Sort = "Name";

            cbSurveyors.DataSource = surveyorsView;
            cbSurveyors.DisplayMember = "Name";
            cbSurveyors.ValueMember = "ID";
            cbSurveyors.DataBindings.Add("SelectedValue", semFinfisherBindingSource, "SurveyorID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            //regions
            regionsView = new DataView(semDataSource.DataSet.Regions);
            // Keeps regions of this survey and also drops the row whose ID equals new Guid().
            regionsView.RowFilter = "SurveyID= '" + surveyID.ToString() + "'" + " AND NOT ID = '" + new System.Guid().ToString() + "'";

            cbRegions.DataSource = regionsView;
            cbRegions.DisplayMember = "Name";
            cbRegions.ValueMember = "ID";
            cbRegions.DataBindings.Add("SelectedValue", semFinfisherBindingSource, "RegionID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            //catch userdefined
            dataGridDetailedCatch.Initialize(semDataSource, regionID);

            //other techniques
            otherTechniquesView = new DataView(semDataSource.DataSet.Other_Fishing_Techniques);
            otherTechniquesView.Sort = "Name";

            // Both technique list boxes read the same sorted view.
            lbxOtherTechniques.DataSource = otherTechniquesView;
            lbxOtherTechniques.DisplayMember = "Name";
            lbxOtherTechniques.ValueMember = "ID";

            lbxCombOtherTechniques.DataSource = otherTechniquesView;
            lbxCombOtherTechniques.DisplayMember = "Name";
            lbxCombOtherTechniques.ValueMember = "ID";

            //other preservation methods
            otherPreservationMethodsView1 = new DataView(semDataSource.DataSet.Other_Preservation_Methods);
            otherPreservationMethodsView1.Sort = "Name";

            // A second view over the same table, for the reason given at its field.
            otherPreservationMethodsView2 = new DataView(semDataSource.DataSet.Other_Preservation_Methods);
            otherPreservationMethodsView2.Sort = "Name";

            cbPreservationOther1.DataSource = otherPreservationMethodsView1;
            cbPreservationOther1.DisplayMember = "Name";
            cbPreservationOther1.ValueMember = "ID";

            cbPreservationOther2.DataSource = otherPreservationMethodsView2;
            cbPreservationOther2.DisplayMember = "Name";
            cbPreservationOther2.ValueMember = "ID";

            //marketplaces
            marketPlaceView = new DataView(semDataSource.DataSet.Places);
            // The places view has no filter; btnEditPlaces_Click reloads the table for this
            // region.
            marketPlaceView.Sort = "Name";

            cbSalePlaces.DataSource = marketPlaceView;
            cbSalePlaces.DisplayMember = "Name";
            cbSalePlaces.ValueMember = "ID";

            periodsView = new DataView(semDataSource.DataSet.Periods);
            // Only periods whose Period_Group is 'fishing' are offered, both in cbFreqPeriods and
            // in the grid's period column.
            periodsView.RowFilter = "Period_Group='fishing'";
            periodsView.Sort = "Name";

            cbFreqPeriods.DataSource = periodsView;
            cbFreqPeriods.DisplayMember = "Name";
            cbFreqPeriods.ValueMember = "ID";

            // Turned off so that binding the fisheries list adds no columns beyond the designer's.
            dgvFisheries.AutoGenerateColumns = false;
            DataGridViewComboBoxColumn periodColumn = dgvFisheries.Columns["FreqTripPeriod"] as DataGridViewComboBoxColumn;
            // Cells that show and take back the names of their IDs.
            periodColumn.CellTemplate = new Presentation.Controls.LookupComboBoxCell();
            // The grid's period column turns FreqTripPeriodID values into names through the same
            // filtered periods view.
            periodColumn.DataSource = periodsView;
            periodColumn.DisplayMember = "Name";
            periodColumn.ValueMember = "ID";
        }

        private void dtpSurvey_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the age control's BaseYear equal to the year of the survey date each time the
            // date changes.
            ageYearCtrl.BaseYear = dtpSurvey.Value.Year;
        }

        private void chkMoreThanOneTechnique_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the box disables the combination panel and removes every combination of
            // the current fisher.
            pnlCombTechniques.Enabled = chkMoreThanOneTechnique.Checked;
            if (!chkMoreThanOneTechnique.Checked && currentFisher.FinfisherDetails.TechniqueCombinations.Count > 0)
            {
                foreach (SemFinfisherTechniqueCombination comb in currentFisher.FinfisherDetails.TechniqueCombinations)
                {
                    // Combinations that are not in the Added state are recorded in DeletedItems;
                    // Added ones are only removed by the Clear below.
                    if (comb.ObjectState != DataObjectState.Added)
                    {
                        currentFisher.FinfisherDetails.TechniqueCombinations.DeletedItems.Add(comb);
                    }
                }

                // The list is cleared after the loop, because removing items while enumerating
                // them would break the foreach.
                currentFisher.FinfisherDetails.TechniqueCombinations.Clear();
            }
        }

        private void chkSellFish_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSalesPanel();           
        }

        private void UpdateSalesPanel()
        {
            // Ticking the box only enables the panel; values cleared by an earlier untick are not
            // brought back.
            pnlSellFish.Enabled = chkSellFish.Checked;

            if (!chkSellFish.Checked)
            {
                chkSellOutsideCommunity.Checked = false;
                chkSellWithinCommunity.Checked = false;
                // Index -1 leaves no place selected, and the constructor maps that to Guid.Empty
                // when the value is written back.
                cbSalePlaces.SelectedIndex = -1;

                chkShops.Checked = false;
                chkMarket.Checked = false;
                chkAgents.Checked = false;
                chkIndividuals.Checked = false;
                chkRestaurants.Checked = false;
            }
        }

        private void chkNoPreservationMethod_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking only enables the panel again; the "N" answers set on an earlier tick stay
            // in place.
            pnlPreservationMethods.Enabled = !chkNoPreservationMethod.Checked;

            if (chkNoPreservationMethod.Checked)
            {
                // The five fixed methods are set to the string "N" on the details as well as on
                // their controls; the two "other" methods are set only on their controls.
                currentFisher.FinfisherDetails.PreservationIce = "N";
                currentFisher.FinfisherDetails.PreservationRefrigeration = "N";
                currentFisher.FinfisherDetails.PreservationFreezing = "N";
                currentFisher.FinfisherDetails.PreservationSmoking = "N";
                currentFisher.FinfisherDetails.PreservationDrying = "N";

                asnPreservationIce.Value = 'N';
                asnPreservationRefrigeration.Value = 'N';
                asnPreservationFreezing.Value = 'N';
                asnPreservationSmoking.Value = 'N';
                asnPreservationDrying.Value = 'N';
                asnPreservationOther1.Value = 'N';
                asnPreservationOther2.Value = 'N';
            }
        }

        private void chkAreaCoastal_CheckedChanged(object sender, EventArgs e)
        {
            chkFisheryCoastal.Enabled = chkAreaCoastal.Checked;

            // Ticking or unticking an area unchecks its fishery checkbox, so the fishery choice
            // starts empty when an area becomes available and keeps no area that is not fished.
            chkFisheryCoastal.Checked = false;
        }

        private void chkAreaLagoon_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the coastal area: the fishery checkbox follows the area and is
            // unchecked on every change.
            chkFisheryLagoon.Enabled = chkAreaLagoon.Checked;
            
            chkFisheryLagoon.Checked = false;
        }

        private void chkAreaOuter_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the coastal area, for the outer reef.
            chkFisheryOuter.Enabled = chkAreaOuter.Checked;

            chkFisheryOuter.Checked = false;
        }

        private void chkAreaMangrove_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the coastal area, for mangroves.
            chkFisheryMangrove.Enabled = chkAreaMangrove.Checked;

            chkFisheryMangrove.Checked = false;

        }

        private void btnEditTechniques_Click(object sender, EventArgs e)
        {
            // The dialog is owned by this control and disposed by the using block once ShowDialog
            // returns.
            EditCategoriesForm<SemOtherFishingTechnique> form = new EditCategoriesForm<SemOtherFishingTechnique>(new SemOtherFishingTechniqueBll(semDataSource));
            form.Title = Strings.FinfisherEditCtrl_Title_Edit_Fishing_Techniques;
            form.NameLabelText = Strings.FinfisherEditCtrl_Label_Fishing_Technique_Name;
            using (form) form.ShowDialog(this);

            // The table is reloaded however the dialog closed, so both technique lists pick up any
            // change.
            SemOtherFishingTechniqueDal.Retrieve(semDataSource.SourceName, semDataSource.DataSet.Other_Fishing_Techniques);
        }

        private void btnEditPlaces_Click(object sender, EventArgs e)
        {
            // The places dialog works on this control's region only.
            EditCategoriesForm<SemPlace> form = new EditCategoriesForm<SemPlace>(new SemPlaceBll(semDataSource, regionID));
            form.Title = Strings.FinfisherEditCtrl_Title_Edit_Places;
            form.NameLabelText = Strings.FinfisherEditCtrl_Label_Place_Name;
            using (form) form.ShowDialog(this);

            // Reloads just this region's places into the shared Places table.
            SemPlaceDal.RetrieveRegionPlaces(semDataSource.SourceName, regionID, semDataSource.DataSet.Places);
        }

        private void btnEditVernaculars_Click(object sender, EventArgs e)
        {
            EditCategoriesForm<SemFinfishVernacular> form = new EditCategoriesForm<SemFinfishVernacular>(new SemFinfishVernacularBll(semDataSource, regionID));
            form.Title = Strings.FinfisherEditCtrl_Title_Edit_Species;
            form.NameLabelText = Strings.FinfisherEditCtrl_Label_Species_Name;
            using (form) form.ShowDialog(this);

            // Reloads just this region's vernaculars into the shared table.
            SemFinfishVernacularDal.RetrieveRegionVernaculars(semDataSource.SourceName, regionID, semDataSource.DataSet.Finfish_Vernaculars);
        }

        private void btnEditSurveyors_Click(object sender, EventArgs e)
        {
            EditSemSurveyorsForm form = new EditSemSurveyorsForm(semDataSource);
            // Unlike the other dialogs, this one is shown without an owner window.
            using (form) form.ShowDialog();

            SemSurveyorDal.Retrieve(semDataSource.SourceName, semDataSource.DataSet.Surveyors);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            //create new SemFinfisherFishery
            SemFinfisherFishery fishery = new SemFinfisherFishery();
            // A new fishery is linked to the current fisher through its ID before the input
            // controls are copied into it.
            fishery.FinfisherID = currentFisher.ID;

            UpdateFisheryProperties(fishery);

            //if validation is ok, add the fishery
            if (ValidateFishery(fishery))
            {
                // It is added only when validation passes; if it fails, the inputs keep what was
                // typed so it can be corrected.
                currentFisher.FinfisherFisheries.Add(fishery);
                dgvFisheries.ClearSelection();

                //reset to default values
                ResetFisheryControls();
            }
        }

        /// <summary>
        /// Copies the fishery input controls into the given fishery; Add and Update both use it,
        /// once on a scratch copy and once on the real item.
        /// </summary>
        private void UpdateFisheryProperties(SemFinfisherFishery fishery)
        {
            // The area letters are always added in the order C, L, O, M; coastal and mangrove
            // ticked give flags 1, 0, 0, 1 and Code "CM", and no ticks give an empty Code.
            string code = "";
            if (chkFisheryCoastal.Checked)
            {
                fishery.AreaCoastal = 1;
                code += "C";
            }
            else
            {
                fishery.AreaCoastal = 0;
            }
            if (chkFisheryLagoon.Checked)
            {
                fishery.AreaLagoon = 1;
                code += "L";
            }
            else
            {
                fishery.AreaLagoon = 0;
            }
            if (chkFisheryOuter.Checked)
            {
                fishery.AreaOuterReef = 1;
                code += "O";
            }
            else
            {
                fishery.AreaOuterReef = 0;
            }
            if (chkFisheryMangrove.Checked)
            {
                fishery.AreaMangrove = 1;
                code += "M";
            }
            else
            {
                fishery.AreaMangrove = 0;
            }

            fishery.Code = code;

            // The frequency, months and hours go into the fishery as raw text, exactly as typed.
            fishery.FreqTripValue = txtFreqVisits.Text;
            // The unboxing cast needs a period selected in cbFreqPeriods; a null SelectedValue
            // makes it throw.
            fishery.FreqTripPeriodID = (Guid)cbFreqPeriods.SelectedValue;
            fishery.FishingMonths = txtMonthsPerYear.Text;
            fishery.TimeSpentFishing = txtHoursPerTrip.Text;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Validation runs on a scratch fishery carrying the selected row's ID, so a failed
            // check leaves the selected fishery untouched; only on success are the controls copied
            // into the real item.
            if (dgvFisheries.SelectedRows.Count > 0) 
            {
                //create new SemFinfisherFishery
                SemFinfisherFishery fishery = new SemFinfisherFishery();
                SemFinfisherFishery selectedFishery = dgvFisheries.SelectedRows[0].DataBoundItem as SemFinfisherFishery;
                fishery.ID = selectedFishery.ID;
                UpdateFisheryProperties(fishery);

                //if validation is ok, update the selected fishery
                if (ValidateFishery(fishery))
                {
                    UpdateFisheryProperties(selectedFishery);
                }
            }
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvFisheries.SelectedRows.Count > 0)
            {
                // Only the first selected row is removed, even when several rows are selected.
                dgvFisheries.Rows.RemoveAt(dgvFisheries.SelectedRows[0].Index);
            }
         }

        private void dgvFisheries_SelectionChanged(object sender, EventArgs e)
        {
            // Selecting a row loads its values into the input controls so Update can edit them;
            // clearing the selection leaves the controls unchanged.
            if (dgvFisheries.SelectedRows.Count > 0)
            {
                SemFinfisherFishery fishery = dgvFisheries.SelectedRows[0].DataBoundItem as SemFinfisherFishery;
                // The fishery checkboxes are set here whether or not they are enabled; enabling
                // depends only on the area checkboxes.
                chkFisheryCoastal.Checked = fishery.AreaCoastal == 1;
                chkFisheryLagoon.Checked = fishery.AreaLagoon == 1;
                chkFisheryMangrove.Checked = fishery.AreaMangrove == 1;
                chkFisheryOuter.Checked = fishery.AreaOuterReef == 1;
                txtFreqVisits.Text = fishery.FreqTripValue;
                cbFreqPeriods.SelectedValue = fishery.FreqTripPeriodID;
                txtMonthsPerYear.Text = fishery.FishingMonths;
                txtHoursPerTrip.Text = fishery.TimeSpentFishing;
            }

        }
    }
}
