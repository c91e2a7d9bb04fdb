/*
 * A Windows Forms control that edits one invertebrate fisher record on five tabs: general survey
 * data, activities, gleaning catch, diving catch and preservation methods. Initialize must run
 * once, before any fisher is set: it fills the household, surveyor, region and period combos from
 * DataViews over the shared data set and binds them to the fisher. Setting CurrentFisher makes
 * that fisher the only item of the binding source, gives its catch, activity and preservation
 * lists to the inner grids, and clears the activity inputs and error icons. Activities are entered
 * in input controls, checked by ValidateActivity and only then stored in the fisher's activity
 * list. ValidateCurrentFisher checks every tab, marks each bad field with the error provider and
 * brings the first failing tab to the front.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;

#endregion

namespace JALRATO.MelleTra.SEMCoS
{
    /// <summary>
    /// Control for editing an invertebrate fisher. 
    /// </summary>
    public class InvFisherEditCtrl : UserControl
    {
        #region Fields

        /// <summary>
        /// The current fisher being edited
        /// </summary>
        private SemInvfisher currentFisher;

        /// <summary>
        /// Identifier of the region, where the survey is conducted.
        /// </summary>
        private Guid regionID;

        /// <summary>
        /// Identifier of the survey where the data belongs to.
        /// </summary>
        private Guid surveyID;

        /// <summary>
        /// Collection of regions for the current survey
        /// Used to populate the combo box
        /// </summary>
        private DataView regionsView;

        /// <summary>
        /// Collection of surveyors
        /// </summary>
        private DataView surveyorsView;

        /// <summary>
        /// Collection of survey periods
        /// Period tables 
        ///     - PERIOD_GROUP
        ///     - 'fishing'
        /// </summary>
        private DataView periodsView;

        /// <summary>
        /// Collection of households of the current survey
        /// </summary>
        private DataView householdsView;

        /// <summary>
        /// Set by Initialize; null until then.
        /// </summary>
        private SemDataSource semDataSource;
        #endregion

        #region Designer fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds five tabs in the order General, Activities, Gleaning, Diving, Preservation.
        /// SelectTab and the tab chosen by ValidateCurrentFisher use these positions.
        /// </summary>
        private System.Windows.Forms.TabControl tabParts;
        private System.Windows.Forms.TabPage tabActivities;
        private System.Windows.Forms.TabPage tabGleaning;
        private System.Windows.Forms.TabPage tabDiving;
        private System.Windows.Forms.TabPage tabPreservation;
        /// <summary>
        /// Holds only the fisher being edited. Every simple binding, those from the designer and
        /// those added in Initialize, reads and writes that fisher through this source.
        /// </summary>
        private System.Windows.Forms.BindingSource semInvfisherBindingSource;
        private TabPage tabGeneral;
        private Panel pnlGeneral;
        private ToolBox.Controls.HeaderGroupBox hgpSurvey;
        private Label lblHouseholdCode;
        private Label lblRegion;
        /// <summary>
        /// cbRegions, cbSurveyors and cbHouseholds get their lists and their SelectedValue bindings
        /// in Initialize, not in the designer, because they need the data source and the survey ID.
        /// </summary>
        private ComboBox cbRegions;
        private Label lblSurveyor;
        private ComboBox cbSurveyors;
        private Button btnEditRegions;
        private Button btnEditSurveyors;
        private Label lblDateOfSurvey;
        /// <summary>
        /// Bound to the fisher's Date and limited to dates from 1950 through 2050. Its year also
        /// becomes the base year of the age control.
        /// </summary>
        private DateTimePicker dtpSurvey;
        private ToolBox.Controls.HeaderGroupBox hgpPersonInterviewed;
        /// <summary>
        /// Bound to the fisher's Gender. ValidateGender fails when the bound value is null.
        /// </summary>
        private Presentation.Controls.GenderCtrl genderCtrl;
        /// <summary>
        /// Age is bound to the fisher. BaseYear is not bound; dtpSurvey_ValueChanged sets it.
        /// </summary>
        private Presentation.Controls.AgeYearCtrl ageYearCtrl;
        private TextBox txtName;
        private Label lblName;
        private Panel pnlActivities;
        private Panel pnlGleaning;
        private Panel pnlDiving;
        private Panel pnlPreservation;
        private ToolBox.Controls.HeaderGroupBox hgpActivityInfo;
        private ToolBox.Controls.HeaderGroupBox hgpDivingCatch;
        /// <summary>
        /// Bound to UsePreservation with OnPropertyChanged, so a click reaches the fisher at once.
        /// Its handler turns the preservation methods group and grid on or off, and it also runs
        /// when a loaded fisher's value changes the box.
        /// </summary>
        private CheckBox chkPreservationNone;
        private Label lblPreservationMethod;
        private ToolBox.Controls.HeaderGroupBox hgpPreservationMethods;
        private ToolBox.Controls.HeaderGroupBox hgpComments;
        private TextBox txtComments;
        /// <summary>
        /// Its SelectedValue binding to HouseholdID is added in Initialize with an explicit
        /// OnValidation mode and Guid.Empty for no choice.
        /// </summary>
        private ComboBox cbHouseholds;
        /// <summary>
        /// Created with DisplayActivities true, so it shows an activity column. CurrentFisher feeds
        /// that column with the fisher's diving activities.
        /// </summary>
        private Presentation.Controls.DataGridInvertebrateCatch dataGridDivingCatch;
        /// <summary>
        /// Value is null for no answer, otherwise a single character. UpdateActivityProperties
        /// stores it on the activity as a string, and the grid selection handler turns it back.
        /// </summary>
        private Presentation.Controls.AlwaysSometimesNeverCtrl asnBoatUse;
        private Label lblBoatUse;
        private Label lblFreqTrips;
        private Button btnDelete;
        private Button btnUpdate;
        private Button btnAdd;
        /// <summary>
        /// AllowUserToAddRows is off, so rows appear only through btnAdd. All its columns are
        /// read-only, so a row is changed only by loading it into the inputs and pressing Update.
        /// </summary>
        private DataGridView dgvActivities;
        /// <summary>
        /// These DoubleTextBox inputs hold a number in Text: ResetActivityControls sets it to 0 and
        /// ValidateActivity compares it with 0. The designer limits them to 0–12 months, 0–72 hours
        /// and 0–500 trips.
        /// </summary>
        private ToolBox.Controls.DoubleTextBox txtFishingMonths;
        private ToolBox.Controls.DoubleTextBox txtTimeSpentFishing;
        private ToolBox.Controls.DoubleTextBox txtFreqTripValue;
        /// <summary>
        /// Value is a string. Null or empty means no day period, and ValidateActivity reports that
        /// as missing.
        /// </summary>
        private Presentation.Controls.DayNightCtrl dnFishingDayPeriod;
        /// <summary>
        /// chkSoftBottom, chkMangrove and chkReefTop are gleaning habitats. chkBdM, chkMoP,
        /// chkLobster and chkOtherAnimals are diving targets. UpdateActivityProperties stores each
        /// box as a 1 or 0 flag on the activity.
        /// </summary>
        private CheckBox chkLobster;
        private CheckBox chkMoP;
        private CheckBox chkBdM;
        private CheckBox chkReefTop;
        private CheckBox chkMangrove;
        private CheckBox chkSoftBottom;
        private Label lblDivingActivity;
        private Label lblGleaningCombination;
        private Label lblHours;
        private Label lblFishingMonths;
        private Label lblDayPeriod;
        private Label lblTimeSpentFishing;
        private ComboBox cbFreqTripPeriods;
        private CheckBox chkOtherAnimals;
        /// <summary>
        /// Bound to MainGleaningActivityID in the designer. Its items, the fisher's gleaning
        /// activities, are set in SetActivitiesDataSource, so it is empty for a fisher without
        /// gleaning.
        /// </summary>
        private ComboBox cbMainGleaningCombination;
        private Label lblMainGleaningCombination;
        private ToolBox.Controls.HeaderGroupBox hgpAverageCatchComposition;
        private Presentation.Controls.DataGridInvertebrateCatch dataGridGleaningCatch;
        private Label lblDivingCatch;
        /// <summary>
        /// Receives the fisher's preservation method list in CurrentFisher.
        /// chkPreservationNone_CheckedChanged switches it with EnableGrid and Enabled.
        /// </summary>
        private Presentation.Controls.DataGridInvertPreservation dataGridInvertPreservation;
        private Button btnEditPreservations;
        private Button btnEditVernaculars;
        private Button btnEditVernaculars2;
        /// <summary>
        /// The seven grid columns get their DataPropertyName in SetActivitiesDataSource.
        /// FreqTripPeriod is a combo column whose list is set in Initialize.
        /// </summary>
        private DataGridViewTextBoxColumn Activity;
        private DataGridViewTextBoxColumn FreqTripValue;
        private DataGridViewComboBoxColumn FreqTripPeriod;
        private DataGridViewTextBoxColumn BoatUse;
        private DataGridViewTextBoxColumn TimeSpentFishing;
        private DataGridViewTextBoxColumn DayPeriod;
        private DataGridViewTextBoxColumn FishingMonths;
        private Button btnReset;
        /// <summary>
        /// Holds the per-control error icons. Each Validate method sets a message on failure and an
        /// empty string on success, and an empty string clears the icon.
        /// </summary>
        private ErrorProvider errorProvider1;
        #endregion

        #region Constructors & Destructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        public InvFisherEditCtrl(): base()
        {
            // Runs first because the culture check below changes dtpSurvey, which only exists once
            // InitializeComponent has created it.
            InitializeComponent();

            // Only an exact en-US UI culture gets this format. All others keep the Short format
            // set in the designer.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "en-US")
            {
                //format the date for US Culture
                dtpSurvey.Format = DateTimePickerFormat.Custom;
                // The quoted slashes are literal, so the culture's own date separator does not
                // replace them. 30 May 2007 shows as 05/30/2007.
                dtpSurvey.CustomFormat = "MM'/'dd'/'yyyy";
            }
        }

        /// <summary>
        /// Clean resources
        /// </summary>
        /// <param name="disposing">if equals to true, it is called by the Dispose method</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source and the error provider created in
            // InitializeComponent.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            // The base control is disposed in both cases, whether or not the components were.
            base.Dispose(disposing);
        }


        #endregion

        #region Designer generated code

        /// <summary>
        /// Creates every child control, applies its localized settings from the resource file, and
        /// wires the designer's bindings to semInvfisherBindingSource and the event handlers below.
        /// The household, surveyor and region bindings are not here; Initialize adds them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvFisherEditCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabParts = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.hgpComments = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.semInvfisherBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hgpPersonInterviewed = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.genderCtrl = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.GenderCtrl();
            this.ageYearCtrl = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AgeYearCtrl();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.hgpSurvey = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.cbHouseholds = new System.Windows.Forms.ComboBox();
            this.lblHouseholdCode = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cbRegions = new System.Windows.Forms.ComboBox();
            this.lblSurveyor = new System.Windows.Forms.Label();
            this.cbSurveyors = new System.Windows.Forms.ComboBox();
            this.btnEditRegions = new System.Windows.Forms.Button();
            this.btnEditSurveyors = new System.Windows.Forms.Button();
            this.lblDateOfSurvey = new System.Windows.Forms.Label();
            this.dtpSurvey = new System.Windows.Forms.DateTimePicker();
            this.tabActivities = new System.Windows.Forms.TabPage();
            this.pnlActivities = new System.Windows.Forms.Panel();
            this.chkOtherAnimals = new System.Windows.Forms.CheckBox();
            this.chkLobster = new System.Windows.Forms.CheckBox();
            this.chkMoP = new System.Windows.Forms.CheckBox();
            this.chkBdM = new System.Windows.Forms.CheckBox();
            this.chkReefTop = new System.Windows.Forms.CheckBox();
            this.chkMangrove = new System.Windows.Forms.CheckBox();
            this.chkSoftBottom = new System.Windows.Forms.CheckBox();
            this.lblDivingActivity = new System.Windows.Forms.Label();
            this.lblGleaningCombination = new System.Windows.Forms.Label();
            this.hgpActivityInfo = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblHours = new System.Windows.Forms.Label();
            this.lblFishingMonths = new System.Windows.Forms.Label();
            this.txtFishingMonths = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.cbFreqTripPeriods = new System.Windows.Forms.ComboBox();
            this.txtTimeSpentFishing = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.txtFreqTripValue = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.dnFishingDayPeriod = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DayNightCtrl();
            this.lblDayPeriod = new System.Windows.Forms.Label();
            this.lblTimeSpentFishing = new System.Windows.Forms.Label();
            this.asnBoatUse = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.lblBoatUse = new System.Windows.Forms.Label();
            this.lblFreqTrips = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvActivities = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.NewRowDataGridView();
            this.tabGleaning = new System.Windows.Forms.TabPage();
            this.pnlGleaning = new System.Windows.Forms.Panel();
            this.hgpAverageCatchComposition = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditVernaculars = new System.Windows.Forms.Button();
            this.dataGridGleaningCatch = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DataGridInvertebrateCatch();
            this.cbMainGleaningCombination = new System.Windows.Forms.ComboBox();
            this.lblMainGleaningCombination = new System.Windows.Forms.Label();
            this.tabDiving = new System.Windows.Forms.TabPage();
            this.pnlDiving = new System.Windows.Forms.Panel();
            this.lblDivingCatch = new System.Windows.Forms.Label();
            this.hgpDivingCatch = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditVernaculars2 = new System.Windows.Forms.Button();
            this.dataGridDivingCatch = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DataGridInvertebrateCatch();
            this.tabPreservation = new System.Windows.Forms.TabPage();
            this.pnlPreservation = new System.Windows.Forms.Panel();
            this.chkPreservationNone = new System.Windows.Forms.CheckBox();
            this.lblPreservationMethod = new System.Windows.Forms.Label();
            this.hgpPreservationMethods = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditPreservations = new System.Windows.Forms.Button();
            this.dataGridInvertPreservation = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DataGridInvertPreservation();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.Activity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqTripValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqTripPeriod = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BoatUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeSpentFishing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DayPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FishingMonths = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabParts.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.hgpComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semInvfisherBindingSource)).BeginInit();
            this.hgpPersonInterviewed.SuspendLayout();
            this.hgpSurvey.SuspendLayout();
            this.tabActivities.SuspendLayout();
            this.pnlActivities.SuspendLayout();
            this.hgpActivityInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActivities)).BeginInit();
            this.tabGleaning.SuspendLayout();
            this.pnlGleaning.SuspendLayout();
            this.hgpAverageCatchComposition.SuspendLayout();
            this.tabDiving.SuspendLayout();
            this.pnlDiving.SuspendLayout();
            this.hgpDivingCatch.SuspendLayout();
            this.tabPreservation.SuspendLayout();
            this.pnlPreservation.SuspendLayout();
            this.hgpPreservationMethods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabParts
            // 
            resources.ApplyResources(this.tabParts, "tabParts");
            this.tabParts.Controls.Add(this.tabGeneral);
            this.tabParts.Controls.Add(this.tabActivities);
            this.tabParts.Controls.Add(this.tabGleaning);
            this.tabParts.Controls.Add(this.tabDiving);
            this.tabParts.Controls.Add(this.tabPreservation);
            this.errorProvider1.SetError(this.tabParts, resources.GetString("tabParts.Error"));
            this.errorProvider1.SetIconAlignment(this.tabParts, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabParts.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.tabParts, ((int)(resources.GetObject("tabParts.IconPadding"))));
            this.tabParts.Name = "tabParts";
            this.tabParts.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Controls.Add(this.pnlGeneral);
            // The tab pages get no error icon settings.
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // pnlGeneral
            // 
            resources.ApplyResources(this.pnlGeneral, "pnlGeneral");
            this.pnlGeneral.Controls.Add(this.hgpComments);
            this.pnlGeneral.Controls.Add(this.hgpPersonInterviewed);
            this.pnlGeneral.Controls.Add(this.hgpSurvey);
            this.errorProvider1.SetError(this.pnlGeneral, resources.GetString("pnlGeneral.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlGeneral, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlGeneral.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlGeneral, ((int)(resources.GetObject("pnlGeneral.IconPadding"))));
            this.pnlGeneral.Name = "pnlGeneral";
            // 
            // hgpComments
            // 
            resources.ApplyResources(this.hgpComments, "hgpComments");
            this.hgpComments.Controls.Add(this.txtComments);
            this.errorProvider1.SetError(this.hgpComments, resources.GetString("hgpComments.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpComments, ((int)(resources.GetObject("hgpComments.IconPadding"))));
            this.hgpComments.Image = null;
            this.hgpComments.Name = "hgpComments";
            this.hgpComments.TabStop = false;
            // 
            // txtComments
            // 
            this.txtComments.AcceptsReturn = true;
            this.txtComments.AcceptsTab = true;
            resources.ApplyResources(this.txtComments, "txtComments");
            this.txtComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semInvfisherBindingSource, "Comments", true));
            this.errorProvider1.SetError(this.txtComments, resources.GetString("txtComments.Error"));
            this.errorProvider1.SetIconAlignment(this.txtComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtComments, ((int)(resources.GetObject("txtComments.IconPadding"))));
            this.txtComments.Name = "txtComments";
            // 
            // semInvfisherBindingSource
            // 
            this.semInvfisherBindingSource.DataSource = typeof(JALRATO.MelleTra.SEMCoS.Entities.SemInvfisher);
            // 
            // hgpPersonInterviewed
            // 
            resources.ApplyResources(this.hgpPersonInterviewed, "hgpPersonInterviewed");
            this.hgpPersonInterviewed.Controls.Add(this.genderCtrl);
            this.hgpPersonInterviewed.Controls.Add(this.ageYearCtrl);
            this.hgpPersonInterviewed.Controls.Add(this.txtName);
            this.hgpPersonInterviewed.Controls.Add(this.lblName);
            this.errorProvider1.SetError(this.hgpPersonInterviewed, resources.GetString("hgpPersonInterviewed.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpPersonInterviewed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpPersonInterviewed.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpPersonInterviewed, ((int)(resources.GetObject("hgpPersonInterviewed.IconPadding"))));
            this.hgpPersonInterviewed.Image = null;
            this.hgpPersonInterviewed.Name = "hgpPersonInterviewed";
            this.hgpPersonInterviewed.TabStop = false;
            // 
            // genderCtrl
            // 
            resources.ApplyResources(this.genderCtrl, "genderCtrl");
            this.genderCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Gender", this.semInvfisherBindingSource, "Gender", true));
            // No gender chosen goes back as null.
            this.genderCtrl.DataBindings["Gender"].DataSourceNullValue = null;
            this.genderCtrl.Gender = 'F';
            this.errorProvider1.SetError(this.genderCtrl, resources.GetString("genderCtrl.Error"));
            this.errorProvider1.SetIconAlignment(this.genderCtrl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("genderCtrl.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.genderCtrl, ((int)(resources.GetObject("genderCtrl.IconPadding"))));
            this.genderCtrl.Name = "genderCtrl";
            // 
            // ageYearCtrl
            // 
            this.ageYearCtrl.Age = 0;
            resources.ApplyResources(this.ageYearCtrl, "ageYearCtrl");
            this.ageYearCtrl.BaseYear = 0;
            this.ageYearCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Age", this.semInvfisherBindingSource, "Age", true));
            this.errorProvider1.SetError(this.ageYearCtrl, resources.GetString("ageYearCtrl.Error"));
            this.errorProvider1.SetIconAlignment(this.ageYearCtrl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ageYearCtrl.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ageYearCtrl, ((int)(resources.GetObject("ageYearCtrl.IconPadding"))));
            this.ageYearCtrl.Name = "ageYearCtrl";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semInvfisherBindingSource, "Name", true));
            this.errorProvider1.SetError(this.txtName, resources.GetString("txtName.Error"));
            this.errorProvider1.SetIconAlignment(this.txtName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtName, ((int)(resources.GetObject("txtName.IconPadding"))));
            this.txtName.Name = "txtName";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.errorProvider1.SetError(this.lblName, resources.GetString("lblName.Error"));
            this.errorProvider1.SetIconAlignment(this.lblName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblName, ((int)(resources.GetObject("lblName.IconPadding"))));
            this.lblName.Name = "lblName";
            // 
            // hgpSurvey
            // 
            resources.ApplyResources(this.hgpSurvey, "hgpSurvey");
            this.hgpSurvey.Controls.Add(this.cbHouseholds);
            this.hgpSurvey.Controls.Add(this.lblHouseholdCode);
            this.hgpSurvey.Controls.Add(this.lblRegion);
            this.hgpSurvey.Controls.Add(this.cbRegions);
            this.hgpSurvey.Controls.Add(this.lblSurveyor);
            this.hgpSurvey.Controls.Add(this.cbSurveyors);
            this.hgpSurvey.Controls.Add(this.btnEditRegions);
            this.hgpSurvey.Controls.Add(this.btnEditSurveyors);
            this.hgpSurvey.Controls.Add(this.lblDateOfSurvey);
            this.hgpSurvey.Controls.Add(this.dtpSurvey);
            this.errorProvider1.SetError(this.hgpSurvey, resources.GetString("hgpSurvey.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpSurvey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpSurvey.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpSurvey, ((int)(resources.GetObject("hgpSurvey.IconPadding"))));
            this.hgpSurvey.Image = null;
            this.hgpSurvey.Name = "hgpSurvey";
            this.hgpSurvey.TabStop = false;
            // 
            // cbHouseholds
            // 
            resources.ApplyResources(this.cbHouseholds, "cbHouseholds");
            this.cbHouseholds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbHouseholds, resources.GetString("cbHouseholds.Error"));
            this.cbHouseholds.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbHouseholds, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbHouseholds.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbHouseholds, ((int)(resources.GetObject("cbHouseholds.IconPadding"))));
            this.cbHouseholds.Name = "cbHouseholds";
            // 
            // lblHouseholdCode
            // 
            resources.ApplyResources(this.lblHouseholdCode, "lblHouseholdCode");
            this.errorProvider1.SetError(this.lblHouseholdCode, resources.GetString("lblHouseholdCode.Error"));
            this.errorProvider1.SetIconAlignment(this.lblHouseholdCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblHouseholdCode.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblHouseholdCode, ((int)(resources.GetObject("lblHouseholdCode.IconPadding"))));
            this.lblHouseholdCode.Name = "lblHouseholdCode";
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.errorProvider1.SetError(this.lblRegion, resources.GetString("lblRegion.Error"));
            this.errorProvider1.SetIconAlignment(this.lblRegion, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblRegion.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblRegion, ((int)(resources.GetObject("lblRegion.IconPadding"))));
            this.lblRegion.Name = "lblRegion";
            // 
            // cbRegions
            // 
            resources.ApplyResources(this.cbRegions, "cbRegions");
            this.cbRegions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbRegions, resources.GetString("cbRegions.Error"));
            this.cbRegions.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbRegions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbRegions.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbRegions, ((int)(resources.GetObject("cbRegions.IconPadding"))));
            this.cbRegions.Name = "cbRegions";
            // 
            // lblSurveyor
            // 
            resources.ApplyResources(this.lblSurveyor, "lblSurveyor");
            this.errorProvider1.SetError(this.lblSurveyor, resources.GetString("lblSurveyor.Error"));
            this.errorProvider1.SetIconAlignment(this.lblSurveyor, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSurveyor.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSurveyor, ((int)(resources.GetObject("lblSurveyor.IconPadding"))));
            this.lblSurveyor.Name = "lblSurveyor";
            // 
            // cbSurveyors
            // 
            resources.ApplyResources(this.cbSurveyors, "cbSurveyors");
            this.cbSurveyors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbSurveyors, resources.GetString("cbSurveyors.Error"));
            this.cbSurveyors.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbSurveyors, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSurveyors.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbSurveyors, ((int)(resources.GetObject("cbSurveyors.IconPadding"))));
            this.cbSurveyors.Name = "cbSurveyors";
            // 
            // btnEditRegions
            // 
            resources.ApplyResources(this.btnEditRegions, "btnEditRegions");
            this.errorProvider1.SetError(this.btnEditRegions, resources.GetString("btnEditRegions.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditRegions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditRegions.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditRegions, ((int)(resources.GetObject("btnEditRegions.IconPadding"))));
            this.btnEditRegions.Name = "btnEditRegions";
            this.btnEditRegions.UseVisualStyleBackColor = true;
            this.btnEditRegions.Click += new System.EventHandler(this.btnEditRegions_Click);
            // 
            // btnEditSurveyors
            // 
            resources.ApplyResources(this.btnEditSurveyors, "btnEditSurveyors");
            this.errorProvider1.SetError(this.btnEditSurveyors, resources.GetString("btnEditSurveyors.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditSurveyors, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditSurveyors.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditSurveyors, ((int)(resources.GetObject("btnEditSurveyors.IconPadding"))));
            this.btnEditSurveyors.Name = "btnEditSurveyors";
            this.btnEditSurveyors.UseVisualStyleBackColor = true;
            this.btnEditSurveyors.Click += new System.EventHandler(this.btnEditSurveyors_Click);
            // 
            // lblDateOfSurvey
            // 
            resources.ApplyResources(this.lblDateOfSurvey, "lblDateOfSurvey");
            this.errorProvider1.SetError(this.lblDateOfSurvey, resources.GetString("lblDateOfSurvey.Error"));
            this.errorProvider1.SetIconAlignment(this.lblDateOfSurvey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblDateOfSurvey.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblDateOfSurvey, ((int)(resources.GetObject("lblDateOfSurvey.IconPadding"))));
            this.lblDateOfSurvey.Name = "lblDateOfSurvey";
            // 
            // dtpSurvey
            // 
            resources.ApplyResources(this.dtpSurvey, "dtpSurvey");
            this.dtpSurvey.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semInvfisherBindingSource, "Date", true));
            this.errorProvider1.SetError(this.dtpSurvey, resources.GetString("dtpSurvey.Error"));
            this.dtpSurvey.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.errorProvider1.SetIconAlignment(this.dtpSurvey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpSurvey.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dtpSurvey, ((int)(resources.GetObject("dtpSurvey.IconPadding"))));
            this.dtpSurvey.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpSurvey.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.dtpSurvey.Name = "dtpSurvey";
            this.dtpSurvey.Value = new System.DateTime(2007, 5, 30, 0, 0, 0, 0);
            // The age control's base year follows the survey date.
            this.dtpSurvey.ValueChanged += new System.EventHandler(this.dtpSurvey_ValueChanged);
            // 
            // tabActivities
            // 
            resources.ApplyResources(this.tabActivities, "tabActivities");
            this.tabActivities.Controls.Add(this.pnlActivities);
            this.tabActivities.Name = "tabActivities";
            this.tabActivities.UseVisualStyleBackColor = true;
            // 
            // pnlActivities
            // 
            resources.ApplyResources(this.pnlActivities, "pnlActivities");
            this.pnlActivities.Controls.Add(this.chkOtherAnimals);
            this.pnlActivities.Controls.Add(this.chkLobster);
            this.pnlActivities.Controls.Add(this.chkMoP);
            this.pnlActivities.Controls.Add(this.chkBdM);
            this.pnlActivities.Controls.Add(this.chkReefTop);
            this.pnlActivities.Controls.Add(this.chkMangrove);
            this.pnlActivities.Controls.Add(this.chkSoftBottom);
            this.pnlActivities.Controls.Add(this.lblDivingActivity);
            this.pnlActivities.Controls.Add(this.lblGleaningCombination);
            this.pnlActivities.Controls.Add(this.hgpActivityInfo);
            this.errorProvider1.SetError(this.pnlActivities, resources.GetString("pnlActivities.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlActivities, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlActivities.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlActivities, ((int)(resources.GetObject("pnlActivities.IconPadding"))));
            this.pnlActivities.Name = "pnlActivities";
            // 
            // chkOtherAnimals
            // 
            resources.ApplyResources(this.chkOtherAnimals, "chkOtherAnimals");
            this.errorProvider1.SetError(this.chkOtherAnimals, resources.GetString("chkOtherAnimals.Error"));
            this.errorProvider1.SetIconAlignment(this.chkOtherAnimals, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkOtherAnimals.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkOtherAnimals, ((int)(resources.GetObject("chkOtherAnimals.IconPadding"))));
            this.chkOtherAnimals.Name = "chkOtherAnimals";
            this.chkOtherAnimals.UseVisualStyleBackColor = true;
            this.chkOtherAnimals.CheckedChanged += new System.EventHandler(this.chkOtherAnimals_CheckedChanged);
            // 
            // chkLobster
            // 
            resources.ApplyResources(this.chkLobster, "chkLobster");
            this.errorProvider1.SetError(this.chkLobster, resources.GetString("chkLobster.Error"));
            this.errorProvider1.SetIconAlignment(this.chkLobster, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkLobster.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkLobster, ((int)(resources.GetObject("chkLobster.IconPadding"))));
            this.chkLobster.Name = "chkLobster";
            this.chkLobster.UseVisualStyleBackColor = true;
            this.chkLobster.CheckedChanged += new System.EventHandler(this.chkLobster_CheckedChanged);
            // 
            // chkMoP
            // 
            resources.ApplyResources(this.chkMoP, "chkMoP");
            this.errorProvider1.SetError(this.chkMoP, resources.GetString("chkMoP.Error"));
            this.errorProvider1.SetIconAlignment(this.chkMoP, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkMoP.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkMoP, ((int)(resources.GetObject("chkMoP.IconPadding"))));
            this.chkMoP.Name = "chkMoP";
            this.chkMoP.UseVisualStyleBackColor = true;
            this.chkMoP.CheckedChanged += new System.EventHandler(this.chkMoP_CheckedChanged);
            // 
            // chkBdM
            // 
            resources.ApplyResources(this.chkBdM, "chkBdM");
            this.errorProvider1.SetError(this.chkBdM, resources.GetString("chkBdM.Error"));
            this.errorProvider1.SetIconAlignment(this.chkBdM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkBdM.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkBdM, ((int)(resources.GetObject("chkBdM.IconPadding"))));
            this.chkBdM.Name = "chkBdM";
            this.chkBdM.UseVisualStyleBackColor = true;
            this.chkBdM.CheckedChanged += new System.EventHandler(this.chkBdM_CheckedChanged);
            // 
            // chkReefTop
            // 
            resources.ApplyResources(this.chkReefTop, "chkReefTop");
            this.errorProvider1.SetError(this.chkReefTop, resources.GetString("chkReefTop.Error"));
            this.errorProvider1.SetIconAlignment(this.chkReefTop, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkReefTop.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkReefTop, ((int)(resources.GetObject("chkReefTop.IconPadding"))));
            this.chkReefTop.Name = "chkReefTop";
            this.chkReefTop.UseVisualStyleBackColor = true;
            this.chkReefTop.CheckedChanged += new System.EventHandler(this.chkReefTop_CheckedChanged);
            // 
            // chkMangrove
            // 
            resources.ApplyResources(this.chkMangrove, "chkMangrove");
            this.errorProvider1.SetError(this.chkMangrove, resources.GetString("chkMangrove.Error"));
            this.errorProvider1.SetIconAlignment(this.chkMangrove, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkMangrove.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkMangrove, ((int)(resources.GetObject("chkMangrove.IconPadding"))));
            this.chkMangrove.Name = "chkMangrove";
            this.chkMangrove.UseVisualStyleBackColor = true;
            this.chkMangrove.CheckedChanged += new System.EventHandler(this.chkMangrove_CheckedChanged);
            // 
            // chkSoftBottom
            // 
            resources.ApplyResources(this.chkSoftBottom, "chkSoftBottom");
            this.errorProvider1.SetError(this.chkSoftBottom, resources.GetString("chkSoftBottom.Error"));
            this.errorProvider1.SetIconAlignment(this.chkSoftBottom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkSoftBottom.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkSoftBottom, ((int)(resources.GetObject("chkSoftBottom.IconPadding"))));
            this.chkSoftBottom.Name = "chkSoftBottom";
            this.chkSoftBottom.UseVisualStyleBackColor = true;
            this.chkSoftBottom.CheckedChanged += new System.EventHandler(this.chkSoftBottom_CheckedChanged);
            // 
            // lblDivingActivity
            // 
            resources.ApplyResources(this.lblDivingActivity, "lblDivingActivity");
            this.errorProvider1.SetError(this.lblDivingActivity, resources.GetString("lblDivingActivity.Error"));
            this.errorProvider1.SetIconAlignment(this.lblDivingActivity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblDivingActivity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblDivingActivity, ((int)(resources.GetObject("lblDivingActivity.IconPadding"))));
            this.lblDivingActivity.Name = "lblDivingActivity";
            // 
            // lblGleaningCombination
            // 
            resources.ApplyResources(this.lblGleaningCombination, "lblGleaningCombination");
            this.errorProvider1.SetError(this.lblGleaningCombination, resources.GetString("lblGleaningCombination.Error"));
            this.errorProvider1.SetIconAlignment(this.lblGleaningCombination, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblGleaningCombination.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblGleaningCombination, ((int)(resources.GetObject("lblGleaningCombination.IconPadding"))));
            this.lblGleaningCombination.Name = "lblGleaningCombination";
            // 
            // hgpActivityInfo
            // 
            resources.ApplyResources(this.hgpActivityInfo, "hgpActivityInfo");
            this.hgpActivityInfo.Controls.Add(this.btnReset);
            this.hgpActivityInfo.Controls.Add(this.lblHours);
            this.hgpActivityInfo.Controls.Add(this.lblFishingMonths);
            this.hgpActivityInfo.Controls.Add(this.txtFishingMonths);
            this.hgpActivityInfo.Controls.Add(this.cbFreqTripPeriods);
            this.hgpActivityInfo.Controls.Add(this.txtTimeSpentFishing);
            this.hgpActivityInfo.Controls.Add(this.txtFreqTripValue);
            this.hgpActivityInfo.Controls.Add(this.dnFishingDayPeriod);
            this.hgpActivityInfo.Controls.Add(this.lblDayPeriod);
            this.hgpActivityInfo.Controls.Add(this.lblTimeSpentFishing);
            this.hgpActivityInfo.Controls.Add(this.asnBoatUse);
            this.hgpActivityInfo.Controls.Add(this.lblBoatUse);
            this.hgpActivityInfo.Controls.Add(this.lblFreqTrips);
            this.hgpActivityInfo.Controls.Add(this.btnDelete);
            this.hgpActivityInfo.Controls.Add(this.btnUpdate);
            this.hgpActivityInfo.Controls.Add(this.btnAdd);
            this.hgpActivityInfo.Controls.Add(this.dgvActivities);
            this.errorProvider1.SetError(this.hgpActivityInfo, resources.GetString("hgpActivityInfo.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpActivityInfo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpActivityInfo.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpActivityInfo, ((int)(resources.GetObject("hgpActivityInfo.IconPadding"))));
            this.hgpActivityInfo.Image = null;
            this.hgpActivityInfo.Name = "hgpActivityInfo";
            this.hgpActivityInfo.TabStop = false;
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.errorProvider1.SetError(this.btnReset, resources.GetString("btnReset.Error"));
            this.errorProvider1.SetIconAlignment(this.btnReset, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnReset.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnReset, ((int)(resources.GetObject("btnReset.IconPadding"))));
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblHours
            // 
            resources.ApplyResources(this.lblHours, "lblHours");
            this.errorProvider1.SetError(this.lblHours, resources.GetString("lblHours.Error"));
            this.errorProvider1.SetIconAlignment(this.lblHours, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblHours.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblHours, ((int)(resources.GetObject("lblHours.IconPadding"))));
            this.lblHours.Name = "lblHours";
            // 
            // lblFishingMonths
            // 
            resources.ApplyResources(this.lblFishingMonths, "lblFishingMonths");
            this.errorProvider1.SetError(this.lblFishingMonths, resources.GetString("lblFishingMonths.Error"));
            this.errorProvider1.SetIconAlignment(this.lblFishingMonths, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFishingMonths.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFishingMonths, ((int)(resources.GetObject("lblFishingMonths.IconPadding"))));
            this.lblFishingMonths.Name = "lblFishingMonths";
            // 
            // txtFishingMonths
            // 
            resources.ApplyResources(this.txtFishingMonths, "txtFishingMonths");
            this.errorProvider1.SetError(this.txtFishingMonths, resources.GetString("txtFishingMonths.Error"));
            this.errorProvider1.SetIconAlignment(this.txtFishingMonths, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFishingMonths.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtFishingMonths, ((int)(resources.GetObject("txtFishingMonths.IconPadding"))));
            this.txtFishingMonths.Maximum = 12D;
            this.txtFishingMonths.Minimum = 0D;
            this.txtFishingMonths.Name = "txtFishingMonths";
            this.txtFishingMonths.RegexMask = null;
            // 
            // cbFreqTripPeriods
            // 
            resources.ApplyResources(this.cbFreqTripPeriods, "cbFreqTripPeriods");
            this.cbFreqTripPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbFreqTripPeriods, resources.GetString("cbFreqTripPeriods.Error"));
            this.cbFreqTripPeriods.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbFreqTripPeriods, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbFreqTripPeriods.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbFreqTripPeriods, ((int)(resources.GetObject("cbFreqTripPeriods.IconPadding"))));
            this.cbFreqTripPeriods.Name = "cbFreqTripPeriods";
            // 
            // txtTimeSpentFishing
            // 
            resources.ApplyResources(this.txtTimeSpentFishing, "txtTimeSpentFishing");
            this.errorProvider1.SetError(this.txtTimeSpentFishing, resources.GetString("txtTimeSpentFishing.Error"));
            this.errorProvider1.SetIconAlignment(this.txtTimeSpentFishing, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtTimeSpentFishing.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtTimeSpentFishing, ((int)(resources.GetObject("txtTimeSpentFishing.IconPadding"))));
            this.txtTimeSpentFishing.Maximum = 72D;
            this.txtTimeSpentFishing.Minimum = 0D;
            this.txtTimeSpentFishing.Name = "txtTimeSpentFishing";
            this.txtTimeSpentFishing.RegexMask = null;
            // 
            // txtFreqTripValue
            // 
            resources.ApplyResources(this.txtFreqTripValue, "txtFreqTripValue");
            this.errorProvider1.SetError(this.txtFreqTripValue, resources.GetString("txtFreqTripValue.Error"));
            this.errorProvider1.SetIconAlignment(this.txtFreqTripValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFreqTripValue.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtFreqTripValue, ((int)(resources.GetObject("txtFreqTripValue.IconPadding"))));
            this.txtFreqTripValue.Maximum = 500D;
            this.txtFreqTripValue.Minimum = 0D;
            this.txtFreqTripValue.Name = "txtFreqTripValue";
            this.txtFreqTripValue.RegexMask = null;
            // 
            // dnFishingDayPeriod
            // 
            resources.ApplyResources(this.dnFishingDayPeriod, "dnFishingDayPeriod");
            this.errorProvider1.SetError(this.dnFishingDayPeriod, resources.GetString("dnFishingDayPeriod.Error"));
            this.errorProvider1.SetIconAlignment(this.dnFishingDayPeriod, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dnFishingDayPeriod.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dnFishingDayPeriod, ((int)(resources.GetObject("dnFishingDayPeriod.IconPadding"))));
            this.dnFishingDayPeriod.Name = "dnFishingDayPeriod";
            this.dnFishingDayPeriod.Value = null;
            // 
            // lblDayPeriod
            // 
            resources.ApplyResources(this.lblDayPeriod, "lblDayPeriod");
            this.errorProvider1.SetError(this.lblDayPeriod, resources.GetString("lblDayPeriod.Error"));
            this.errorProvider1.SetIconAlignment(this.lblDayPeriod, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblDayPeriod.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblDayPeriod, ((int)(resources.GetObject("lblDayPeriod.IconPadding"))));
            this.lblDayPeriod.Name = "lblDayPeriod";
            // 
            // lblTimeSpentFishing
            // 
            resources.ApplyResources(this.lblTimeSpentFishing, "lblTimeSpentFishing");
            this.errorProvider1.SetError(this.lblTimeSpentFishing, resources.GetString("lblTimeSpentFishing.Error"));
            this.errorProvider1.SetIconAlignment(this.lblTimeSpentFishing, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblTimeSpentFishing.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblTimeSpentFishing, ((int)(resources.GetObject("lblTimeSpentFishing.IconPadding"))));
            this.lblTimeSpentFishing.Name = "lblTimeSpentFishing";
            // 
            // asnBoatUse
            // 
            this.asnBoatUse.DisplayButtonText = true;
            resources.ApplyResources(this.asnBoatUse, "asnBoatUse");
            this.errorProvider1.SetError(this.asnBoatUse, resources.GetString("asnBoatUse.Error"));
            this.errorProvider1.SetIconAlignment(this.asnBoatUse, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnBoatUse.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnBoatUse, ((int)(resources.GetObject("asnBoatUse.IconPadding"))));
            this.asnBoatUse.Name = "asnBoatUse";
            this.asnBoatUse.Value = null;
            // 
            // lblBoatUse
            // 
            resources.ApplyResources(this.lblBoatUse, "lblBoatUse");
            this.errorProvider1.SetError(this.lblBoatUse, resources.GetString("lblBoatUse.Error"));
            this.errorProvider1.SetIconAlignment(this.lblBoatUse, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblBoatUse.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblBoatUse, ((int)(resources.GetObject("lblBoatUse.IconPadding"))));
            this.lblBoatUse.Name = "lblBoatUse";
            // 
            // lblFreqTrips
            // 
            resources.ApplyResources(this.lblFreqTrips, "lblFreqTrips");
            this.errorProvider1.SetError(this.lblFreqTrips, resources.GetString("lblFreqTrips.Error"));
            this.errorProvider1.SetIconAlignment(this.lblFreqTrips, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFreqTrips.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFreqTrips, ((int)(resources.GetObject("lblFreqTrips.IconPadding"))));
            this.lblFreqTrips.Name = "lblFreqTrips";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.errorProvider1.SetError(this.btnDelete, resources.GetString("btnDelete.Error"));
            this.errorProvider1.SetIconAlignment(this.btnDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnDelete.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnDelete, ((int)(resources.GetObject("btnDelete.IconPadding"))));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.errorProvider1.SetError(this.btnUpdate, resources.GetString("btnUpdate.Error"));
            this.errorProvider1.SetIconAlignment(this.btnUpdate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnUpdate.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnUpdate, ((int)(resources.GetObject("btnUpdate.IconPadding"))));
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.errorProvider1.SetError(this.btnAdd, resources.GetString("btnAdd.Error"));
            this.errorProvider1.SetIconAlignment(this.btnAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnAdd.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnAdd, ((int)(resources.GetObject("btnAdd.IconPadding"))));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvActivities
            // 
            this.dgvActivities.AllowUserToAddRows = false;
            resources.ApplyResources(this.dgvActivities, "dgvActivities");
            this.dgvActivities.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvActivities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvActivities.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Activity,
            this.FreqTripValue,
            this.FreqTripPeriod,
            this.BoatUse,
            this.TimeSpentFishing,
            this.DayPeriod,
            this.FishingMonths});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvActivities.DefaultCellStyle = dataGridViewCellStyle1;
            this.errorProvider1.SetError(this.dgvActivities, resources.GetString("dgvActivities.Error"));
            this.errorProvider1.SetIconAlignment(this.dgvActivities, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dgvActivities.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dgvActivities, ((int)(resources.GetObject("dgvActivities.IconPadding"))));
            this.dgvActivities.Name = "dgvActivities";
            this.dgvActivities.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvActivities_UserDeletedRow);
            this.dgvActivities.SelectionChanged += new System.EventHandler(this.dgvActivities_SelectionChanged);
            // 
            // tabGleaning
            // 
            resources.ApplyResources(this.tabGleaning, "tabGleaning");
            this.tabGleaning.Controls.Add(this.pnlGleaning);
            this.tabGleaning.Name = "tabGleaning";
            this.tabGleaning.UseVisualStyleBackColor = true;
            // 
            // pnlGleaning
            // 
            resources.ApplyResources(this.pnlGleaning, "pnlGleaning");
            this.pnlGleaning.Controls.Add(this.hgpAverageCatchComposition);
            this.pnlGleaning.Controls.Add(this.cbMainGleaningCombination);
            this.pnlGleaning.Controls.Add(this.lblMainGleaningCombination);
            this.errorProvider1.SetError(this.pnlGleaning, resources.GetString("pnlGleaning.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlGleaning, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlGleaning.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlGleaning, ((int)(resources.GetObject("pnlGleaning.IconPadding"))));
            this.pnlGleaning.Name = "pnlGleaning";
            // 
            // hgpAverageCatchComposition
            // 
            resources.ApplyResources(this.hgpAverageCatchComposition, "hgpAverageCatchComposition");
            this.hgpAverageCatchComposition.Controls.Add(this.btnEditVernaculars);
            this.hgpAverageCatchComposition.Controls.Add(this.dataGridGleaningCatch);
            this.errorProvider1.SetError(this.hgpAverageCatchComposition, resources.GetString("hgpAverageCatchComposition.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpAverageCatchComposition, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpAverageCatchComposition.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpAverageCatchComposition, ((int)(resources.GetObject("hgpAverageCatchComposition.IconPadding"))));
            this.hgpAverageCatchComposition.Image = null;
            this.hgpAverageCatchComposition.Name = "hgpAverageCatchComposition";
            this.hgpAverageCatchComposition.TabStop = false;
            // 
            // btnEditVernaculars
            // 
            resources.ApplyResources(this.btnEditVernaculars, "btnEditVernaculars");
            this.errorProvider1.SetError(this.btnEditVernaculars, resources.GetString("btnEditVernaculars.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditVernaculars, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditVernaculars.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditVernaculars, ((int)(resources.GetObject("btnEditVernaculars.IconPadding"))));
            this.btnEditVernaculars.Name = "btnEditVernaculars";
            this.btnEditVernaculars.UseVisualStyleBackColor = true;
            this.btnEditVernaculars.Click += new System.EventHandler(this.btnEditVernaculars_Click);
            // 
            // dataGridGleaningCatch
            // 
            resources.ApplyResources(this.dataGridGleaningCatch, "dataGridGleaningCatch");
            this.dataGridGleaningCatch.DisplayActivities = false;
            this.dataGridGleaningCatch.DivingActivities = null;
            this.errorProvider1.SetError(this.dataGridGleaningCatch, resources.GetString("dataGridGleaningCatch.Error"));
            this.errorProvider1.SetIconAlignment(this.dataGridGleaningCatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dataGridGleaningCatch.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dataGridGleaningCatch, ((int)(resources.GetObject("dataGridGleaningCatch.IconPadding"))));
            this.dataGridGleaningCatch.InvFisherCatch = null;
            this.dataGridGleaningCatch.Name = "dataGridGleaningCatch";
            // 
            // cbMainGleaningCombination
            // 
            resources.ApplyResources(this.cbMainGleaningCombination, "cbMainGleaningCombination");
            this.cbMainGleaningCombination.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.semInvfisherBindingSource, "MainGleaningActivityID", true));
            // With no gleaning activity the combo has no item: its empty choice goes back as
            // Guid.Empty.
            this.cbMainGleaningCombination.DataBindings["SelectedValue"].DataSourceNullValue = Guid.Empty;
            this.cbMainGleaningCombination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbMainGleaningCombination, resources.GetString("cbMainGleaningCombination.Error"));
            this.cbMainGleaningCombination.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbMainGleaningCombination, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbMainGleaningCombination.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbMainGleaningCombination, ((int)(resources.GetObject("cbMainGleaningCombination.IconPadding"))));
            this.cbMainGleaningCombination.Name = "cbMainGleaningCombination";
            // 
            // lblMainGleaningCombination
            // 
            resources.ApplyResources(this.lblMainGleaningCombination, "lblMainGleaningCombination");
            this.errorProvider1.SetError(this.lblMainGleaningCombination, resources.GetString("lblMainGleaningCombination.Error"));
            this.errorProvider1.SetIconAlignment(this.lblMainGleaningCombination, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblMainGleaningCombination.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblMainGleaningCombination, ((int)(resources.GetObject("lblMainGleaningCombination.IconPadding"))));
            this.lblMainGleaningCombination.Name = "lblMainGleaningCombination";
            // 
            // tabDiving
            // 
            resources.ApplyResources(this.tabDiving, "tabDiving");
            this.tabDiving.Controls.Add(this.pnlDiving);
            this.tabDiving.Name = "tabDiving";
            this.tabDiving.UseVisualStyleBackColor = true;
            // 
            // pnlDiving
            // 
            resources.ApplyResources(this.pnlDiving, "pnlDiving");
            this.pnlDiving.Controls.Add(this.lblDivingCatch);
            this.pnlDiving.Controls.Add(this.hgpDivingCatch);
            this.errorProvider1.SetError(this.pnlDiving, resources.GetString("pnlDiving.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlDiving, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlDiving.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlDiving, ((int)(resources.GetObject("pnlDiving.IconPadding"))));
            this.pnlDiving.Name = "pnlDiving";
            // 
            // lblDivingCatch
            // 
            resources.ApplyResources(this.lblDivingCatch, "lblDivingCatch");
            this.errorProvider1.SetError(this.lblDivingCatch, resources.GetString("lblDivingCatch.Error"));
            this.errorProvider1.SetIconAlignment(this.lblDivingCatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblDivingCatch.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblDivingCatch, ((int)(resources.GetObject("lblDivingCatch.IconPadding"))));
            this.lblDivingCatch.Name = "lblDivingCatch";
            // 
            // hgpDivingCatch
            // 
            resources.ApplyResources(this.hgpDivingCatch, "hgpDivingCatch");
            this.hgpDivingCatch.Controls.Add(this.btnEditVernaculars2);
            this.hgpDivingCatch.Controls.Add(this.dataGridDivingCatch);
            this.errorProvider1.SetError(this.hgpDivingCatch, resources.GetString("hgpDivingCatch.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpDivingCatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpDivingCatch.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpDivingCatch, ((int)(resources.GetObject("hgpDivingCatch.IconPadding"))));
            this.hgpDivingCatch.Image = null;
            this.hgpDivingCatch.Name = "hgpDivingCatch";
            this.hgpDivingCatch.TabStop = false;
            // 
            // btnEditVernaculars2
            // 
            resources.ApplyResources(this.btnEditVernaculars2, "btnEditVernaculars2");
            this.errorProvider1.SetError(this.btnEditVernaculars2, resources.GetString("btnEditVernaculars2.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditVernaculars2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditVernaculars2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditVernaculars2, ((int)(resources.GetObject("btnEditVernaculars2.IconPadding"))));
            this.btnEditVernaculars2.Name = "btnEditVernaculars2";
            this.btnEditVernaculars2.UseVisualStyleBackColor = true;
            this.btnEditVernaculars2.Click += new System.EventHandler(this.btnEditVernaculars2_Click);
            // 
            // dataGridDivingCatch
            // 
            resources.ApplyResources(this.dataGridDivingCatch, "dataGridDivingCatch");
            this.dataGridDivingCatch.DisplayActivities = true;
            this.dataGridDivingCatch.DivingActivities = null;
            this.errorProvider1.SetError(this.dataGridDivingCatch, resources.GetString("dataGridDivingCatch.Error"));
            this.errorProvider1.SetIconAlignment(this.dataGridDivingCatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dataGridDivingCatch.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dataGridDivingCatch, ((int)(resources.GetObject("dataGridDivingCatch.IconPadding"))));
            this.dataGridDivingCatch.InvFisherCatch = null;
            this.dataGridDivingCatch.Name = "dataGridDivingCatch";
            // 
            // tabPreservation
            // 
            resources.ApplyResources(this.tabPreservation, "tabPreservation");
            this.tabPreservation.Controls.Add(this.pnlPreservation);
            this.tabPreservation.Name = "tabPreservation";
            this.tabPreservation.UseVisualStyleBackColor = true;
            // 
            // pnlPreservation
            // 
            resources.ApplyResources(this.pnlPreservation, "pnlPreservation");
            this.pnlPreservation.Controls.Add(this.chkPreservationNone);
            this.pnlPreservation.Controls.Add(this.lblPreservationMethod);
            this.pnlPreservation.Controls.Add(this.hgpPreservationMethods);
            this.errorProvider1.SetError(this.pnlPreservation, resources.GetString("pnlPreservation.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlPreservation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlPreservation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlPreservation, ((int)(resources.GetObject("pnlPreservation.IconPadding"))));
            this.pnlPreservation.Name = "pnlPreservation";
            // 
            // chkPreservationNone
            // 
            resources.ApplyResources(this.chkPreservationNone, "chkPreservationNone");
            this.chkPreservationNone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semInvfisherBindingSource, "UsePreservation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProvider1.SetError(this.chkPreservationNone, resources.GetString("chkPreservationNone.Error"));
            this.errorProvider1.SetIconAlignment(this.chkPreservationNone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkPreservationNone.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkPreservationNone, ((int)(resources.GetObject("chkPreservationNone.IconPadding"))));
            this.chkPreservationNone.Name = "chkPreservationNone";
            this.chkPreservationNone.UseVisualStyleBackColor = true;
            this.chkPreservationNone.CheckedChanged += new System.EventHandler(this.chkPreservationNone_CheckedChanged);
            // 
            // lblPreservationMethod
            // 
            resources.ApplyResources(this.lblPreservationMethod, "lblPreservationMethod");
            this.errorProvider1.SetError(this.lblPreservationMethod, resources.GetString("lblPreservationMethod.Error"));
            this.errorProvider1.SetIconAlignment(this.lblPreservationMethod, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPreservationMethod.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPreservationMethod, ((int)(resources.GetObject("lblPreservationMethod.IconPadding"))));
            this.lblPreservationMethod.Name = "lblPreservationMethod";
            // 
            // hgpPreservationMethods
            // 
            resources.ApplyResources(this.hgpPreservationMethods, "hgpPreservationMethods");
            this.hgpPreservationMethods.Controls.Add(this.btnEditPreservations);
            this.hgpPreservationMethods.Controls.Add(this.dataGridInvertPreservation);
            this.errorProvider1.SetError(this.hgpPreservationMethods, resources.GetString("hgpPreservationMethods.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpPreservationMethods, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpPreservationMethods.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpPreservationMethods, ((int)(resources.GetObject("hgpPreservationMethods.IconPadding"))));
            this.hgpPreservationMethods.Image = null;
            this.hgpPreservationMethods.Name = "hgpPreservationMethods";
            this.hgpPreservationMethods.TabStop = false;
            // 
            // btnEditPreservations
            // 
            resources.ApplyResources(this.btnEditPreservations, "btnEditPreservations");
            this.errorProvider1.SetError(this.btnEditPreservations, resources.GetString("btnEditPreservations.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditPreservations, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditPreservations.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditPreservations, ((int)(resources.GetObject("btnEditPreservations.IconPadding"))));
            this.btnEditPreservations.Name = "btnEditPreservations";
            this.btnEditPreservations.UseVisualStyleBackColor = true;
            this.btnEditPreservations.Click += new System.EventHandler(this.btnEditPreservations_Click);
            // 
            // dataGridInvertPreservation
            // 
            resources.ApplyResources(this.dataGridInvertPreservation, "dataGridInvertPreservation");
            this.errorProvider1.SetError(this.dataGridInvertPreservation, resources.GetString("dataGridInvertPreservation.Error"));
            this.errorProvider1.SetIconAlignment(this.dataGridInvertPreservation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dataGridInvertPreservation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dataGridInvertPreservation, ((int)(resources.GetObject("dataGridInvertPreservation.IconPadding"))));
            this.dataGridInvertPreservation.Name = "dataGridInvertPreservation";
            this.dataGridInvertPreservation.PreservationMethods = null;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // Activity
            // 
            this.Activity.FillWeight = 180F;
            resources.ApplyResources(this.Activity, "Activity");
            this.Activity.Name = "Activity";
            this.Activity.ReadOnly = true;
            // 
            // FreqTripValue
            // 
            this.FreqTripValue.FillWeight = 50F;
            resources.ApplyResources(this.FreqTripValue, "FreqTripValue");
            this.FreqTripValue.Name = "FreqTripValue";
            this.FreqTripValue.ReadOnly = true;
            // 
            // FreqTripPeriod
            // 
            resources.ApplyResources(this.FreqTripPeriod, "FreqTripPeriod");
            this.FreqTripPeriod.Name = "FreqTripPeriod";
            this.FreqTripPeriod.ReadOnly = true;
            // 
            // BoatUse
            // 
            this.BoatUse.FillWeight = 60F;
            resources.ApplyResources(this.BoatUse, "BoatUse");
            this.BoatUse.Name = "BoatUse";
            this.BoatUse.ReadOnly = true;
            // 
            // TimeSpentFishing
            // 
            this.TimeSpentFishing.FillWeight = 60F;
            resources.ApplyResources(this.TimeSpentFishing, "TimeSpentFishing");
            this.TimeSpentFishing.Name = "TimeSpentFishing";
            this.TimeSpentFishing.ReadOnly = true;
            // 
            // DayPeriod
            // 
            this.DayPeriod.FillWeight = 60F;
            resources.ApplyResources(this.DayPeriod, "DayPeriod");
            this.DayPeriod.Name = "DayPeriod";
            this.DayPeriod.ReadOnly = true;
            // 
            // FishingMonths
            // 
            this.FishingMonths.FillWeight = 70F;
            resources.ApplyResources(this.FishingMonths, "FishingMonths");
            this.FishingMonths.Name = "FishingMonths";
            this.FishingMonths.ReadOnly = true;
            // 
            // InvFisherEditCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabParts);
            this.errorProvider1.SetError(this, resources.GetString("$this.Error"));
            this.errorProvider1.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "InvFisherEditCtrl";
            this.tabParts.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.pnlGeneral.ResumeLayout(false);
            this.hgpComments.ResumeLayout(false);
            this.hgpComments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semInvfisherBindingSource)).EndInit();
            this.hgpPersonInterviewed.ResumeLayout(false);
            this.hgpPersonInterviewed.PerformLayout();
            this.hgpSurvey.ResumeLayout(false);
            this.hgpSurvey.PerformLayout();
            this.tabActivities.ResumeLayout(false);
            this.pnlActivities.ResumeLayout(false);
            this.pnlActivities.PerformLayout();
            this.hgpActivityInfo.ResumeLayout(false);
            this.hgpActivityInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActivities)).EndInit();
            this.tabGleaning.ResumeLayout(false);
            this.pnlGleaning.ResumeLayout(false);
            this.pnlGleaning.PerformLayout();
            this.hgpAverageCatchComposition.ResumeLayout(false);
            this.tabDiving.ResumeLayout(false);
            this.pnlDiving.ResumeLayout(false);
            this.pnlDiving.PerformLayout();
            this.hgpDivingCatch.ResumeLayout(false);
            this.tabPreservation.ResumeLayout(false);
            this.pnlPreservation.ResumeLayout(false);
            this.pnlPreservation.PerformLayout();
            this.hgpPreservationMethods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the current invertebrate fisher being edited.
        /// </summary>
        public SemInvfisher CurrentFisher
        {
            // Null until a fisher has been assigned, because a null assignment is ignored.
            get { return currentFisher; }
            set
            {
                // A null value is ignored, and the previous fisher stays loaded and bound.
                if (value != null)
                {
                    this.currentFisher = value;

                    if (this.semInvfisherBindingSource.Count > 0)
                    {
                        // The binding source only ever holds this one fisher. Replacing item 0
                        // instead of adding keeps every bound control on the current fisher rather
                        // than on a list of earlier ones.
                        this.semInvfisherBindingSource[0] = this.currentFisher;
                    }
                    else
                    {
                        // The first assignment finds the binding source empty, so the fisher is
                        // added as item 0. Later assignments take the replacement branch above.
                        this.semInvfisherBindingSource.Add(this.currentFisher);
                    }
                   
                    // The inner grids are handed the new fisher's own lists, so the catch and
                    // preservation data shown there belong to this fisher.
                    this.dataGridDivingCatch.InvFisherCatch = this.currentFisher.InvfisherDivingCatch;
                    // The diving grid's activity column can offer only the fisher's diving
                    // activities.
                    this.dataGridDivingCatch.DivingActivities = this.currentFisher.InvfisherActivities.DivingActivities;
                    this.dataGridGleaningCatch.InvFisherCatch = this.currentFisher.InvfisherGleaningCatch;
                    this.dataGridInvertPreservation.PreservationMethods = this.currentFisher.InvfisherPreservationMethods;

                    // The grid and the gleaning combo must point at the new fisher's activities
                    // before the bindings refresh. The activity inputs and error icons are then
                    // cleared so nothing from the previous fisher remains.
                    SetActivitiesDataSource();
                    // false means only values changed, not the shape of the item. Bound controls
                    // reread the replaced fisher.
                    this.semInvfisherBindingSource.ResetBindings(false);
                    // This needs at least one period in cbFreqTripPeriods, so Initialize must
                    // already have run.
                    ResetActivityControls();
                    // Clears the icons of the general fields and the three inner grids, so errors
                    // found on the previous fisher do not stay visible.
                    ResetErrors();

                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Enables or disables the gleaning and diving tabs.
        /// </summary>
        public void EnableGleaningDivingTabs()
        {
            // currentFisher must be set; there is no null check here. Only the tab's child
            // controls are disabled, so the tab can still be opened but not edited. With no
            // gleaning activities nothing there can be entered.
            if (currentFisher.InvfisherActivities.GleaningActivities.Count == 0)
            {
                // tabGleaning holds only pnlGleaning, so this switches the panel. Its children are
                // disabled along with it.
                foreach (Control c in this.tabGleaning.Controls)
                {
                    c.Enabled = false;
                }
            }
            else
            {
                foreach (Control c in this.tabGleaning.Controls)
                {
                    c.Enabled = true;
                }
            }
            // The diving tab follows the same rule, counted over the diving activities.
            if (currentFisher.InvfisherActivities.DivingActivities.Count == 0)
            {
                foreach (Control c in this.tabDiving.Controls)
                {
                    c.Enabled = false;
                }
            }
            else
            {
                foreach (Control c in this.tabDiving.Controls)
                {
                    c.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Sets the data source of the activities table.
        /// </summary>
        public void SetActivitiesDataSource()
        {
            // Removes only the grid's property bindings. The data source is replaced just below,
            // and only when a fisher is set.
            this.dgvActivities.DataBindings.Clear();

            // With no fisher, the grid and the gleaning combo keep whatever source they had.
            if (currentFisher != null)
            {
                // btnAdd and btnDelete change this same activity list, so the grid shows the
                // fisher's current activities.
                this.dgvActivities.DataSource = currentFisher.InvfisherActivities;
                // AutoGenerateColumns was turned off in Initialize, so only these seven designer
                // columns appear, each showing the property named here.
                this.Activity.DataPropertyName = "DisplayName";
                this.FreqTripValue.DataPropertyName = "FreqTripValue";
                this.FreqTripPeriod.DataPropertyName = "FreqTripPeriodID";
                this.DayPeriod.DataPropertyName = "FishingDayPeriod";
                this.TimeSpentFishing.DataPropertyName = "TimeSpentFishing";
                this.FishingMonths.DataPropertyName = "FishingMonths";
                this.BoatUse.DataPropertyName = "BoatUse";
                // Setting the data source selects a row. Clearing it leaves Update and Delete with
                // nothing to act on until the user picks a row.
                this.dgvActivities.ClearSelection();

                // Only gleaning activities are offered, and the chosen activity's ID is what goes
                // to MainGleaningActivityID.
                this.cbMainGleaningCombination.DataSource = this.currentFisher.InvfisherActivities.GleaningActivities;
                // The combo shows each gleaning activity by DisplayName and stores its ID.
                this.cbMainGleaningCombination.DisplayMember = "DisplayName";
                this.cbMainGleaningCombination.ValueMember = "ID";

                // The tabs are enabled from the activity counts of the fisher just set.
                EnableGleaningDivingTabs();
            }

        }

        /// <summary>
        /// Selects the tab at the passed index
        /// </summary>
        /// <param name="index">Index of the tab</param>
        public void SelectTab(int index)
        {
            // An index outside the tab range is ignored without error.
            if (index >= 0 && index < this.tabParts.TabCount)
            {
                // TabControl.SelectTab makes the page at this position the visible one.
                this.tabParts.SelectTab(index);
            }
        }

        /// <summary>
        /// Initializes the control. Sets data sources for combo boxes and grid controls.<br />
        /// This method should be called after the control is added to its container
        /// and before any current fisher is selected.
        /// </summary>
        /// <param name="semDataSource">The current survey execution</param>
        /// <param name="surveyID">The survey identifier</param>
        /// <param name="regionID">The region identifier</param>
        public void Initialize(SemDataSource semDataSource,
            Guid surveyID, Guid regionID)
        {
            // Every edit button and reload uses this source, so none of them work before
            // Initialize.
            this.semDataSource = semDataSource;
            // regionID and surveyID are kept for the vernacular and region dialogs and their
            // reloads.
            this.regionID = regionID;
            this.surveyID = surveyID;
    
            // Households are restricted to the current survey and shown in HouseholdNo order, with
            // each household's ID as its value.
            this.householdsView = new DataView(semDataSource.DataSet.Households);
            // The Guid is written in its default hyphenated form inside quotes, as the DataView
            // filter expects for a string comparison.
            this.householdsView.RowFilter = "SurveyID= '" + surveyID.ToString() + "'";
            this.householdsView.Sort = "HouseholdNo";
            this.cbHouseholds.DataSource = householdsView;
            this.cbHouseholds.DisplayMember = "HouseholdNo";
            this.cbHouseholds.ValueMember = "ID";
            // Bindings are added here, so Initialize must run once per control. A second call
            // would bind SelectedValue twice, which DataBindings rejects.
            // An empty choice goes back as Guid.Empty (no household): a binding that cannot write
            // null to a Guid keeps the focus in the combo and fails the validation of every save.
            this.cbHouseholds.DataBindings.Add("SelectedValue", this.semInvfisherBindingSource, "HouseholdID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            //fill the surveyors combo box
            this.surveyorsView = new DataView(semDataSource.DataSet.Surveyors);
            // Surveyors are not filtered by survey; every row of the Surveyors table is offered,
            // sorted by name.
            this.surveyorsView.Sort = "Name";
            this.cbSurveyors.DataSource = this.surveyorsView;
            this.cbSurveyors.DisplayMember = "Name";
            this.cbSurveyors.ValueMember = "ID";
            // This overload uses the default OnValidation mode, so the choice reaches the fisher
            // when the combo validates, for example through ValidateChildren in
            // ValidateCurrentFisher.
            this.cbSurveyors.DataBindings.Add("SelectedValue", this.semInvfisherBindingSource, "SurveyorID");
            // An empty choice goes back as Guid.Empty.
            this.cbSurveyors.DataBindings["SelectedValue"].DataSourceNullValue = Guid.Empty;

            //fill the region combo box
            this.regionsView = new DataView(semDataSource.DataSet.Regions);
            // Besides the survey filter, rows whose ID equals new Guid() (Guid.Empty) are left
            // out, so that value is never a choice. Guid.Empty is what ValidateRegion treats as no
            // region.
            this.regionsView.RowFilter = "SurveyID= '" + surveyID.ToString() + "' AND NOT ID = '" + new Guid().ToString() + "'";
            this.cbRegions.DataSource = this.regionsView;
            this.cbRegions.DisplayMember = "Name";
            this.cbRegions.ValueMember = "ID";
            // Like cbSurveyors, this binding uses the default OnValidation mode.
            this.cbRegions.DataBindings.Add("SelectedValue", this.semInvfisherBindingSource, "RegionID");
            // An empty choice goes back as Guid.Empty.
            this.cbRegions.DataBindings["SelectedValue"].DataSourceNullValue = Guid.Empty;

            //fill the fishing periods combo box
            this.periodsView = new DataView(semDataSource.DataSet.Periods);
            // Only rows whose Period_Group is 'fishing' are offered, in name order.
            // ResetActivityControls selects the first one.
            this.periodsView.RowFilter = "Period_Group='fishing'";
            this.periodsView.Sort = "Name";
            this.cbFreqTripPeriods.DataSource = this.periodsView;
            this.cbFreqTripPeriods.DisplayMember = "Name";
            this.cbFreqTripPeriods.ValueMember = "ID";

            // Each inner grid gets the same data source and region before CurrentFisher hands it
            // any of a fisher's lists.
            this.dataGridDivingCatch.Initialize(semDataSource, regionID);
            this.dataGridGleaningCatch.Initialize(semDataSource, regionID);
            this.dataGridInvertPreservation.Initialize(semDataSource, regionID);
            
            // setting up the grid
            this.dgvActivities.AutoGenerateColumns = false;
            // The column is found by its Name. If it were renamed in the designer, cmbColumn would
            // be null and the next line would throw.
            DataGridViewComboBoxColumn cmbColumn = dgvActivities.Columns["FreqTripPeriod"] as DataGridViewComboBoxColumn;
            // The same view feeds cbFreqTripPeriods, so a stored FreqTripPeriodID shows in the
            // grid under the same name as in the combo (through cells that look the name up).
            cmbColumn.CellTemplate = new Presentation.Controls.LookupComboBoxCell();
            cmbColumn.DataSource = this.periodsView;
            cmbColumn.DisplayMember = "Name";
            cmbColumn.ValueMember = "ID";

        }


        #endregion

        #region Event handlers
        /// <summary>
        /// The year is copied on every change, including changes that come from the Date binding
        /// when a fisher is loaded.
        /// </summary>
        private void dtpSurvey_ValueChanged(object sender, EventArgs e)
        {
            // The age control's base year follows the survey date's year; for example, a survey
            // dated 30 May 2007 gives 2007. This is wired to ValueChanged.
            this.ageYearCtrl.BaseYear = dtpSurvey.Value.Year;
        }

        /// <summary>
        /// When the box is checked, the preservation group and grid are disabled; when it is
        /// cleared, both are enabled again.
        /// </summary>
        private void chkPreservationNone_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkPreservationNone.Checked)
            {
                this.hgpPreservationMethods.Enabled = false;
                // In both branches EnableGrid runs while the grid itself is still enabled.
                this.dataGridInvertPreservation.EnableGrid(false, true);
                // Disabling the grid comes after EnableGrid, and enabling it comes before
                // EnableGrid in the other branch.
                this.dataGridInvertPreservation.Enabled = false;
            }
            else
            {
                this.hgpPreservationMethods.Enabled = true;
                this.dataGridInvertPreservation.Enabled = true;
                this.dataGridInvertPreservation.EnableGrid(true, false);
            }

        }

        /// <summary>
        /// Gleaning habitats may be combined with each other but never with a diving target.
        /// Unchecking boxes here runs their handlers, but those act only when checked, so there is
        /// no loop.
        /// </summary>
        private void chkSoftBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSoftBottom.Checked)
            {
                this.chkBdM.Checked = false;
                this.chkMoP.Checked = false;
                this.chkOtherAnimals.Checked = false;
                this.chkLobster.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as chkSoftBottom: a habitat clears the four diving targets but leaves the
        /// other habitats as they are.
        /// </summary>
        private void chkMangrove_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMangrove.Checked)
            {
                this.chkBdM.Checked = false;
                this.chkMoP.Checked = false;
                this.chkOtherAnimals.Checked = false;
                this.chkLobster.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as chkSoftBottom and chkMangrove.
        /// </summary>
        private void chkReefTop_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkReefTop.Checked)
            {
                this.chkBdM.Checked = false;
                this.chkMoP.Checked = false;
                this.chkOtherAnimals.Checked = false;
                this.chkLobster.Checked = false;
            }
        }

        /// <summary>
        /// Each diving target stands alone: checking it clears every other box, both gleaning and
        /// diving.
        /// </summary>
        private void chkBdM_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBdM.Checked)
            {
                this.chkSoftBottom.Checked = false;
                this.chkMangrove.Checked = false;
                this.chkReefTop.Checked = false;
                this.chkMoP.Checked = false;
                this.chkOtherAnimals.Checked = false;
                this.chkLobster.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as chkBdM: checking it leaves only this box checked.
        /// </summary>
        private void chkMoP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkMoP.Checked)
            {
                this.chkSoftBottom.Checked = false;
                this.chkMangrove.Checked = false;
                this.chkBdM.Checked = false;
                this.chkReefTop.Checked = false;
                this.chkOtherAnimals.Checked = false;
                this.chkLobster.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as chkBdM.
        /// </summary>
        private void chkLobster_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkLobster.Checked)
            {
                this.chkSoftBottom.Checked = false;
                this.chkMangrove.Checked = false;
                this.chkReefTop.Checked = false;
                this.chkBdM.Checked = false;
                this.chkMoP.Checked = false;
                this.chkOtherAnimals.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as chkBdM.
        /// </summary>
        private void chkOtherAnimals_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkOtherAnimals.Checked)
            {
                this.chkSoftBottom.Checked = false;
                this.chkMangrove.Checked = false;
                this.chkReefTop.Checked = false;
                this.chkBdM.Checked = false;
                this.chkMoP.Checked = false;
                this.chkLobster.Checked = false;
            }
        }
 

        /// <summary>
        /// Opens the generic category editor over the other preservation methods, using a business
        /// object built on the shared data source.
        /// </summary>
        private void btnEditPreservations_Click(object sender, EventArgs e)
        {
            Presentation.EditCategoriesForm<SemOtherPreservationMethod> form = 
                new Presentation.EditCategoriesForm<SemOtherPreservationMethod>(new SemOtherPreservationMethodBll(semDataSource));
            // Title and field label come from the localized string table.
            form.Title = Strings.InvFisherEditCtrl_Title_Edit_Preservation_Methods;
            form.NameLabelText = Strings.InvFisherEditCtrl_Label_Method_Name;

            // The using statement disposes the dialog as soon as ShowDialog returns.
            using (form) form.ShowDialog(this);
            // The table is reloaded whatever the dialog returned, so the preservation grid sees
            // any change made in it.
            SemOtherPreservationMethodDal.Retrieve(semDataSource.SourceName, semDataSource.DataSet.Other_Preservation_Methods);

        }

        /// <summary>
        /// Shared by the vernacular buttons on the gleaning and diving tabs. The dialog edits the
        /// invertebrate vernaculars of regionID only.
        /// </summary>
        private void EditVernaculars()
        {
            // list of invertebrate vernaculars for editing
            SemInvertebrateVernacularBll vernBll = new SemInvertebrateVernacularBll(semDataSource, this.regionID);
            // edit dialog for components - invertebrate vernaculars
            EditSemInvertebrateVernacularForm vernEditForm = new EditSemInvertebrateVernacularForm(vernBll);
            // Vernaculars for the region are loaded before the dialog opens. Both click handlers
            // reload them again afterwards so the catch grids see the edits.
            SemInvertebrateVernacularDal.RetrieveRegionVernaculars(
                this.semDataSource.SourceName, this.regionID,
                this.semDataSource.DataSet.Invertebrate_Vernaculars);

            // Give the control to the user.
            using (vernEditForm) vernEditForm.ShowDialog(this);

        }

        /// <summary>
        /// Gleaning-tab button: opens the vernacular editor, then reloads the region's vernaculars.
        /// </summary>
        private void btnEditVernaculars_Click(object sender, EventArgs e)
        {
            EditVernaculars();
            // Refresh the data from the database.
            SemInvertebrateVernacularDal.RetrieveRegionVernaculars(
                    this.semDataSource.SourceName, this.regionID,
                    this.semDataSource.DataSet.Invertebrate_Vernaculars);
        }

        /// <summary>
        /// Diving-tab button: the same steps as btnEditVernaculars_Click.
        /// </summary>
        private void btnEditVernaculars2_Click(object sender, EventArgs e)
        {
            EditVernaculars();
            // Refresh the data from the database.
            SemInvertebrateVernacularDal.RetrieveRegionVernaculars(
                    this.semDataSource.SourceName, this.regionID,
                    this.semDataSource.DataSet.Invertebrate_Vernaculars);
        }


        /// <summary>
        /// The surveyor dialog is shown without an owner window, unlike the preservation and
        /// vernacular dialogs.
        /// </summary>
        private void btnEditSurveyors_Click(object sender, EventArgs e)
        {
            EditSemSurveyorsForm form = new EditSemSurveyorsForm(this.semDataSource);

            using (form) form.ShowDialog();

            // Reloading the table refreshes cbSurveyors through surveyorsView.
            SemSurveyorDal.Retrieve(semDataSource.SourceName, this.semDataSource.DataSet.Surveyors);
        }

        /// <summary>
        /// Builds a new activity from the inputs and stores it only if ValidateActivity accepts it.
        /// On failure the inputs stay as entered so the user can correct them.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            SemInvfisherActivity activity = new SemInvfisherActivity();
            // currentFisher must be set before an activity can be added.
            activity.InvfisherID = this.currentFisher.ID;
            // This casts the selected period to Guid, so a period must be selected. The flags must
            // also be copied before ValidateActivity, which reads DisplayName and Type from the
            // activity.
            UpdateActivityProperties(activity);

            // ValidateActivity shows its own message box when it fails, so nothing more is done
            // here.
            if (ValidateActivity(activity))
            {
                // The activity joins the fisher's list, which is also the grid's data source.
                this.currentFisher.InvfisherActivities.AddItem(activity);
                // After adding, the selection is cleared and the inputs reset so the next entry
                // starts blank. The tabs are checked again now that the list holds the new
                // activity.
                this.dgvActivities.ClearSelection();
                EnableGleaningDivingTabs();
                ResetActivityControls();
            }
        }

        /// <summary>
        /// Does nothing when no grid row is selected.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.dgvActivities.SelectedRows.Count > 0)
            {
                // A temporary activity is validated first, so a failed check leaves the selected
                // row untouched.
                SemInvfisherActivity activity = new SemInvfisherActivity();
                UpdateActivityProperties(activity);

                SemInvfisherActivity curActivity =
                    this.dgvActivities.SelectedRows[0].DataBoundItem as SemInvfisherActivity;

                // Copying the ID makes the duplicate check skip the row being edited. Otherwise it
                // would always match itself.
                activity.ID = curActivity.ID;
                if (ValidateActivity(activity))
                {
                    // Only after validation are the input values written into the bound row.
                    UpdateActivityProperties(curActivity);
                    // The tabs are checked again, because the update may have turned the row from
                    // a gleaning activity into a diving one or back.
                    EnableGleaningDivingTabs();
                }

            }
        }

        /// <summary>
        /// Does nothing when no grid row is selected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvActivities.SelectedRows.Count > 0)
            {
                // Only the first selected row is removed, through the bound list.
                this.currentFisher.InvfisherActivities.Remove(
                    (SemInvfisherActivity)this.dgvActivities.SelectedRows[0].DataBoundItem);
            }
        }
        /// <summary>
        /// Resets all controls of the activity group
        /// </summary>
        private void ResetActivityControls()
        {
            // Clearing boxes runs the exclusion handlers, but those act only on checked boxes, so
            // these assignments do not affect each other.
            this.chkSoftBottom.Checked = false;
            this.chkMangrove.Checked = false;
            this.chkReefTop.Checked = false;
            this.chkBdM.Checked = false;
            this.chkMoP.Checked = false;
            this.chkLobster.Checked = false;
            this.chkOtherAnimals.Checked = false;
            // 0 means no value entered; ValidateActivity rejects 0 for the frequency, hours and
            // months.
            this.txtFreqTripValue.Text = 0;
            // This throws when the periods combo has no items. Initialize must have run, with at
            // least one 'fishing' period, before CurrentFisher is set or the reset button is
            // pressed.
            this.cbFreqTripPeriods.SelectedIndex = 0;
            // A null Value means no choice; ValidateActivity reports it as missing.
            this.asnBoatUse.Value = null;
            this.txtTimeSpentFishing.Text = 0;
            this.dnFishingDayPeriod.Value = null;
            this.txtFishingMonths.Text = 0;
            // Every activity error icon is cleared, so a reset leaves no stale marks.
            ResetActivityError();
        }

        /// <summary>
        /// Clears the activity inputs without changing the fisher's activity list.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetActivityControls();
        }

        /// <summary>
        /// Updates an invertebrate fisher activity with the data entered in its GUI controls.
        /// </summary>
        /// <param name="activity">Activity to be updated</param>
        private void UpdateActivityProperties(SemInvfisherActivity activity)
        {
            // Each flag is stored as 1 when checked and 0 otherwise. The grid selection handler
            // reads back only the value 1 as checked.
            if (this.chkSoftBottom.Checked)
            {
                activity.GleaningSoftBottom = 1;
            }
            else
            {
                activity.GleaningSoftBottom = 0;
            }
            if (this.chkMangrove.Checked)
            {
                activity.GleaningMangroveMud = 1;
            }
            else
            {
                activity.GleaningMangroveMud = 0;
            }
            if (this.chkReefTop.Checked)
            {
                activity.GleaningReefTop = 1;
            }
            else
            {
                activity.GleaningReefTop = 0;
            }
            if (this.chkBdM.Checked)
            {
                activity.DivingBecheDeMer = 1;
            }
            else
            {
                activity.DivingBecheDeMer = 0;
            }
            if (this.chkMoP.Checked)
            {
                activity.DivingMoP = 1;
            }
            else
            {
                activity.DivingMoP = 0;
            }
            if (this.chkLobster.Checked)
            {
                activity.DivingLobster = 1;
            }
            else
            {
                activity.DivingLobster = 0;
            }
            if (this.chkOtherAnimals.Checked)
            {
                activity.DivingOtherAnimals = 1;
            }
            else
            {
                activity.DivingOtherAnimals = 0;
            }

            // The numeric Text of each DoubleTextBox is stored as it stands, including 0.
            // ValidateActivity, run afterwards, rejects 0.
            activity.FreqTripValue = this.txtFreqTripValue.Text;
            // SelectedValue is the ID column of periodsView, the same values the grid's
            // FreqTripPeriod column looks up.
            activity.FreqTripPeriodID = (Guid)this.cbFreqTripPeriods.SelectedValue;
            // Convert.ToString gives an empty string for a null Value and a one-character string
            // for an answer. The grid selection handler turns this back into null or a char.
            activity.BoatUse = Convert.ToString(this.asnBoatUse.Value);
            activity.TimeSpentFishing = this.txtTimeSpentFishing.Text;
            // Stored as the control's string. Null or empty is later reported as a missing day
            // period.
            activity.FishingDayPeriod = this.dnFishingDayPeriod.Value;
            activity.FishingMonths = this.txtFishingMonths.Text;
            // At this point the activity is not yet in the list, so the tabs reflect only
            // activities already stored.
            EnableGleaningDivingTabs();

        }

        /// <summary>
        /// Loads the selected activity into the input controls, so Update can write changed values
        /// back into the same row.
        /// </summary>
        private void dgvActivities_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgvActivities.SelectedRows.Count > 0)
            {
                SemInvfisherActivity activity =
                    this.dgvActivities.SelectedRows[0].DataBoundItem as SemInvfisherActivity;
                // Each assignment runs the exclusion handlers. A stored row that mixes flags
                // cannot be shown as stored, because later diving boxes clear earlier ones.
                this.chkSoftBottom.Checked = activity.GleaningSoftBottom == 1;
                this.chkMangrove.Checked = activity.GleaningMangroveMud == 1;
                this.chkReefTop.Checked = activity.GleaningReefTop == 1;
                this.chkBdM.Checked = activity.DivingBecheDeMer == 1;
                this.chkMoP.Checked = activity.DivingMoP == 1;
                this.chkLobster.Checked = activity.DivingLobster == 1;
                this.chkOtherAnimals.Checked = activity.DivingOtherAnimals == 1;

                // The three numbers go back into the DoubleTextBox inputs, and the stored period
                // ID selects the matching combo item.
                this.txtFreqTripValue.Text = activity.FreqTripValue;
                this.cbFreqTripPeriods.SelectedValue = activity.FreqTripPeriodID;

                // BoatUse is held as "" for no answer or as one character. Convert.ToChar accepts
                // only a single character.
                if (activity.BoatUse.Length == 0)
                {
                    this.asnBoatUse.Value = null;

                }
                else
                {
                    // For example, a stored "S" becomes the char 'S'. A longer string would make
                    // Convert.ToChar throw.
                    this.asnBoatUse.Value = Convert.ToChar(activity.BoatUse);
                }
                this.txtTimeSpentFishing.Text = activity.TimeSpentFishing;
                this.dnFishingDayPeriod.Value = activity.FishingDayPeriod;
                this.txtFishingMonths.Text = activity.FishingMonths;
            }
        }

        /// <summary>
        /// Deleting a row with the grid's own delete key may remove the last gleaning or diving
        /// activity, so the tabs are checked again.
        /// </summary>
        private void dgvActivities_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            EnableGleaningDivingTabs();
        }

        /// <summary>
        /// Validates all the data entered in the controls of this control 
        /// and in the inner controls. Each tab page is checked.
        /// </summary>
        /// <returns>True if all data entered is valid</returns>
        public bool ValidateCurrentFisher()
        {
            // isValid starts true, and any failed check below sets it to false.
            bool isValid = true;
            //keep the tab page with the first invalid value
            TabPage tabPage = null;

            // default validation: the child controls push any pending edit into the bound fisher
            // (the toolbar's Save button takes no focus)
            if (!this.ValidateChildren())
            {
                // A failed ValidateChildren does not choose a tab. The general checks below are
                // joined with | instead of ||, so all five run and each sets or clears its own
                // icon even after an earlier one fails.
                isValid = false;
            }
            
            //validate the general tab
            if (!ValidateGender() | !ValidateName() | !ValidateAge() | !ValidateRegion() | !ValidateSurveyor())
            {
                isValid = false;
                // tabPage keeps the first failing tab in the order General, Gleaning, Diving,
                // Preservation. Later failures do not move it.
                tabPage = this.tabGeneral;
            }

            //validate the average catch composition

            if (!ValidateGleaningCatch())
            {
                // The gleaning catch error selects tabGleaning only if the general tab had no
                // error.
                isValid = false;
                if (tabPage == null)
                {
                    tabPage = this.tabGleaning;
                }
            }

            //validate main gleaning combination
            if (currentFisher.MainGleaningActivityID == Guid.Empty && 
                this.cbMainGleaningCombination.Items.Count > 0)
            {
                // This is reached only when the fisher has gleaning activities (the combo has
                // items) and none is marked as main. A fisher without gleaning activities passes.
                errorProvider1.SetError(this.cbMainGleaningCombination,
                    Strings.InvFisherEditCtrl_Error_No_Gleaning_Comb);
                // The combo shows no item, instead of one that does not match the empty ID.
                cbMainGleaningCombination.SelectedIndex = -1;
                if (tabPage == null)
                {
                    tabPage = this.tabGleaning;
                }
                isValid = false;
            }
            else
            {
                // An empty string removes an icon left from an earlier failed check.
                errorProvider1.SetError(this.cbMainGleaningCombination, "");
            }


            // Diving errors are checked after both gleaning checks, so tabDiving is chosen only
            // when General and Gleaning both passed.
            if (!ValidateDivingCatch())
            {
                isValid = false;
                if (tabPage == null)
                {
                    tabPage = this.tabDiving;
                }
            }

            // Preservation comes last in the tab order and is chosen only if no earlier tab
            // failed.
            if (!ValidatePreservation())
            {
                isValid = false;
                if (tabPage == null)
                {
                    tabPage = this.tabPreservation;
                }
            }

            if (!isValid)
            {
                if (tabPage != null)
                {
                    // The first tab with an error is brought to the front, and a single message
                    // covers all errors.
                    this.tabParts.SelectedTab = tabPage;
                }

                // Shown on any failure, including when only ValidateChildren failed and tabPage
                // stayed null.
                MessageBox.Show(this, Strings.General_Error_Correct_Data, Strings.General_Validation_Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // True only when every check passed.
            return isValid;
        }

        /// <summary>
        /// Clears the icons set by the general and catch checks. CurrentFisher calls it after a new
        /// fisher is loaded.
        /// </summary>
        private void ResetErrors()
        {
            this.errorProvider1.SetError(this.genderCtrl, "");
            this.errorProvider1.SetError(this.txtName, "");
            this.errorProvider1.SetError(this.ageYearCtrl, "");
            this.errorProvider1.SetError(this.cbRegions, "");
            this.errorProvider1.SetError(this.cbSurveyors, "");
            this.errorProvider1.SetError(this.dataGridDivingCatch, "");
            this.errorProvider1.SetError(this.dataGridGleaningCatch, "");
            this.errorProvider1.SetError(this.dataGridInvertPreservation, "");
        }

        /// <summary>
        /// Guid.Empty is what cbRegions writes back for no choice, so it counts as a missing
        /// region.
        /// </summary>
        private bool ValidateRegion()
        {
            bool isValid = true;

            if (currentFisher.RegionID == Guid.Empty)
            {
                errorProvider1.SetError(this.cbRegions,
                    Strings.InvFisherEditCtrl_Error_No_Place);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(this.cbRegions, "");
            }

            return isValid;
        }

        /// <summary>
        /// The check reads the bound fisher, so it sees the gender only after the binding has
        /// written it.
        /// </summary>
        private bool ValidateGender()
        {
            bool isValid = true;

            // Only a missing gender fails; any value set through genderCtrl passes.
            if (currentFisher.Gender == null)
            {
                errorProvider1.SetError(this.genderCtrl,
                    Strings.InvFisherEditCtrl_Error_No_Gender);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(this.genderCtrl, "");
            }

            return isValid;
        }

        /// <summary>
        /// Reads the bound Age, not the control, so the binding must have written the value first.
        /// </summary>
        private bool ValidateAge()
        {
            bool isValid = true;

            // 0 is taken as "no age entered".
            if (currentFisher.Age == 0)
            {
                errorProvider1.SetError(this.ageYearCtrl,
                   Strings.InvFisherEditCtrl_Error_No_Age);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(this.ageYearCtrl, "");
            }
            return isValid;
        }

        /// <summary>
        /// Validates the text box directly, so an edit not yet pushed to the fisher is still
        /// counted.
        /// </summary>
        private bool ValidateName()
        {
            bool isValid = true;

            // The name is read from the text box, not the bound fisher, and only empty text fails.
            // Spaces alone pass.
            if (this.txtName.Text.Length == 0)
            {
                errorProvider1.SetError(this.txtName, 
                    Strings.InvFisherEditCtrl_Error_No_Name );
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(this.txtName, "");
            }
            return isValid;
        }

        /// <summary>
        /// Guid.Empty, the surveyor combo's empty choice, counts as a missing surveyor.
        /// </summary>
        private bool ValidateSurveyor()
        {
            bool isValid = true;

            if (currentFisher.SurveyorID == Guid.Empty)
            {
                errorProvider1.SetError(this.cbSurveyors,
                    Strings.InvFisherEditCtrl_Error_No_Surveyor);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(this.cbSurveyors, "");
            }

            return isValid;
        }

        /// <summary>
        /// Checks the diving catch in two passes: first that every row has a vernacular, then that
        /// every row has an activity.
        /// </summary>
        private bool ValidateDivingCatch()
        {
            bool isValid = true;

            // invalid vernacular
            foreach (SemInvfisherCatch fCatch in this.currentFisher.InvfisherDivingCatch)
            {
                // The first row without a vernacular decides the result, so the loop stops there.
                if (fCatch.InvertebrateVernacularID == Guid.Empty)
                {
                    isValid = false;
                    break;
                }
            }
            
            // The activity check below runs only when every catch has a vernacular, so the grid
            // shows one error message at a time. An empty catch list is valid.
            if (!isValid)
            {
                this.errorProvider1.SetError(dataGridDivingCatch, 
                    Strings.InvFisherEditCtrl_Error_No_Vernacular);
            }
            else
            {
                this.errorProvider1.SetError(dataGridDivingCatch, "");

                // empty activities 
                foreach (SemInvfisherCatch fCatch in this.currentFisher.InvfisherDivingCatch)
                {
                    // Each diving catch row must name one of the fisher's diving activities, which
                    // the grid's activity column offers.
                    if (fCatch.ActivityID == Guid.Empty)
                    {
                        isValid = false;
                        break;
                    }
                }

                if (!isValid)
                {
                    this.errorProvider1.SetError(dataGridDivingCatch,
                        Strings.InvFisherEditCtrl_Error_No_Activity);
                }
                else
                {
                    this.errorProvider1.SetError(dataGridDivingCatch, "");
                }
            }
            return isValid;
        }

        /// <summary>
        /// Unlike the diving check, gleaning rows are not required to have an activity; only the
        /// vernacular is checked.
        /// </summary>
        private bool ValidateGleaningCatch()
        {
            bool isValid = true;

            // An empty gleaning catch list is valid; only rows without a vernacular fail.
            foreach (SemInvfisherCatch fCatch in this.currentFisher.InvfisherGleaningCatch)
            {
                if (fCatch.InvertebrateVernacularID == Guid.Empty)
                {
                    isValid = false;
                    break;
                }
            }

            if (!isValid)
            {
                this.errorProvider1.SetError(dataGridGleaningCatch,
                    Strings.InvFisherEditCtrl_Error_No_Vernacular);
            }
            else
            {
                this.errorProvider1.SetError(dataGridGleaningCatch, "");
            }
            return isValid;
        }

        /// <summary>
        /// Each preservation row must have a vernacular. The field here is VernacularID, not
        /// InvertebrateVernacularID as on catch rows.
        /// </summary>
        private bool ValidatePreservation()
        {
            bool isValid = true;

            // An empty list of preservation methods is valid.
            foreach (SemInvfisherPreservationMethod preservationMethod in this.currentFisher.InvfisherPreservationMethods)
            {
                // The loop stops at the first row without a vernacular.
                if (preservationMethod.VernacularID == Guid.Empty)
                {
                    isValid = false;
                    break;
                }
            }
            if (!isValid)
            {
                this.errorProvider1.SetError(dataGridInvertPreservation, 
                        Strings.InvFisherEditCtrl_Error_No_Vernacular);
            }
            else
            {
                this.errorProvider1.SetError(dataGridInvertPreservation, "");
            }

            return isValid;
        }


        /// <summary>
        /// Clears every icon ValidateActivity can set. ResetActivityControls calls it after
        /// blanking the inputs.
        /// </summary>
        public void ResetActivityError()
        {
            this.errorProvider1.SetError(this.lblGleaningCombination, "");
            this.errorProvider1.SetError(this.lblDivingActivity, "");
            this.errorProvider1.SetError(this.txtFreqTripValue, "");
            this.errorProvider1.SetError(this.cbFreqTripPeriods, "");
            this.errorProvider1.SetError(this.txtFishingMonths, "");
            this.errorProvider1.SetError(this.txtTimeSpentFishing, "");
            this.errorProvider1.SetError(this.asnBoatUse, "");
            this.errorProvider1.SetError(this.dnFishingDayPeriod, "");
        }

        /// <summary>
        /// Validates an activity against correct information.
        /// </summary>
        /// <param name="activity">Activity to be validated</param>
        /// <returns>True if the activity is valid</returns>
        public bool ValidateActivity(SemInvfisherActivity activity)
        {
            // Every check runs even after one has failed, so all bad inputs are marked at once.
            bool isValid = true;

            //validate empty activity
            if (activity.DisplayName == null || activity.DisplayName.Length == 0)
            {
                this.errorProvider1.SetError(this.lblDivingActivity,
                    Strings.InvFisherEditCtrl_Error_No_Activity_Comb);
                this.errorProvider1.SetError(this.lblGleaningCombination,
                    Strings.InvFisherEditCtrl_Error_No_Activity_Comb);

                // With no name, the duplicate check is skipped and the message goes on both
                // labels.
                isValid = false;
            }
            else
            {
                //validate unique activity
                bool exists = false;
                // For Add, the new activity is not in the list yet, so it is compared only with
                // stored activities. For example, if a stored activity already has the same
                // DisplayName, Add is refused.
                foreach (SemInvfisherActivity otherActivity in currentFisher.InvfisherActivities)
                {
                    // Duplicates are judged by DisplayName. A different ID is required, so the
                    // activity being updated does not count against itself.
                    if (otherActivity.DisplayName == activity.DisplayName && otherActivity.ID != activity.ID)
                    {
                        exists = true;
                        break;
                    }

                }

                if (exists)
                {
                    // Type "G" puts the duplicate error on the gleaning label; any other type puts
                    // it on the diving label.
                    if (activity.Type == "G")
                    {
                        // Only the label of the activity's own group shows the duplicate error.
                        this.errorProvider1.SetError(this.lblGleaningCombination,
                            Strings.InvFisherEditCtrl_Error_Existing_Activity);
                    }
                    else
                    {
                        this.errorProvider1.SetError(this.lblDivingActivity, 
                            Strings.InvFisherEditCtrl_Error_Existing_Activity);
                    }

                    isValid = false;

                }
                else
                {
                    // A named, unique activity clears both labels, including any earlier
                    // missing-name error.
                    this.errorProvider1.SetError(this.lblGleaningCombination, "");
                    this.errorProvider1.SetError(this.lblDivingActivity, "");
                }

            }

            // Apart from the name and duplicate checks, everything below reads the input controls,
            // not the activity passed in.
            if (String.IsNullOrEmpty(this.dnFishingDayPeriod.Value))
            {
                // Missing day period.
                this.errorProvider1.SetError(this.dnFishingDayPeriod,
                    Strings.InvFisherEditCtrl_Error_No_Day_Period);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(this.dnFishingDayPeriod, "");
            }

            // A null Value means no boat use answer was chosen.
            if (this.asnBoatUse.Value == null)
            {
                this.errorProvider1.SetError(this.asnBoatUse,
                    Strings.InvFisherEditCtrl_Error_No_Boat_Use);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(this.asnBoatUse, "");
            }

            // The designer limits are 0 to 500 trips, 0 to 72 hours and 0 to 12 months. Here 0
            // also counts as missing, so each accepted value is above 0.
            if (this.txtFreqTripValue.Text == 0)
            {
                // A frequency of 0 is treated as missing.
                this.errorProvider1.SetError(this.txtFreqTripValue,
                    Strings.InvFisherEditCtrl_Error_No_Freq_Value);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(this.txtFreqTripValue, "");
            }
            // A missing period and the FISHING_NEVER_ID period are both rejected for an activity.
            if (this.cbFreqTripPeriods.SelectedValue == null || 
                ((Guid)this.cbFreqTripPeriods.SelectedValue) == 
                    SemPeriod.FISHING_NEVER_ID)
            {
                // The same message as for the frequency value is used for the period.
                this.errorProvider1.SetError(this.cbFreqTripPeriods,
                    Strings.InvFisherEditCtrl_Error_No_Freq_Value);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(this.cbFreqTripPeriods, "");
            }

            // 0 months is treated as missing.
            if (this.txtFishingMonths.Text == 0)
            {
                this.errorProvider1.SetError(this.txtFishingMonths, 
                    Strings.InvFisherEditCtrl_Error_No_Months_Value);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(this.txtFishingMonths, "");
            }

            // 0 hours is treated as missing.
            if (this.txtTimeSpentFishing.Text == 0)
            {
                this.errorProvider1.SetError(this.txtTimeSpentFishing,
                    Strings.InvFisherEditCtrl_Error_No_Hours_Value);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(this.txtTimeSpentFishing, "");
            }

            // One message box is shown for all activity errors together, after every field has set
            // or cleared its icon.
            if (!isValid)
            {
                // One message for every activity error, after all icons have been set or cleared.
                MessageBox.Show(this, Strings.General_Error_Correct_Data, 
                    Strings.General_Validation_Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // btnAdd and btnUpdate change the activity list only when this is true.
            return isValid;
        }

        private void btnEditRegions_Click(object sender, EventArgs e)
        {
            EditComRegionsForm form = new EditComRegionsForm(this.semDataSource);

            // Shown without an owner, like the surveyor dialog.
            using (form) form.ShowDialog();

            // The current survey is read by surveyID after the dialog closes.
            SemSurveyBll surveyDal = new SemSurveyBll(this.semDataSource);
            SemSurvey survey = surveyDal.Retrieve(this.surveyID);

            // If the survey cannot be retrieved, only the region reload below runs.
            if (survey != null)
            {
                // ObjectState is set to Modified before Save; no field of the survey is changed
                // here.
                survey.ObjectState = DataObjectState.Modified;
                surveyDal.Save(survey);
            }



            // Reloading the survey's regions refreshes cbRegions through regionsView; the fisher's
            // region is then read into it again.
            ComRegionDal.RetrieveSurveyRegions(this.semDataSource.SourceName,
                    this.surveyID, this.semDataSource.DataSet.Regions);
            // ReadValue copies the fisher's RegionID into the combo again after its list has been
            // reloaded, without writing anything to the fisher.
            this.cbRegions.DataBindings["SelectedValue"].ReadValue();
        }

        #endregion
    }
}
