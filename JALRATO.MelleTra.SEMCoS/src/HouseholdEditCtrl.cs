    /*
     * Edits one survey household in a four-tab control covering general details, fishing
     * dependency, consumption and origin. The constructor builds the controls and binds the entry
     * fields to a binding source typed for SemHousehold. Initialize then loads the survey and
     * binds the lookup combos to filtered views of the data set. Only after that may
     * CurrentHousehold be set, which swaps the household into the binding source and hands its
     * collections to the child grids. ValidateCurrentHousehold commits pending edits, checks the
     * household and marks failures with the error provider, while the edit buttons open category
     * dialogs and refill the tables behind the combos.
     */
    using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

using JALRATO.MelleTra.ToolBox.Controls;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.SEMCoS.Presentation.Controls;

namespace JALRATO.MelleTra.SEMCoS {
    /// <summary>
    /// Interface to create or update survey households.
    /// </summary>
	public class HouseholdEditCtrl : UserControl {

        #region Windows components

        /// <summary>
        /// Container for the non-control components; errorProvider1 and semHouseholdBindingSource
        /// are created inside it, so Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the four tab pages in the order General, Fishing dependency, Consumption, Origin,
        /// which is the order SelectTab indexes into.
        /// </summary>
        private TabControl tabParts;
        private TabPage tabFishingDependency;
        private TabPage tabConsumption;
        private TabPage tabOrigin;
        private TabPage tabGeneral;
        /// <summary>
        /// Every bound field in the control goes through this source. Its DataSource is the
        /// SemHousehold type, and the CurrentHousehold setter keeps one household in it, so all
        /// bindings track item 0.
        /// </summary>
        private BindingSource semHouseholdBindingSource;

        #endregion


        #region General
        private Panel pnlGeneral;
        private HeaderGroupBox hgpComments;
        private TextBox txtComments;
        private HeaderGroupBox hgpPersonInterviewed;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private HeaderGroupBox hgpSurvey;
        private TextBox txtHouseholdCode;
        private Label lblHouseholdCode;
        private Label lblRegion;
        private ComboBox cbRegions;
        private Label lblSurveyor;
        private ComboBox cbSurveyors;
        private Button btnEditRegions;
        private Button btnEditSurveyors;
        private Label lblDateOfSurvey;
        private DateTimePicker dtpSurvey;
        /// <summary>
        /// Bound to IntervieweeAge; its BaseYear is set from the survey date on load and on each
        /// change of that date.
        /// </summary>
        private AgeYearCtrl ageYearCtrl;
        private GenderCtrl genderCtrl;
        private HeaderGroupBox hgpHHComposition;
        private Label lblNumberOfPeople;
        /// <summary>
        /// Written to NumberPeople only on validation, with "N0" formatting; the designer sets its
        /// Minimum to 1 and its Maximum to 30.
        /// </summary>
        private NullableIntTextBox txtNumberOfPeople;
        private Label lblAgeOfPeople;
        private Label lblFemales;
        private Label lblMales;
        private HeaderGroupBox hgpFishers;
        private NullableIntTextBox txtInvFishersMales;
        private Label lblBothFishers;
        private Label lblFinfishers;
        private Label lblInvFishers;
        private Label lblF3;
        private Label lblM3;
        private NullableIntTextBox txtBothFishersFemales;
        private NullableIntTextBox txtBothFishersMales;
        private Label lblF2;
        private Label lblM2;
        private NullableIntTextBox txtFinFishersFemales;
        private NullableIntTextBox txtFinFishersMales;
        private Label lblF;
        private Label lblM;
        private NullableIntTextBox txtInvFishersFemales;
        /// <summary>
        /// Read-only sum of the six fisher fields, filled by txtInvFishers_TextChanged and not
        /// bound to the household.
        /// </summary>
        private TextBox txtTotalNoFishers;
        private Label lblTotalNoFishers;
 
        private HeaderGroupBox hgpBoats;
        private Label lblMotorBoats;
        private NullableIntTextBox txtNumberOfMotorBoats;
        private Label lblSailBoats;
        private NullableIntTextBox txtNumberOfSailBoats;
        private Label lblCanoes;
        private NullableIntTextBox txtNumberOfCanoes;
        /// <summary>
        /// Bound to OwnsBoats; its CheckedChanged handler either enables the boat panel or clears
        /// the three boat counts.
        /// </summary>
        private CheckBox chkOwnsBoat;
        
        /// <summary>
        /// Group box holding the four income rank fields, the other-income source combo and that
        /// combo's edit button.
        /// </summary>
        private HeaderGroupBox txtIncomeRanking;
        private Label lblIncomeAgriculture;
        private Label lblIncomeFishing;
        private Label lblIncomeSalary;
        private ComboBox cbIncomeSources;
        private Label lblIncomeSpecify;
        private NullableIntTextBox txtIncomeOther;
        private NullableIntTextBox txtIncomeSalary;
        private NullableIntTextBox txtIncomeAgriculture;
        private NullableIntTextBox txtIncomeFishing;
        private Label lblIncomeRank;
        private Label lblIncomeOther;
        private Button btnEditIncomeSources;

        #endregion
        #region Consumption
        private HeaderGroupBox hgpCannedFish;
        private Label lblCannedFishCons;

        #endregion
        #region Origin
        /// <summary>
        /// Groups the three boat counts so that one Enabled switch locks or unlocks them together;
        /// the constructor starts it disabled.
        /// </summary>
        private Panel pnlBoats;
        private Label lblCanSmall;
        private DoubleTextBox txtSmallCans;
        private Label lblCanlarge;
        private DoubleTextBox txtLargeCans;
        private Label lblCanMedium;
        private DoubleTextBox txtMediumCans;
        private HeaderGroupBox hgpFinfishOrigin;
        private NullableIntTextBox txtFinfishOriginCaught;
        private Label lblFinfishOriginRank;
        private Label lblFinfishOriginCaught;
        private NullableIntTextBox txtFinfishOriginBought;
        private Label lblFinfishOriginBought;
        private NullableIntTextBox txtFinfishOriginGiven;
        private Label lblFinfishOriginGiven;
        private Button btnEditFinfishOriginPlaces;
        private ComboBox cbFinfishOriginPlaces;
        private Label lblFinfishOriginSpecifyPlace;
        private HeaderGroupBox hgpSeafoodOrigin;
        private Button btnEditSeafoodOriginPlaces;
        private ComboBox cbSeafoodOriginPlaces;
        private Label lblSeafoodOriginSpecifyPlace;
        private NullableIntTextBox txtSeafoodOriginBought;
        private Label lblSeafoodOriginBought;
        private NullableIntTextBox txtSeafoodOriginGiven;
        private Label lblSeafoodOriginGiven;
        private NullableIntTextBox txtSeafoodOriginCaught;
        private Label lblSeafoodOriginRank;
        private Label lblSeafoodOriginCaught;

        #endregion
        #region Fish consumption
        private HeaderGroupBox hgpConsumption;

        private HeaderGroupBox hgpFreshFish;
        private HeaderGroupBox hgpOtherSeafood;
        /// <summary>
        /// Shows the household's FinfishMeals, which the CurrentHousehold setter first stamps with
        /// the survey's coefficients.
        /// </summary>
        private FinfishMeals finfishMeals;
        private Label lblOtherSeafood;
        private Label lblFreshFish;
        /// <summary>
        /// The three week consumption controls bind Frequency and Period with OnPropertyChanged, so
        /// their values reach the household as they change rather than on validation.
        /// </summary>
        private WeekConsumption weekConsumptionCannedFish;
        private WeekConsumption weekConsumptionOtherSeafood;
        private WeekConsumption weekConsumptionFreshFish;
        private Label lblCannedFish;
        private Label lblSeafoodCons;
        /// <summary>
        /// Receives the household's SeafoodMeals in the setter and is given regionID in Initialize.
        /// </summary>
        private DataGridSeafoodMeals dataGridSeafoodMeals;
        /// <summary>
        /// The two member grids receive HHMembersFemales and HHMembersMales; their row counts are
        /// checked against NumberPeople and against the fisher totals.
        /// </summary>
        private DataGridHouseholdMembers dataGridHouseholdMembersFemales;
        private DataGridHouseholdMembers dataGridHouseholdMembersMales;
        /// <summary>
        /// Shows the validation marks. It is set to never blink, and ResetErrors clears every
        /// control it marks.
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Opens the vernacular editor through btnEditVernaculars_Click.
        /// </summary>
        private Button btnEditVernaculars;

        #endregion

        #region Properties, variables

        /// <summary>
        /// Stays null until a non-null household is assigned. The validators read it without a null
        /// check, so ValidateCurrentHousehold needs a household set first.
        /// </summary>
        private SemHousehold currentHousehold;
        /// <summary>
        /// Gets or sets the current Household being edited.
        /// </summary>
        public SemHousehold CurrentHousehold {
            get {
                return currentHousehold;
            }
            // A null value is ignored, so the control keeps editing the household it already had.
            // Initialize must have run first, because the survey's finfish coefficients are read
            // below.
            set {
                if (value != null) {

                    currentHousehold = value;

                    // The binding source holds exactly one household. Replacing item 0 keeps the
                    // bindings made in the designer and the constructor, instead of stacking a
                    // second item behind the first.
                    if (this.semHouseholdBindingSource.Count > 0) {
                        this.semHouseholdBindingSource[0] = currentHousehold;
                    } else {
                        this.semHouseholdBindingSource.Add(currentHousehold);
                    }

                    // The grid gets the household's own SeafoodMeals collection, the same one
                    // ValidateSeafoodMeals later walks.
                    dataGridSeafoodMeals.SeafoodMeals = currentHousehold.SeafoodMeals;

                    // The coefficients are copied from the survey onto the household's finfish
                    // meals before the meals go to the finfish control, so the control works with
                    // the current survey's values.
                    currentHousehold.FinfishMeals.FinfishCoeffA = survey.FinfishCoeffA;
                    currentHousehold.FinfishMeals.FinfishCoeffB = survey.FinfishCoeffB;
                    finfishMeals.FinfishCatch = currentHousehold.FinfishMeals;

                    // The member grids get the household's male and female collections, which
                    // ValidateNoPeople and ValidateNumberOfFishers count.
                    dataGridHouseholdMembersMales.HouseholdMembers = currentHousehold.HHMembersMales;
                    dataGridHouseholdMembersFemales.HouseholdMembers = currentHousehold.HHMembersFemales;

                    // Pushes the new household's values into every bound control. The false
                    // argument tells the bindings that only values changed, not the property list.
                    this.semHouseholdBindingSource.ResetBindings(false);

                    // Clears error marks left by a previous validation, so they do not appear on a
                    // household that was never checked.
                    ResetErrors();
                }
            }
        }

        /// <summary>
        /// Set in Initialize. The edit handlers use its SourceName and DataSet to reload lookup
        /// tables after a dialog closes.
        /// </summary>
        private SemDataSource semDataSource;
        /// <summary>
        /// Loaded in Initialize from surveyID. The CurrentHousehold setter reads its finfish
        /// coefficients, and btnEditRegions_Click saves it.
        /// </summary>
        private SemSurvey survey;
        /// <summary>
        /// regionID filters the place views and scopes the place and vernacular editors; surveyID
        /// filters the region view and the region reload.
        /// </summary>
        private Guid regionID, surveyID;
        
        /// <summary>
        /// Kept as fields so each combo keeps its own view over the data set's tables; a reload
        /// into a table shows up in the view over it and in its combo.
        /// </summary>
        private DataView regionsView, surveyorsView, incomeSourcesView;
        /// <summary>
        /// Two separate views over Places serve the two place combos; Initialize explains why they
        /// are not shared.
        /// </summary>
        private DataView placesView1, placesView2;

        #endregion

        /// <summary>
        /// Disposing the components container also disposes errorProvider1 and the binding source,
        /// both created on it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        
        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HouseholdEditCtrl));
            this.tabParts = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.tabFishingDependency = new System.Windows.Forms.TabPage();
            this.tabConsumption = new System.Windows.Forms.TabPage();
            this.tabOrigin = new System.Windows.Forms.TabPage();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.hgpHHComposition = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.dataGridHouseholdMembersFemales = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DataGridHouseholdMembers();
            this.dataGridHouseholdMembersMales = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DataGridHouseholdMembers();
            this.lblFemales = new System.Windows.Forms.Label();
            this.lblMales = new System.Windows.Forms.Label();
            this.lblAgeOfPeople = new System.Windows.Forms.Label();
            this.txtNumberOfPeople = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblNumberOfPeople = new System.Windows.Forms.Label();
            this.hgpComments = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.semHouseholdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hgpPersonInterviewed = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.genderCtrl = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.GenderCtrl();
            this.ageYearCtrl = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AgeYearCtrl();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.hgpSurvey = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.txtHouseholdCode = new System.Windows.Forms.TextBox();
            this.lblHouseholdCode = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cbRegions = new System.Windows.Forms.ComboBox();
            this.lblSurveyor = new System.Windows.Forms.Label();
            this.cbSurveyors = new System.Windows.Forms.ComboBox();
            this.btnEditRegions = new System.Windows.Forms.Button();
            this.btnEditSurveyors = new System.Windows.Forms.Button();
            this.lblDateOfSurvey = new System.Windows.Forms.Label();
            this.dtpSurvey = new System.Windows.Forms.DateTimePicker();
            this.txtIncomeRanking = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditIncomeSources = new System.Windows.Forms.Button();
            this.cbIncomeSources = new System.Windows.Forms.ComboBox();
            this.lblIncomeSpecify = new System.Windows.Forms.Label();
            this.txtIncomeOther = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.txtIncomeSalary = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.txtIncomeAgriculture = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.txtIncomeFishing = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblIncomeRank = new System.Windows.Forms.Label();
            this.lblIncomeOther = new System.Windows.Forms.Label();
            this.lblIncomeSalary = new System.Windows.Forms.Label();
            this.lblIncomeAgriculture = new System.Windows.Forms.Label();
            this.lblIncomeFishing = new System.Windows.Forms.Label();
            this.hgpBoats = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.pnlBoats = new System.Windows.Forms.Panel();
            this.lblCanoes = new System.Windows.Forms.Label();
            this.txtNumberOfMotorBoats = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblMotorBoats = new System.Windows.Forms.Label();
            this.txtNumberOfSailBoats = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblSailBoats = new System.Windows.Forms.Label();
            this.txtNumberOfCanoes = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.chkOwnsBoat = new System.Windows.Forms.CheckBox();
            this.hgpFishers = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.txtTotalNoFishers = new System.Windows.Forms.TextBox();
            this.lblTotalNoFishers = new System.Windows.Forms.Label();
            this.lblF3 = new System.Windows.Forms.Label();
            this.lblM3 = new System.Windows.Forms.Label();
            this.txtBothFishersFemales = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.txtBothFishersMales = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblF2 = new System.Windows.Forms.Label();
            this.lblM2 = new System.Windows.Forms.Label();
            this.txtFinFishersFemales = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.txtFinFishersMales = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblF = new System.Windows.Forms.Label();
            this.lblM = new System.Windows.Forms.Label();
            this.txtInvFishersFemales = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.txtInvFishersMales = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblBothFishers = new System.Windows.Forms.Label();
            this.lblFinfishers = new System.Windows.Forms.Label();
            this.lblInvFishers = new System.Windows.Forms.Label();
            this.hgpOtherSeafood = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditVernaculars = new System.Windows.Forms.Button();
            this.dataGridSeafoodMeals = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DataGridSeafoodMeals();
            this.hgpFreshFish = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.finfishMeals = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.FinfishMeals();
            this.hgpConsumption = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.lblSeafoodCons = new System.Windows.Forms.Label();
            this.lblCannedFish = new System.Windows.Forms.Label();
            this.lblOtherSeafood = new System.Windows.Forms.Label();
            this.lblFreshFish = new System.Windows.Forms.Label();
            this.weekConsumptionCannedFish = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.WeekConsumption();
            this.weekConsumptionOtherSeafood = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.WeekConsumption();
            this.weekConsumptionFreshFish = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.WeekConsumption();
            this.hgpSeafoodOrigin = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditSeafoodOriginPlaces = new System.Windows.Forms.Button();
            this.cbSeafoodOriginPlaces = new System.Windows.Forms.ComboBox();
            this.lblSeafoodOriginSpecifyPlace = new System.Windows.Forms.Label();
            this.txtSeafoodOriginBought = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblSeafoodOriginBought = new System.Windows.Forms.Label();
            this.txtSeafoodOriginGiven = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblSeafoodOriginGiven = new System.Windows.Forms.Label();
            this.txtSeafoodOriginCaught = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblSeafoodOriginRank = new System.Windows.Forms.Label();
            this.lblSeafoodOriginCaught = new System.Windows.Forms.Label();
            this.hgpFinfishOrigin = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditFinfishOriginPlaces = new System.Windows.Forms.Button();
            this.cbFinfishOriginPlaces = new System.Windows.Forms.ComboBox();
            this.lblFinfishOriginSpecifyPlace = new System.Windows.Forms.Label();
            this.txtFinfishOriginBought = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblFinfishOriginBought = new System.Windows.Forms.Label();
            this.txtFinfishOriginGiven = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblFinfishOriginGiven = new System.Windows.Forms.Label();
            this.txtFinfishOriginCaught = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblFinfishOriginRank = new System.Windows.Forms.Label();
            this.lblFinfishOriginCaught = new System.Windows.Forms.Label();
            this.hgpCannedFish = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.lblCanlarge = new System.Windows.Forms.Label();
            this.txtLargeCans = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.lblCanMedium = new System.Windows.Forms.Label();
            this.txtMediumCans = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.lblCanSmall = new System.Windows.Forms.Label();
            this.txtSmallCans = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.lblCannedFishCons = new System.Windows.Forms.Label();
            this.tabParts.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.tabFishingDependency.SuspendLayout();
            this.tabConsumption.SuspendLayout();
            this.tabOrigin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.hgpHHComposition.SuspendLayout();
            this.hgpComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semHouseholdBindingSource)).BeginInit();
            this.hgpPersonInterviewed.SuspendLayout();
            this.hgpSurvey.SuspendLayout();
            this.txtIncomeRanking.SuspendLayout();
            this.hgpBoats.SuspendLayout();
            this.pnlBoats.SuspendLayout();
            this.hgpFishers.SuspendLayout();
            this.hgpOtherSeafood.SuspendLayout();
            this.hgpFreshFish.SuspendLayout();
            this.hgpConsumption.SuspendLayout();
            this.hgpSeafoodOrigin.SuspendLayout();
            this.hgpFinfishOrigin.SuspendLayout();
            this.hgpCannedFish.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabParts
            // 
            this.tabParts.AccessibleDescription = null;
            this.tabParts.AccessibleName = null;
            resources.ApplyResources(this.tabParts, "tabParts");
            this.tabParts.BackgroundImage = null;
            this.tabParts.Controls.Add(this.tabGeneral);
            this.tabParts.Controls.Add(this.tabFishingDependency);
            this.tabParts.Controls.Add(this.tabConsumption);
            this.tabParts.Controls.Add(this.tabOrigin);
            this.errorProvider1.SetError(this.tabParts, resources.GetString("tabParts.Error"));
            this.tabParts.Font = null;
            this.errorProvider1.SetIconAlignment(this.tabParts, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabParts.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.tabParts, ((int)(resources.GetObject("tabParts.IconPadding"))));
            this.tabParts.Name = "tabParts";
            this.tabParts.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.AccessibleDescription = null;
            this.tabGeneral.AccessibleName = null;
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.BackgroundImage = null;
            this.tabGeneral.Controls.Add(this.pnlGeneral);
            // The tab pages get no error icon settings.
            this.tabGeneral.Font = null;
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.AccessibleDescription = null;
            this.pnlGeneral.AccessibleName = null;
            resources.ApplyResources(this.pnlGeneral, "pnlGeneral");
            this.pnlGeneral.BackgroundImage = null;
            this.pnlGeneral.Controls.Add(this.hgpHHComposition);
            this.pnlGeneral.Controls.Add(this.hgpComments);
            this.pnlGeneral.Controls.Add(this.hgpPersonInterviewed);
            this.pnlGeneral.Controls.Add(this.hgpSurvey);
            this.errorProvider1.SetError(this.pnlGeneral, resources.GetString("pnlGeneral.Error"));
            this.pnlGeneral.Font = null;
            this.errorProvider1.SetIconAlignment(this.pnlGeneral, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlGeneral.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlGeneral, ((int)(resources.GetObject("pnlGeneral.IconPadding"))));
            this.pnlGeneral.Name = "pnlGeneral";
            // 
            // tabFishingDependency
            // 
            this.tabFishingDependency.AccessibleDescription = null;
            this.tabFishingDependency.AccessibleName = null;
            resources.ApplyResources(this.tabFishingDependency, "tabFishingDependency");
            this.tabFishingDependency.BackgroundImage = null;
            this.tabFishingDependency.Controls.Add(this.txtIncomeRanking);
            this.tabFishingDependency.Controls.Add(this.hgpBoats);
            this.tabFishingDependency.Controls.Add(this.hgpFishers);
            this.tabFishingDependency.Font = null;
            this.tabFishingDependency.Name = "tabFishingDependency";
            this.tabFishingDependency.UseVisualStyleBackColor = true;
            // 
            // tabConsumption
            // 
            this.tabConsumption.AccessibleDescription = null;
            this.tabConsumption.AccessibleName = null;
            resources.ApplyResources(this.tabConsumption, "tabConsumption");
            this.tabConsumption.BackgroundImage = null;
            this.tabConsumption.Controls.Add(this.hgpOtherSeafood);
            this.tabConsumption.Controls.Add(this.hgpFreshFish);
            this.tabConsumption.Controls.Add(this.hgpConsumption);
            this.tabConsumption.Font = null;
            this.tabConsumption.Name = "tabConsumption";
            this.tabConsumption.UseVisualStyleBackColor = true;
            // 
            // tabOrigin
            // 
            this.tabOrigin.AccessibleDescription = null;
            this.tabOrigin.AccessibleName = null;
            resources.ApplyResources(this.tabOrigin, "tabOrigin");
            this.tabOrigin.BackgroundImage = null;
            this.tabOrigin.Controls.Add(this.hgpSeafoodOrigin);
            this.tabOrigin.Controls.Add(this.hgpFinfishOrigin);
            this.tabOrigin.Controls.Add(this.hgpCannedFish);
            this.tabOrigin.Font = null;
            this.tabOrigin.Name = "tabOrigin";
            this.tabOrigin.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // hgpHHComposition
            // 
            this.hgpHHComposition.AccessibleDescription = null;
            this.hgpHHComposition.AccessibleName = null;
            resources.ApplyResources(this.hgpHHComposition, "hgpHHComposition");
            this.hgpHHComposition.BackgroundImage = null;
            this.hgpHHComposition.Controls.Add(this.dataGridHouseholdMembersFemales);
            this.hgpHHComposition.Controls.Add(this.dataGridHouseholdMembersMales);
            this.hgpHHComposition.Controls.Add(this.lblFemales);
            this.hgpHHComposition.Controls.Add(this.lblMales);
            this.hgpHHComposition.Controls.Add(this.lblAgeOfPeople);
            this.hgpHHComposition.Controls.Add(this.txtNumberOfPeople);
            this.hgpHHComposition.Controls.Add(this.lblNumberOfPeople);
            this.errorProvider1.SetError(this.hgpHHComposition, resources.GetString("hgpHHComposition.Error"));
            this.hgpHHComposition.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpHHComposition, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpHHComposition.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpHHComposition, ((int)(resources.GetObject("hgpHHComposition.IconPadding"))));
            this.hgpHHComposition.Image = null;
            this.hgpHHComposition.Name = "hgpHHComposition";
            this.hgpHHComposition.TabStop = false;
            // 
            // dataGridHouseholdMembersFemales
            // 
            this.dataGridHouseholdMembersFemales.AccessibleDescription = null;
            this.dataGridHouseholdMembersFemales.AccessibleName = null;
            resources.ApplyResources(this.dataGridHouseholdMembersFemales, "dataGridHouseholdMembersFemales");
            this.dataGridHouseholdMembersFemales.BackgroundImage = null;
            this.dataGridHouseholdMembersFemales.BaseYear = 0;
            this.errorProvider1.SetError(this.dataGridHouseholdMembersFemales, resources.GetString("dataGridHouseholdMembersFemales.Error"));
            this.dataGridHouseholdMembersFemales.Font = null;
            this.dataGridHouseholdMembersFemales.HouseholdMembers = null;
            this.errorProvider1.SetIconAlignment(this.dataGridHouseholdMembersFemales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dataGridHouseholdMembersFemales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dataGridHouseholdMembersFemales, ((int)(resources.GetObject("dataGridHouseholdMembersFemales.IconPadding"))));
            this.dataGridHouseholdMembersFemales.Name = "dataGridHouseholdMembersFemales";
            // 
            // dataGridHouseholdMembersMales
            // 
            this.dataGridHouseholdMembersMales.AccessibleDescription = null;
            this.dataGridHouseholdMembersMales.AccessibleName = null;
            resources.ApplyResources(this.dataGridHouseholdMembersMales, "dataGridHouseholdMembersMales");
            this.dataGridHouseholdMembersMales.BackgroundImage = null;
            this.dataGridHouseholdMembersMales.BaseYear = 0;
            this.errorProvider1.SetError(this.dataGridHouseholdMembersMales, resources.GetString("dataGridHouseholdMembersMales.Error"));
            this.dataGridHouseholdMembersMales.Font = null;
            this.dataGridHouseholdMembersMales.HouseholdMembers = null;
            this.errorProvider1.SetIconAlignment(this.dataGridHouseholdMembersMales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dataGridHouseholdMembersMales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dataGridHouseholdMembersMales, ((int)(resources.GetObject("dataGridHouseholdMembersMales.IconPadding"))));
            this.dataGridHouseholdMembersMales.Name = "dataGridHouseholdMembersMales";
            // 
            // lblFemales
            // 
            this.lblFemales.AccessibleDescription = null;
            this.lblFemales.AccessibleName = null;
            resources.ApplyResources(this.lblFemales, "lblFemales");
            this.errorProvider1.SetError(this.lblFemales, resources.GetString("lblFemales.Error"));
            this.lblFemales.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblFemales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFemales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFemales, ((int)(resources.GetObject("lblFemales.IconPadding"))));
            this.lblFemales.Name = "lblFemales";
            // 
            // lblMales
            // 
            this.lblMales.AccessibleDescription = null;
            this.lblMales.AccessibleName = null;
            resources.ApplyResources(this.lblMales, "lblMales");
            this.errorProvider1.SetError(this.lblMales, resources.GetString("lblMales.Error"));
            this.lblMales.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblMales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblMales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblMales, ((int)(resources.GetObject("lblMales.IconPadding"))));
            this.lblMales.Name = "lblMales";
            // 
            // lblAgeOfPeople
            // 
            this.lblAgeOfPeople.AccessibleDescription = null;
            this.lblAgeOfPeople.AccessibleName = null;
            resources.ApplyResources(this.lblAgeOfPeople, "lblAgeOfPeople");
            this.errorProvider1.SetError(this.lblAgeOfPeople, resources.GetString("lblAgeOfPeople.Error"));
            this.lblAgeOfPeople.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblAgeOfPeople, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblAgeOfPeople.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblAgeOfPeople, ((int)(resources.GetObject("lblAgeOfPeople.IconPadding"))));
            this.lblAgeOfPeople.Name = "lblAgeOfPeople";
            // 
            // txtNumberOfPeople
            // 
            this.txtNumberOfPeople.AccessibleDescription = null;
            this.txtNumberOfPeople.AccessibleName = null;
            resources.ApplyResources(this.txtNumberOfPeople, "txtNumberOfPeople");
            this.txtNumberOfPeople.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtNumberOfPeople, resources.GetString("txtNumberOfPeople.Error"));
            this.txtNumberOfPeople.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtNumberOfPeople, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNumberOfPeople.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtNumberOfPeople, ((int)(resources.GetObject("txtNumberOfPeople.IconPadding"))));
            this.txtNumberOfPeople.Maximum = 30;
            this.txtNumberOfPeople.Minimum = 1;
            this.txtNumberOfPeople.Name = "txtNumberOfPeople";
            this.txtNumberOfPeople.RegexMask = null;
            // 
            // lblNumberOfPeople
            // 
            this.lblNumberOfPeople.AccessibleDescription = null;
            this.lblNumberOfPeople.AccessibleName = null;
            resources.ApplyResources(this.lblNumberOfPeople, "lblNumberOfPeople");
            this.errorProvider1.SetError(this.lblNumberOfPeople, resources.GetString("lblNumberOfPeople.Error"));
            this.lblNumberOfPeople.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblNumberOfPeople, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblNumberOfPeople.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblNumberOfPeople, ((int)(resources.GetObject("lblNumberOfPeople.IconPadding"))));
            this.lblNumberOfPeople.Name = "lblNumberOfPeople";
            // 
            // hgpComments
            // 
            this.hgpComments.AccessibleDescription = null;
            this.hgpComments.AccessibleName = null;
            resources.ApplyResources(this.hgpComments, "hgpComments");
            this.hgpComments.BackgroundImage = null;
            this.hgpComments.Controls.Add(this.txtComments);
            this.errorProvider1.SetError(this.hgpComments, resources.GetString("hgpComments.Error"));
            this.hgpComments.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpComments, ((int)(resources.GetObject("hgpComments.IconPadding"))));
            this.hgpComments.Image = null;
            this.hgpComments.Name = "hgpComments";
            this.hgpComments.TabStop = false;
            // 
            // txtComments
            // 
            this.txtComments.AccessibleDescription = null;
            this.txtComments.AccessibleName = null;
            resources.ApplyResources(this.txtComments, "txtComments");
            this.txtComments.BackgroundImage = null;
            this.txtComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semHouseholdBindingSource, "Comments", true));
            this.errorProvider1.SetError(this.txtComments, resources.GetString("txtComments.Error"));
            this.txtComments.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtComments, ((int)(resources.GetObject("txtComments.IconPadding"))));
            this.txtComments.Name = "txtComments";
            // 
            // semHouseholdBindingSource
            // 
            this.semHouseholdBindingSource.DataSource = typeof(JALRATO.MelleTra.SEMCoS.Entities.SemHousehold);
            // 
            // hgpPersonInterviewed
            // 
            this.hgpPersonInterviewed.AccessibleDescription = null;
            this.hgpPersonInterviewed.AccessibleName = null;
            resources.ApplyResources(this.hgpPersonInterviewed, "hgpPersonInterviewed");
            this.hgpPersonInterviewed.BackgroundImage = null;
            this.hgpPersonInterviewed.Controls.Add(this.genderCtrl);
            this.hgpPersonInterviewed.Controls.Add(this.ageYearCtrl);
            this.hgpPersonInterviewed.Controls.Add(this.txtName);
            this.hgpPersonInterviewed.Controls.Add(this.lblName);
            this.errorProvider1.SetError(this.hgpPersonInterviewed, resources.GetString("hgpPersonInterviewed.Error"));
            this.hgpPersonInterviewed.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpPersonInterviewed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpPersonInterviewed.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpPersonInterviewed, ((int)(resources.GetObject("hgpPersonInterviewed.IconPadding"))));
            this.hgpPersonInterviewed.Image = null;
            this.hgpPersonInterviewed.Name = "hgpPersonInterviewed";
            this.hgpPersonInterviewed.TabStop = false;
            // 
            // genderCtrl
            // 
            this.genderCtrl.AccessibleDescription = null;
            this.genderCtrl.AccessibleName = null;
            resources.ApplyResources(this.genderCtrl, "genderCtrl");
            this.genderCtrl.BackgroundImage = null;
            this.genderCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Gender", this.semHouseholdBindingSource, "IntervieweeGender", true));
            // No gender chosen goes back as null.
            this.genderCtrl.DataBindings["Gender"].DataSourceNullValue = null;
            this.errorProvider1.SetError(this.genderCtrl, resources.GetString("genderCtrl.Error"));
            this.genderCtrl.Font = null;
            this.genderCtrl.Gender = 'F';
            this.errorProvider1.SetIconAlignment(this.genderCtrl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("genderCtrl.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.genderCtrl, ((int)(resources.GetObject("genderCtrl.IconPadding"))));
            this.genderCtrl.Name = "genderCtrl";
            // 
            // ageYearCtrl
            // 
            this.ageYearCtrl.AccessibleDescription = null;
            this.ageYearCtrl.AccessibleName = null;
            this.ageYearCtrl.Age = 0;
            resources.ApplyResources(this.ageYearCtrl, "ageYearCtrl");
            this.ageYearCtrl.BackgroundImage = null;
            this.ageYearCtrl.BaseYear = 0;
            this.ageYearCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Age", this.semHouseholdBindingSource, "IntervieweeAge", true));
            this.errorProvider1.SetError(this.ageYearCtrl, resources.GetString("ageYearCtrl.Error"));
            this.ageYearCtrl.Font = null;
            this.errorProvider1.SetIconAlignment(this.ageYearCtrl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ageYearCtrl.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ageYearCtrl, ((int)(resources.GetObject("ageYearCtrl.IconPadding"))));
            this.ageYearCtrl.Name = "ageYearCtrl";
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = null;
            this.txtName.AccessibleName = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.BackgroundImage = null;
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semHouseholdBindingSource, "IntervieweeName", true));
            this.errorProvider1.SetError(this.txtName, resources.GetString("txtName.Error"));
            this.txtName.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtName, ((int)(resources.GetObject("txtName.IconPadding"))));
            this.txtName.Name = "txtName";
            // 
            // lblName
            // 
            this.lblName.AccessibleDescription = null;
            this.lblName.AccessibleName = null;
            resources.ApplyResources(this.lblName, "lblName");
            this.errorProvider1.SetError(this.lblName, resources.GetString("lblName.Error"));
            this.lblName.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblName, ((int)(resources.GetObject("lblName.IconPadding"))));
            this.lblName.Name = "lblName";
            // 
            // hgpSurvey
            // 
            this.hgpSurvey.AccessibleDescription = null;
            this.hgpSurvey.AccessibleName = null;
            resources.ApplyResources(this.hgpSurvey, "hgpSurvey");
            this.hgpSurvey.BackgroundImage = null;
            this.hgpSurvey.Controls.Add(this.txtHouseholdCode);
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
            this.hgpSurvey.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpSurvey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpSurvey.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpSurvey, ((int)(resources.GetObject("hgpSurvey.IconPadding"))));
            this.hgpSurvey.Image = null;
            this.hgpSurvey.Name = "hgpSurvey";
            this.hgpSurvey.TabStop = false;
            // 
            // txtHouseholdCode
            // 
            this.txtHouseholdCode.AccessibleDescription = null;
            this.txtHouseholdCode.AccessibleName = null;
            resources.ApplyResources(this.txtHouseholdCode, "txtHouseholdCode");
            this.txtHouseholdCode.BackgroundImage = null;
            this.txtHouseholdCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semHouseholdBindingSource, "Code", true));
            this.errorProvider1.SetError(this.txtHouseholdCode, resources.GetString("txtHouseholdCode.Error"));
            this.txtHouseholdCode.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtHouseholdCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtHouseholdCode.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtHouseholdCode, ((int)(resources.GetObject("txtHouseholdCode.IconPadding"))));
            this.txtHouseholdCode.Name = "txtHouseholdCode";
            // 
            // lblHouseholdCode
            // 
            this.lblHouseholdCode.AccessibleDescription = null;
            this.lblHouseholdCode.AccessibleName = null;
            resources.ApplyResources(this.lblHouseholdCode, "lblHouseholdCode");
            this.errorProvider1.SetError(this.lblHouseholdCode, resources.GetString("lblHouseholdCode.Error"));
            this.lblHouseholdCode.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblHouseholdCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblHouseholdCode.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblHouseholdCode, ((int)(resources.GetObject("lblHouseholdCode.IconPadding"))));
            this.lblHouseholdCode.Name = "lblHouseholdCode";
            // 
            // lblRegion
            // 
            this.lblRegion.AccessibleDescription = null;
            this.lblRegion.AccessibleName = null;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.errorProvider1.SetError(this.lblRegion, resources.GetString("lblRegion.Error"));
            this.lblRegion.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblRegion, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblRegion.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblRegion, ((int)(resources.GetObject("lblRegion.IconPadding"))));
            this.lblRegion.Name = "lblRegion";
            // 
            // cbRegions
            // 
            this.cbRegions.AccessibleDescription = null;
            this.cbRegions.AccessibleName = null;
            resources.ApplyResources(this.cbRegions, "cbRegions");
            this.cbRegions.BackgroundImage = null;
            this.cbRegions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbRegions, resources.GetString("cbRegions.Error"));
            this.cbRegions.Font = null;
            this.cbRegions.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbRegions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbRegions.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbRegions, ((int)(resources.GetObject("cbRegions.IconPadding"))));
            this.cbRegions.Name = "cbRegions";
            // 
            // lblSurveyor
            // 
            this.lblSurveyor.AccessibleDescription = null;
            this.lblSurveyor.AccessibleName = null;
            resources.ApplyResources(this.lblSurveyor, "lblSurveyor");
            this.errorProvider1.SetError(this.lblSurveyor, resources.GetString("lblSurveyor.Error"));
            this.lblSurveyor.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSurveyor, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSurveyor.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSurveyor, ((int)(resources.GetObject("lblSurveyor.IconPadding"))));
            this.lblSurveyor.Name = "lblSurveyor";
            // 
            // cbSurveyors
            // 
            this.cbSurveyors.AccessibleDescription = null;
            this.cbSurveyors.AccessibleName = null;
            resources.ApplyResources(this.cbSurveyors, "cbSurveyors");
            this.cbSurveyors.BackgroundImage = null;
            this.cbSurveyors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbSurveyors, resources.GetString("cbSurveyors.Error"));
            this.cbSurveyors.Font = null;
            this.cbSurveyors.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbSurveyors, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSurveyors.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbSurveyors, ((int)(resources.GetObject("cbSurveyors.IconPadding"))));
            this.cbSurveyors.Name = "cbSurveyors";
            // 
            // btnEditRegions
            // 
            this.btnEditRegions.AccessibleDescription = null;
            this.btnEditRegions.AccessibleName = null;
            resources.ApplyResources(this.btnEditRegions, "btnEditRegions");
            this.btnEditRegions.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnEditRegions, resources.GetString("btnEditRegions.Error"));
            this.btnEditRegions.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnEditRegions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditRegions.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditRegions, ((int)(resources.GetObject("btnEditRegions.IconPadding"))));
            this.btnEditRegions.Name = "btnEditRegions";
            this.btnEditRegions.UseVisualStyleBackColor = true;
            this.btnEditRegions.Click += new System.EventHandler(this.btnEditRegions_Click);
            // 
            // btnEditSurveyors
            // 
            this.btnEditSurveyors.AccessibleDescription = null;
            this.btnEditSurveyors.AccessibleName = null;
            resources.ApplyResources(this.btnEditSurveyors, "btnEditSurveyors");
            this.btnEditSurveyors.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnEditSurveyors, resources.GetString("btnEditSurveyors.Error"));
            this.btnEditSurveyors.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnEditSurveyors, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditSurveyors.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditSurveyors, ((int)(resources.GetObject("btnEditSurveyors.IconPadding"))));
            this.btnEditSurveyors.Name = "btnEditSurveyors";
            this.btnEditSurveyors.UseVisualStyleBackColor = true;
            this.btnEditSurveyors.Click += new System.EventHandler(this.btnEditSurveyors_Click);
            // 
            // lblDateOfSurvey
            // 
            this.lblDateOfSurvey.AccessibleDescription = null;
            this.lblDateOfSurvey.AccessibleName = null;
            resources.ApplyResources(this.lblDateOfSurvey, "lblDateOfSurvey");
            this.errorProvider1.SetError(this.lblDateOfSurvey, resources.GetString("lblDateOfSurvey.Error"));
            this.lblDateOfSurvey.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblDateOfSurvey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblDateOfSurvey.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblDateOfSurvey, ((int)(resources.GetObject("lblDateOfSurvey.IconPadding"))));
            this.lblDateOfSurvey.Name = "lblDateOfSurvey";
            // 
            // dtpSurvey
            // 
            this.dtpSurvey.AccessibleDescription = null;
            this.dtpSurvey.AccessibleName = null;
            resources.ApplyResources(this.dtpSurvey, "dtpSurvey");
            this.dtpSurvey.BackgroundImage = null;
            this.dtpSurvey.CalendarFont = null;
            this.dtpSurvey.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semHouseholdBindingSource, "Date", true));
            this.errorProvider1.SetError(this.dtpSurvey, resources.GetString("dtpSurvey.Error"));
            this.dtpSurvey.Font = null;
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
            // txtIncomeRanking
            // 
            this.txtIncomeRanking.AccessibleDescription = null;
            this.txtIncomeRanking.AccessibleName = null;
            resources.ApplyResources(this.txtIncomeRanking, "txtIncomeRanking");
            this.txtIncomeRanking.BackgroundImage = null;
            this.txtIncomeRanking.Controls.Add(this.btnEditIncomeSources);
            this.txtIncomeRanking.Controls.Add(this.cbIncomeSources);
            this.txtIncomeRanking.Controls.Add(this.lblIncomeSpecify);
            this.txtIncomeRanking.Controls.Add(this.txtIncomeOther);
            this.txtIncomeRanking.Controls.Add(this.txtIncomeSalary);
            this.txtIncomeRanking.Controls.Add(this.txtIncomeAgriculture);
            this.txtIncomeRanking.Controls.Add(this.txtIncomeFishing);
            this.txtIncomeRanking.Controls.Add(this.lblIncomeRank);
            this.txtIncomeRanking.Controls.Add(this.lblIncomeOther);
            this.txtIncomeRanking.Controls.Add(this.lblIncomeSalary);
            this.txtIncomeRanking.Controls.Add(this.lblIncomeAgriculture);
            this.txtIncomeRanking.Controls.Add(this.lblIncomeFishing);
            this.errorProvider1.SetError(this.txtIncomeRanking, resources.GetString("txtIncomeRanking.Error"));
            this.txtIncomeRanking.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtIncomeRanking, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtIncomeRanking.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtIncomeRanking, ((int)(resources.GetObject("txtIncomeRanking.IconPadding"))));
            this.txtIncomeRanking.Image = null;
            this.txtIncomeRanking.Name = "txtIncomeRanking";
            this.txtIncomeRanking.TabStop = false;
            // 
            // btnEditIncomeSources
            // 
            this.btnEditIncomeSources.AccessibleDescription = null;
            this.btnEditIncomeSources.AccessibleName = null;
            resources.ApplyResources(this.btnEditIncomeSources, "btnEditIncomeSources");
            this.btnEditIncomeSources.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnEditIncomeSources, resources.GetString("btnEditIncomeSources.Error"));
            this.btnEditIncomeSources.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnEditIncomeSources, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditIncomeSources.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditIncomeSources, ((int)(resources.GetObject("btnEditIncomeSources.IconPadding"))));
            this.btnEditIncomeSources.Name = "btnEditIncomeSources";
            this.btnEditIncomeSources.UseVisualStyleBackColor = true;
            this.btnEditIncomeSources.Click += new System.EventHandler(this.btnEditIncomeSources_Click);
            // 
            // cbIncomeSources
            // 
            this.cbIncomeSources.AccessibleDescription = null;
            this.cbIncomeSources.AccessibleName = null;
            resources.ApplyResources(this.cbIncomeSources, "cbIncomeSources");
            this.cbIncomeSources.BackgroundImage = null;
            this.cbIncomeSources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbIncomeSources, resources.GetString("cbIncomeSources.Error"));
            this.cbIncomeSources.Font = null;
            this.cbIncomeSources.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbIncomeSources, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbIncomeSources.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbIncomeSources, ((int)(resources.GetObject("cbIncomeSources.IconPadding"))));
            this.cbIncomeSources.Name = "cbIncomeSources";
            // 
            // lblIncomeSpecify
            // 
            this.lblIncomeSpecify.AccessibleDescription = null;
            this.lblIncomeSpecify.AccessibleName = null;
            resources.ApplyResources(this.lblIncomeSpecify, "lblIncomeSpecify");
            this.errorProvider1.SetError(this.lblIncomeSpecify, resources.GetString("lblIncomeSpecify.Error"));
            this.lblIncomeSpecify.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblIncomeSpecify, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblIncomeSpecify.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblIncomeSpecify, ((int)(resources.GetObject("lblIncomeSpecify.IconPadding"))));
            this.lblIncomeSpecify.Name = "lblIncomeSpecify";
            // 
            // txtIncomeOther
            // 
            this.txtIncomeOther.AccessibleDescription = null;
            this.txtIncomeOther.AccessibleName = null;
            resources.ApplyResources(this.txtIncomeOther, "txtIncomeOther");
            this.txtIncomeOther.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtIncomeOther, resources.GetString("txtIncomeOther.Error"));
            this.txtIncomeOther.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtIncomeOther, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtIncomeOther.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtIncomeOther, ((int)(resources.GetObject("txtIncomeOther.IconPadding"))));
            this.txtIncomeOther.Maximum = 4;
            this.txtIncomeOther.Minimum = 0;
            this.txtIncomeOther.Name = "txtIncomeOther";
            this.txtIncomeOther.RegexMask = null;
            this.txtIncomeOther.TextChanged += new System.EventHandler(this.txtIncomeOther_TextChanged);
            // 
            // txtIncomeSalary
            // 
            this.txtIncomeSalary.AccessibleDescription = null;
            this.txtIncomeSalary.AccessibleName = null;
            resources.ApplyResources(this.txtIncomeSalary, "txtIncomeSalary");
            this.txtIncomeSalary.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtIncomeSalary, resources.GetString("txtIncomeSalary.Error"));
            this.txtIncomeSalary.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtIncomeSalary, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtIncomeSalary.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtIncomeSalary, ((int)(resources.GetObject("txtIncomeSalary.IconPadding"))));
            this.txtIncomeSalary.Maximum = 4;
            this.txtIncomeSalary.Minimum = 0;
            this.txtIncomeSalary.Name = "txtIncomeSalary";
            this.txtIncomeSalary.RegexMask = null;
            // 
            // txtIncomeAgriculture
            // 
            this.txtIncomeAgriculture.AccessibleDescription = null;
            this.txtIncomeAgriculture.AccessibleName = null;
            resources.ApplyResources(this.txtIncomeAgriculture, "txtIncomeAgriculture");
            this.txtIncomeAgriculture.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtIncomeAgriculture, resources.GetString("txtIncomeAgriculture.Error"));
            this.txtIncomeAgriculture.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtIncomeAgriculture, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtIncomeAgriculture.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtIncomeAgriculture, ((int)(resources.GetObject("txtIncomeAgriculture.IconPadding"))));
            this.txtIncomeAgriculture.Maximum = 4;
            this.txtIncomeAgriculture.Minimum = 0;
            this.txtIncomeAgriculture.Name = "txtIncomeAgriculture";
            this.txtIncomeAgriculture.RegexMask = null;
            // 
            // txtIncomeFishing
            // 
            this.txtIncomeFishing.AccessibleDescription = null;
            this.txtIncomeFishing.AccessibleName = null;
            resources.ApplyResources(this.txtIncomeFishing, "txtIncomeFishing");
            this.txtIncomeFishing.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtIncomeFishing, resources.GetString("txtIncomeFishing.Error"));
            this.txtIncomeFishing.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtIncomeFishing, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtIncomeFishing.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtIncomeFishing, ((int)(resources.GetObject("txtIncomeFishing.IconPadding"))));
            this.txtIncomeFishing.Maximum = 4;
            this.txtIncomeFishing.Minimum = 0;
            this.txtIncomeFishing.Name = "txtIncomeFishing";
            this.txtIncomeFishing.RegexMask = null;
            // 
            // lblIncomeRank
            // 
            this.lblIncomeRank.AccessibleDescription = null;
            this.lblIncomeRank.AccessibleName = null;
            resources.ApplyResources(this.lblIncomeRank, "lblIncomeRank");
            this.errorProvider1.SetError(this.lblIncomeRank, resources.GetString("lblIncomeRank.Error"));
            this.lblIncomeRank.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblIncomeRank, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblIncomeRank.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblIncomeRank, ((int)(resources.GetObject("lblIncomeRank.IconPadding"))));
            this.lblIncomeRank.Name = "lblIncomeRank";
           // 
            // lblIncomeOther
            // 
            this.lblIncomeOther.AccessibleDescription = null;
            this.lblIncomeOther.AccessibleName = null;
            resources.ApplyResources(this.lblIncomeOther, "lblIncomeOther");
            this.errorProvider1.SetError(this.lblIncomeOther, resources.GetString("lblIncomeOther.Error"));
            this.lblIncomeOther.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblIncomeOther, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblIncomeOther.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblIncomeOther, ((int)(resources.GetObject("lblIncomeOther.IconPadding"))));
            this.lblIncomeOther.Name = "lblIncomeOther";
            // 
            // lblIncomeSalary
            // 
            this.lblIncomeSalary.AccessibleDescription = null;
            this.lblIncomeSalary.AccessibleName = null;
            resources.ApplyResources(this.lblIncomeSalary, "lblIncomeSalary");
            this.errorProvider1.SetError(this.lblIncomeSalary, resources.GetString("lblIncomeSalary.Error"));
            this.lblIncomeSalary.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblIncomeSalary, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblIncomeSalary.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblIncomeSalary, ((int)(resources.GetObject("lblIncomeSalary.IconPadding"))));
            this.lblIncomeSalary.Name = "lblIncomeSalary";
            // 
            // lblIncomeAgriculture
            // 
            this.lblIncomeAgriculture.AccessibleDescription = null;
            this.lblIncomeAgriculture.AccessibleName = null;
            resources.ApplyResources(this.lblIncomeAgriculture, "lblIncomeAgriculture");
            this.errorProvider1.SetError(this.lblIncomeAgriculture, resources.GetString("lblIncomeAgriculture.Error"));
            this.lblIncomeAgriculture.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblIncomeAgriculture, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblIncomeAgriculture.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblIncomeAgriculture, ((int)(resources.GetObject("lblIncomeAgriculture.IconPadding"))));
            this.lblIncomeAgriculture.Name = "lblIncomeAgriculture";
            // 
            // lblIncomeFishing
            // 
            this.lblIncomeFishing.AccessibleDescription = null;
            this.lblIncomeFishing.AccessibleName = null;
            resources.ApplyResources(this.lblIncomeFishing, "lblIncomeFishing");
            this.errorProvider1.SetError(this.lblIncomeFishing, resources.GetString("lblIncomeFishing.Error"));
            this.lblIncomeFishing.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblIncomeFishing, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblIncomeFishing.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblIncomeFishing, ((int)(resources.GetObject("lblIncomeFishing.IconPadding"))));
            this.lblIncomeFishing.Name = "lblIncomeFishing";
            // 
            // hgpBoats
            // 
            this.hgpBoats.AccessibleDescription = null;
            this.hgpBoats.AccessibleName = null;
            resources.ApplyResources(this.hgpBoats, "hgpBoats");
            this.hgpBoats.BackgroundImage = null;
            this.hgpBoats.Controls.Add(this.pnlBoats);
            this.hgpBoats.Controls.Add(this.chkOwnsBoat);
            this.errorProvider1.SetError(this.hgpBoats, resources.GetString("hgpBoats.Error"));
            this.hgpBoats.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpBoats, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpBoats.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpBoats, ((int)(resources.GetObject("hgpBoats.IconPadding"))));
            this.hgpBoats.Image = null;
            this.hgpBoats.Name = "hgpBoats";
            this.hgpBoats.TabStop = false;
            // 
            // pnlBoats
            // 
            this.pnlBoats.AccessibleDescription = null;
            this.pnlBoats.AccessibleName = null;
            resources.ApplyResources(this.pnlBoats, "pnlBoats");
            this.pnlBoats.BackgroundImage = null;
            this.pnlBoats.Controls.Add(this.lblCanoes);
            this.pnlBoats.Controls.Add(this.txtNumberOfMotorBoats);
            this.pnlBoats.Controls.Add(this.lblMotorBoats);
            this.pnlBoats.Controls.Add(this.txtNumberOfSailBoats);
            this.pnlBoats.Controls.Add(this.lblSailBoats);
            this.pnlBoats.Controls.Add(this.txtNumberOfCanoes);
            this.errorProvider1.SetError(this.pnlBoats, resources.GetString("pnlBoats.Error"));
            this.pnlBoats.Font = null;
            this.errorProvider1.SetIconAlignment(this.pnlBoats, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlBoats.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlBoats, ((int)(resources.GetObject("pnlBoats.IconPadding"))));
            this.pnlBoats.Name = "pnlBoats";
            // 
            // lblCanoes
            // 
            this.lblCanoes.AccessibleDescription = null;
            this.lblCanoes.AccessibleName = null;
            resources.ApplyResources(this.lblCanoes, "lblCanoes");
            this.errorProvider1.SetError(this.lblCanoes, resources.GetString("lblCanoes.Error"));
            this.lblCanoes.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblCanoes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCanoes.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblCanoes, ((int)(resources.GetObject("lblCanoes.IconPadding"))));
            this.lblCanoes.Name = "lblCanoes";
            // 
            // txtNumberOfMotorBoats
            // 
            this.txtNumberOfMotorBoats.AccessibleDescription = null;
            this.txtNumberOfMotorBoats.AccessibleName = null;
            resources.ApplyResources(this.txtNumberOfMotorBoats, "txtNumberOfMotorBoats");
            this.txtNumberOfMotorBoats.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtNumberOfMotorBoats, resources.GetString("txtNumberOfMotorBoats.Error"));
            this.txtNumberOfMotorBoats.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtNumberOfMotorBoats, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNumberOfMotorBoats.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtNumberOfMotorBoats, ((int)(resources.GetObject("txtNumberOfMotorBoats.IconPadding"))));
            this.txtNumberOfMotorBoats.Maximum = 10;
            this.txtNumberOfMotorBoats.Minimum = 0;
            this.txtNumberOfMotorBoats.Name = "txtNumberOfMotorBoats";
            this.txtNumberOfMotorBoats.RegexMask = null;
            // 
            // lblMotorBoats
            // 
            this.lblMotorBoats.AccessibleDescription = null;
            this.lblMotorBoats.AccessibleName = null;
            resources.ApplyResources(this.lblMotorBoats, "lblMotorBoats");
            this.errorProvider1.SetError(this.lblMotorBoats, resources.GetString("lblMotorBoats.Error"));
            this.lblMotorBoats.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblMotorBoats, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblMotorBoats.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblMotorBoats, ((int)(resources.GetObject("lblMotorBoats.IconPadding"))));
            this.lblMotorBoats.Name = "lblMotorBoats";
            // 
            // txtNumberOfSailBoats
            // 
            this.txtNumberOfSailBoats.AccessibleDescription = null;
            this.txtNumberOfSailBoats.AccessibleName = null;
            resources.ApplyResources(this.txtNumberOfSailBoats, "txtNumberOfSailBoats");
            this.txtNumberOfSailBoats.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtNumberOfSailBoats, resources.GetString("txtNumberOfSailBoats.Error"));
            this.txtNumberOfSailBoats.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtNumberOfSailBoats, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNumberOfSailBoats.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtNumberOfSailBoats, ((int)(resources.GetObject("txtNumberOfSailBoats.IconPadding"))));
            this.txtNumberOfSailBoats.Maximum = 10;
            this.txtNumberOfSailBoats.Minimum = 0;
            this.txtNumberOfSailBoats.Name = "txtNumberOfSailBoats";
            this.txtNumberOfSailBoats.RegexMask = null;
            // 
            // lblSailBoats
            // 
            this.lblSailBoats.AccessibleDescription = null;
            this.lblSailBoats.AccessibleName = null;
            resources.ApplyResources(this.lblSailBoats, "lblSailBoats");
            this.errorProvider1.SetError(this.lblSailBoats, resources.GetString("lblSailBoats.Error"));
            this.lblSailBoats.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSailBoats, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSailBoats.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSailBoats, ((int)(resources.GetObject("lblSailBoats.IconPadding"))));
            this.lblSailBoats.Name = "lblSailBoats";
            // 
            // txtNumberOfCanoes
            // 
            this.txtNumberOfCanoes.AccessibleDescription = null;
            this.txtNumberOfCanoes.AccessibleName = null;
            resources.ApplyResources(this.txtNumberOfCanoes, "txtNumberOfCanoes");
            this.txtNumberOfCanoes.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtNumberOfCanoes, resources.GetString("txtNumberOfCanoes.Error"));
            this.txtNumberOfCanoes.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtNumberOfCanoes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNumberOfCanoes.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtNumberOfCanoes, ((int)(resources.GetObject("txtNumberOfCanoes.IconPadding"))));
            this.txtNumberOfCanoes.Maximum = 10;
            this.txtNumberOfCanoes.Minimum = 0;
            this.txtNumberOfCanoes.Name = "txtNumberOfCanoes";
            this.txtNumberOfCanoes.RegexMask = null;
            // 
            // chkOwnsBoat
            // 
            this.chkOwnsBoat.AccessibleDescription = null;
            this.chkOwnsBoat.AccessibleName = null;
            resources.ApplyResources(this.chkOwnsBoat, "chkOwnsBoat");
            this.chkOwnsBoat.BackgroundImage = null;
            this.chkOwnsBoat.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semHouseholdBindingSource, "OwnsBoats", true));
            this.errorProvider1.SetError(this.chkOwnsBoat, resources.GetString("chkOwnsBoat.Error"));
            this.chkOwnsBoat.Font = null;
            this.errorProvider1.SetIconAlignment(this.chkOwnsBoat, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkOwnsBoat.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkOwnsBoat, ((int)(resources.GetObject("chkOwnsBoat.IconPadding"))));
            this.chkOwnsBoat.Name = "chkOwnsBoat";
            this.chkOwnsBoat.UseVisualStyleBackColor = true;
            this.chkOwnsBoat.CheckedChanged += new System.EventHandler(this.chkOwnsBoat_CheckedChanged);
            // 
            // hgpFishers
            // 
            this.hgpFishers.AccessibleDescription = null;
            this.hgpFishers.AccessibleName = null;
            resources.ApplyResources(this.hgpFishers, "hgpFishers");
            this.hgpFishers.BackgroundImage = null;
            this.hgpFishers.Controls.Add(this.txtTotalNoFishers);
            this.hgpFishers.Controls.Add(this.lblTotalNoFishers);
            this.hgpFishers.Controls.Add(this.lblF3);
            this.hgpFishers.Controls.Add(this.lblM3);
            this.hgpFishers.Controls.Add(this.txtBothFishersFemales);
            this.hgpFishers.Controls.Add(this.txtBothFishersMales);
            this.hgpFishers.Controls.Add(this.lblF2);
            this.hgpFishers.Controls.Add(this.lblM2);
            this.hgpFishers.Controls.Add(this.txtFinFishersFemales);
            this.hgpFishers.Controls.Add(this.txtFinFishersMales);
            this.hgpFishers.Controls.Add(this.lblF);
            this.hgpFishers.Controls.Add(this.lblM);
            this.hgpFishers.Controls.Add(this.txtInvFishersFemales);
            this.hgpFishers.Controls.Add(this.txtInvFishersMales);
            this.hgpFishers.Controls.Add(this.lblBothFishers);
            this.hgpFishers.Controls.Add(this.lblFinfishers);
            this.hgpFishers.Controls.Add(this.lblInvFishers);
            this.errorProvider1.SetError(this.hgpFishers, resources.GetString("hgpFishers.Error"));
            this.hgpFishers.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpFishers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpFishers.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpFishers, ((int)(resources.GetObject("hgpFishers.IconPadding"))));
            this.hgpFishers.Image = null;
            this.hgpFishers.Name = "hgpFishers";
            this.hgpFishers.TabStop = false;
            // 
            // txtTotalNoFishers
            // 
            this.txtTotalNoFishers.AccessibleDescription = null;
            this.txtTotalNoFishers.AccessibleName = null;
            resources.ApplyResources(this.txtTotalNoFishers, "txtTotalNoFishers");
            this.txtTotalNoFishers.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtTotalNoFishers, resources.GetString("txtTotalNoFishers.Error"));
            this.txtTotalNoFishers.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtTotalNoFishers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtTotalNoFishers.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtTotalNoFishers, ((int)(resources.GetObject("txtTotalNoFishers.IconPadding"))));
            this.txtTotalNoFishers.Name = "txtTotalNoFishers";
            this.txtTotalNoFishers.ReadOnly = true;
            // 
            // lblTotalNoFishers
            // 
            this.lblTotalNoFishers.AccessibleDescription = null;
            this.lblTotalNoFishers.AccessibleName = null;
            resources.ApplyResources(this.lblTotalNoFishers, "lblTotalNoFishers");
            this.errorProvider1.SetError(this.lblTotalNoFishers, resources.GetString("lblTotalNoFishers.Error"));
            this.lblTotalNoFishers.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblTotalNoFishers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblTotalNoFishers.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblTotalNoFishers, ((int)(resources.GetObject("lblTotalNoFishers.IconPadding"))));
            this.lblTotalNoFishers.Name = "lblTotalNoFishers";
            // 
            // lblF3
            // 
            this.lblF3.AccessibleDescription = null;
            this.lblF3.AccessibleName = null;
            resources.ApplyResources(this.lblF3, "lblF3");
            this.errorProvider1.SetError(this.lblF3, resources.GetString("lblF3.Error"));
            this.lblF3.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblF3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblF3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblF3, ((int)(resources.GetObject("lblF3.IconPadding"))));
            this.lblF3.Name = "lblF3";
            // 
            // lblM3
            // 
            this.lblM3.AccessibleDescription = null;
            this.lblM3.AccessibleName = null;
            resources.ApplyResources(this.lblM3, "lblM3");
            this.errorProvider1.SetError(this.lblM3, resources.GetString("lblM3.Error"));
            this.lblM3.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblM3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblM3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblM3, ((int)(resources.GetObject("lblM3.IconPadding"))));
            this.lblM3.Name = "lblM3";
            // 
            // txtBothFishersFemales
            // 
            this.txtBothFishersFemales.AccessibleDescription = null;
            this.txtBothFishersFemales.AccessibleName = null;
            resources.ApplyResources(this.txtBothFishersFemales, "txtBothFishersFemales");
            this.txtBothFishersFemales.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtBothFishersFemales, resources.GetString("txtBothFishersFemales.Error"));
            this.txtBothFishersFemales.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtBothFishersFemales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtBothFishersFemales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtBothFishersFemales, ((int)(resources.GetObject("txtBothFishersFemales.IconPadding"))));
            this.txtBothFishersFemales.Maximum = 30;
            this.txtBothFishersFemales.Minimum = 0;
            this.txtBothFishersFemales.Name = "txtBothFishersFemales";
            this.txtBothFishersFemales.RegexMask = null;
            this.txtBothFishersFemales.TextChanged += new System.EventHandler(this.txtInvFishers_TextChanged);
            // 
            // txtBothFishersMales
            // 
            this.txtBothFishersMales.AccessibleDescription = null;
            this.txtBothFishersMales.AccessibleName = null;
            resources.ApplyResources(this.txtBothFishersMales, "txtBothFishersMales");
            this.txtBothFishersMales.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtBothFishersMales, resources.GetString("txtBothFishersMales.Error"));
            this.txtBothFishersMales.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtBothFishersMales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtBothFishersMales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtBothFishersMales, ((int)(resources.GetObject("txtBothFishersMales.IconPadding"))));
            this.txtBothFishersMales.Maximum = 30;
            this.txtBothFishersMales.Minimum = 0;
            this.txtBothFishersMales.Name = "txtBothFishersMales";
            this.txtBothFishersMales.RegexMask = null;
            this.txtBothFishersMales.TextChanged += new System.EventHandler(this.txtInvFishers_TextChanged);
            // 
            // lblF2
            // 
            this.lblF2.AccessibleDescription = null;
            this.lblF2.AccessibleName = null;
            resources.ApplyResources(this.lblF2, "lblF2");
            this.errorProvider1.SetError(this.lblF2, resources.GetString("lblF2.Error"));
            this.lblF2.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblF2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblF2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblF2, ((int)(resources.GetObject("lblF2.IconPadding"))));
            this.lblF2.Name = "lblF2";
            // 
            // lblM2
            // 
            this.lblM2.AccessibleDescription = null;
            this.lblM2.AccessibleName = null;
            resources.ApplyResources(this.lblM2, "lblM2");
            this.errorProvider1.SetError(this.lblM2, resources.GetString("lblM2.Error"));
            this.lblM2.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblM2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblM2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblM2, ((int)(resources.GetObject("lblM2.IconPadding"))));
            this.lblM2.Name = "lblM2";
            // 
            // txtFinFishersFemales
            // 
            this.txtFinFishersFemales.AccessibleDescription = null;
            this.txtFinFishersFemales.AccessibleName = null;
            resources.ApplyResources(this.txtFinFishersFemales, "txtFinFishersFemales");
            this.txtFinFishersFemales.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtFinFishersFemales, resources.GetString("txtFinFishersFemales.Error"));
            this.txtFinFishersFemales.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtFinFishersFemales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFinFishersFemales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtFinFishersFemales, ((int)(resources.GetObject("txtFinFishersFemales.IconPadding"))));
            this.txtFinFishersFemales.Maximum = 30;
            this.txtFinFishersFemales.Minimum = 0;
            this.txtFinFishersFemales.Name = "txtFinFishersFemales";
            this.txtFinFishersFemales.RegexMask = null;
            this.txtFinFishersFemales.TextChanged += new System.EventHandler(this.txtInvFishers_TextChanged);
            // 
            // txtFinFishersMales
            // 
            this.txtFinFishersMales.AccessibleDescription = null;
            this.txtFinFishersMales.AccessibleName = null;
            resources.ApplyResources(this.txtFinFishersMales, "txtFinFishersMales");
            this.txtFinFishersMales.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtFinFishersMales, resources.GetString("txtFinFishersMales.Error"));
            this.txtFinFishersMales.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtFinFishersMales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFinFishersMales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtFinFishersMales, ((int)(resources.GetObject("txtFinFishersMales.IconPadding"))));
            this.txtFinFishersMales.Maximum = 30;
            this.txtFinFishersMales.Minimum = 0;
            this.txtFinFishersMales.Name = "txtFinFishersMales";
            this.txtFinFishersMales.RegexMask = null;
            this.txtFinFishersMales.TextChanged += new System.EventHandler(this.txtInvFishers_TextChanged);
            // 
            // lblF
            // 
            this.lblF.AccessibleDescription = null;
            this.lblF.AccessibleName = null;
            resources.ApplyResources(this.lblF, "lblF");
            this.errorProvider1.SetError(this.lblF, resources.GetString("lblF.Error"));
            this.lblF.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblF, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblF.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblF, ((int)(resources.GetObject("lblF.IconPadding"))));
            this.lblF.Name = "lblF";
            // 
            // lblM
            // 
            this.lblM.AccessibleDescription = null;
            this.lblM.AccessibleName = null;
            resources.ApplyResources(this.lblM, "lblM");
            this.errorProvider1.SetError(this.lblM, resources.GetString("lblM.Error"));
            this.lblM.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblM.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblM, ((int)(resources.GetObject("lblM.IconPadding"))));
            this.lblM.Name = "lblM";
            // 
            // txtInvFishersFemales
            // 
            this.txtInvFishersFemales.AccessibleDescription = null;
            this.txtInvFishersFemales.AccessibleName = null;
            resources.ApplyResources(this.txtInvFishersFemales, "txtInvFishersFemales");
            this.txtInvFishersFemales.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtInvFishersFemales, resources.GetString("txtInvFishersFemales.Error"));
            this.txtInvFishersFemales.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtInvFishersFemales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtInvFishersFemales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtInvFishersFemales, ((int)(resources.GetObject("txtInvFishersFemales.IconPadding"))));
            this.txtInvFishersFemales.Maximum = 30;
            this.txtInvFishersFemales.Minimum = 0;
            this.txtInvFishersFemales.Name = "txtInvFishersFemales";
            this.txtInvFishersFemales.RegexMask = null;
            this.txtInvFishersFemales.TextChanged += new System.EventHandler(this.txtInvFishers_TextChanged);
            // 
            // txtInvFishersMales
            // 
            this.txtInvFishersMales.AccessibleDescription = null;
            this.txtInvFishersMales.AccessibleName = null;
            resources.ApplyResources(this.txtInvFishersMales, "txtInvFishersMales");
            this.txtInvFishersMales.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtInvFishersMales, resources.GetString("txtInvFishersMales.Error"));
            this.txtInvFishersMales.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtInvFishersMales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtInvFishersMales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtInvFishersMales, ((int)(resources.GetObject("txtInvFishersMales.IconPadding"))));
            this.txtInvFishersMales.Maximum = 30;
            this.txtInvFishersMales.Minimum = 0;
            this.txtInvFishersMales.Name = "txtInvFishersMales";
            this.txtInvFishersMales.RegexMask = null;
            this.txtInvFishersMales.TextChanged += new System.EventHandler(this.txtInvFishers_TextChanged);
            // 
            // lblBothFishers
            // 
            this.lblBothFishers.AccessibleDescription = null;
            this.lblBothFishers.AccessibleName = null;
            resources.ApplyResources(this.lblBothFishers, "lblBothFishers");
            this.errorProvider1.SetError(this.lblBothFishers, resources.GetString("lblBothFishers.Error"));
            this.lblBothFishers.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblBothFishers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblBothFishers.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblBothFishers, ((int)(resources.GetObject("lblBothFishers.IconPadding"))));
            this.lblBothFishers.Name = "lblBothFishers";
            // 
            // lblFinfishers
            // 
            this.lblFinfishers.AccessibleDescription = null;
            this.lblFinfishers.AccessibleName = null;
            resources.ApplyResources(this.lblFinfishers, "lblFinfishers");
            this.errorProvider1.SetError(this.lblFinfishers, resources.GetString("lblFinfishers.Error"));
            this.lblFinfishers.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblFinfishers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFinfishers.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFinfishers, ((int)(resources.GetObject("lblFinfishers.IconPadding"))));
            this.lblFinfishers.Name = "lblFinfishers";
            // 
            // lblInvFishers
            // 
            this.lblInvFishers.AccessibleDescription = null;
            this.lblInvFishers.AccessibleName = null;
            resources.ApplyResources(this.lblInvFishers, "lblInvFishers");
            this.errorProvider1.SetError(this.lblInvFishers, resources.GetString("lblInvFishers.Error"));
            this.lblInvFishers.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblInvFishers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblInvFishers.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblInvFishers, ((int)(resources.GetObject("lblInvFishers.IconPadding"))));
            this.lblInvFishers.Name = "lblInvFishers";
            // 
            // hgpOtherSeafood
            // 
            this.hgpOtherSeafood.AccessibleDescription = null;
            this.hgpOtherSeafood.AccessibleName = null;
            resources.ApplyResources(this.hgpOtherSeafood, "hgpOtherSeafood");
            this.hgpOtherSeafood.BackgroundImage = null;
            this.hgpOtherSeafood.Controls.Add(this.btnEditVernaculars);
            this.hgpOtherSeafood.Controls.Add(this.dataGridSeafoodMeals);
            this.errorProvider1.SetError(this.hgpOtherSeafood, resources.GetString("hgpOtherSeafood.Error"));
            this.hgpOtherSeafood.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpOtherSeafood, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpOtherSeafood.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpOtherSeafood, ((int)(resources.GetObject("hgpOtherSeafood.IconPadding"))));
            this.hgpOtherSeafood.Image = null;
            this.hgpOtherSeafood.Name = "hgpOtherSeafood";
            this.hgpOtherSeafood.TabStop = false;
            // 
            // btnEditVernaculars
            // 
            this.btnEditVernaculars.AccessibleDescription = null;
            this.btnEditVernaculars.AccessibleName = null;
            resources.ApplyResources(this.btnEditVernaculars, "btnEditVernaculars");
            this.btnEditVernaculars.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnEditVernaculars, resources.GetString("btnEditVernaculars.Error"));
            this.btnEditVernaculars.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnEditVernaculars, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditVernaculars.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditVernaculars, ((int)(resources.GetObject("btnEditVernaculars.IconPadding"))));
            this.btnEditVernaculars.Name = "btnEditVernaculars";
            this.btnEditVernaculars.UseVisualStyleBackColor = true;
            this.btnEditVernaculars.Click += new System.EventHandler(this.btnEditVernaculars_Click);
            // 
            // dataGridSeafoodMeals
            // 
            this.dataGridSeafoodMeals.AccessibleDescription = null;
            this.dataGridSeafoodMeals.AccessibleName = null;
            resources.ApplyResources(this.dataGridSeafoodMeals, "dataGridSeafoodMeals");
            this.dataGridSeafoodMeals.BackgroundImage = null;
            this.errorProvider1.SetError(this.dataGridSeafoodMeals, resources.GetString("dataGridSeafoodMeals.Error"));
            this.dataGridSeafoodMeals.Font = null;
            this.errorProvider1.SetIconAlignment(this.dataGridSeafoodMeals, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dataGridSeafoodMeals.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dataGridSeafoodMeals, ((int)(resources.GetObject("dataGridSeafoodMeals.IconPadding"))));
            this.dataGridSeafoodMeals.Name = "dataGridSeafoodMeals";
            this.dataGridSeafoodMeals.SeafoodMeals = null;
            // 
            // hgpFreshFish
            // 
            this.hgpFreshFish.AccessibleDescription = null;
            this.hgpFreshFish.AccessibleName = null;
            resources.ApplyResources(this.hgpFreshFish, "hgpFreshFish");
            this.hgpFreshFish.BackgroundImage = null;
            this.hgpFreshFish.Controls.Add(this.finfishMeals);
            this.errorProvider1.SetError(this.hgpFreshFish, resources.GetString("hgpFreshFish.Error"));
            this.hgpFreshFish.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpFreshFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpFreshFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpFreshFish, ((int)(resources.GetObject("hgpFreshFish.IconPadding"))));
            this.hgpFreshFish.Image = null;
            this.hgpFreshFish.Name = "hgpFreshFish";
            this.hgpFreshFish.TabStop = false;
            // 
            // finfishMeals
            // 
            this.finfishMeals.AccessibleDescription = null;
            this.finfishMeals.AccessibleName = null;
            resources.ApplyResources(this.finfishMeals, "finfishMeals");
            this.finfishMeals.BackgroundImage = null;
            this.errorProvider1.SetError(this.finfishMeals, resources.GetString("finfishMeals.Error"));
            this.finfishMeals.FinfishCatch = null;
            this.finfishMeals.Font = null;
            this.errorProvider1.SetIconAlignment(this.finfishMeals, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("finfishMeals.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.finfishMeals, ((int)(resources.GetObject("finfishMeals.IconPadding"))));
            this.finfishMeals.Name = "finfishMeals";
            // 
            // hgpConsumption
            // 
            this.hgpConsumption.AccessibleDescription = null;
            this.hgpConsumption.AccessibleName = null;
            resources.ApplyResources(this.hgpConsumption, "hgpConsumption");
            this.hgpConsumption.BackgroundImage = null;
            this.hgpConsumption.Controls.Add(this.lblSeafoodCons);
            this.hgpConsumption.Controls.Add(this.lblCannedFish);
            this.hgpConsumption.Controls.Add(this.lblOtherSeafood);
            this.hgpConsumption.Controls.Add(this.lblFreshFish);
            this.hgpConsumption.Controls.Add(this.weekConsumptionCannedFish);
            this.hgpConsumption.Controls.Add(this.weekConsumptionOtherSeafood);
            this.hgpConsumption.Controls.Add(this.weekConsumptionFreshFish);
            this.errorProvider1.SetError(this.hgpConsumption, resources.GetString("hgpConsumption.Error"));
            this.hgpConsumption.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpConsumption, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpConsumption.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpConsumption, ((int)(resources.GetObject("hgpConsumption.IconPadding"))));
            this.hgpConsumption.Image = null;
            this.hgpConsumption.Name = "hgpConsumption";
            this.hgpConsumption.TabStop = false;
            // 
            // lblSeafoodCons
            // 
            this.lblSeafoodCons.AccessibleDescription = null;
            this.lblSeafoodCons.AccessibleName = null;
            resources.ApplyResources(this.lblSeafoodCons, "lblSeafoodCons");
            this.errorProvider1.SetError(this.lblSeafoodCons, resources.GetString("lblSeafoodCons.Error"));
            this.lblSeafoodCons.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSeafoodCons, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSeafoodCons.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSeafoodCons, ((int)(resources.GetObject("lblSeafoodCons.IconPadding"))));
            this.lblSeafoodCons.Name = "lblSeafoodCons";
            // 
            // lblCannedFish
            // 
            this.lblCannedFish.AccessibleDescription = null;
            this.lblCannedFish.AccessibleName = null;
            resources.ApplyResources(this.lblCannedFish, "lblCannedFish");
            this.errorProvider1.SetError(this.lblCannedFish, resources.GetString("lblCannedFish.Error"));
            this.lblCannedFish.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblCannedFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCannedFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblCannedFish, ((int)(resources.GetObject("lblCannedFish.IconPadding"))));
            this.lblCannedFish.Name = "lblCannedFish";
            // 
            // lblOtherSeafood
            // 
            this.lblOtherSeafood.AccessibleDescription = null;
            this.lblOtherSeafood.AccessibleName = null;
            resources.ApplyResources(this.lblOtherSeafood, "lblOtherSeafood");
            this.errorProvider1.SetError(this.lblOtherSeafood, resources.GetString("lblOtherSeafood.Error"));
            this.lblOtherSeafood.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblOtherSeafood, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblOtherSeafood.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblOtherSeafood, ((int)(resources.GetObject("lblOtherSeafood.IconPadding"))));
            this.lblOtherSeafood.Name = "lblOtherSeafood";
            // 
            // lblFreshFish
            // 
            this.lblFreshFish.AccessibleDescription = null;
            this.lblFreshFish.AccessibleName = null;
            resources.ApplyResources(this.lblFreshFish, "lblFreshFish");
            this.errorProvider1.SetError(this.lblFreshFish, resources.GetString("lblFreshFish.Error"));
            this.lblFreshFish.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblFreshFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFreshFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFreshFish, ((int)(resources.GetObject("lblFreshFish.IconPadding"))));
            this.lblFreshFish.Name = "lblFreshFish";
            // 
            // weekConsumptionCannedFish
            // 
            this.weekConsumptionCannedFish.AccessibleDescription = null;
            this.weekConsumptionCannedFish.AccessibleName = null;
            resources.ApplyResources(this.weekConsumptionCannedFish, "weekConsumptionCannedFish");
            this.weekConsumptionCannedFish.BackgroundImage = null;
            this.weekConsumptionCannedFish.DataBindings.Add(new System.Windows.Forms.Binding("Frequency", this.semHouseholdBindingSource, "MealFreqCannedFishValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.weekConsumptionCannedFish.DataBindings.Add(new System.Windows.Forms.Binding("Period", this.semHouseholdBindingSource, "MealFreqCannedFishPeriodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProvider1.SetError(this.weekConsumptionCannedFish, resources.GetString("weekConsumptionCannedFish.Error"));
            this.weekConsumptionCannedFish.Font = null;
            this.weekConsumptionCannedFish.Frequency = 0;
            this.errorProvider1.SetIconAlignment(this.weekConsumptionCannedFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("weekConsumptionCannedFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.weekConsumptionCannedFish, ((int)(resources.GetObject("weekConsumptionCannedFish.IconPadding"))));
            this.weekConsumptionCannedFish.Name = "weekConsumptionCannedFish";
            this.weekConsumptionCannedFish.Period = new System.Guid("00000000-0000-0000-0000-000000000000");
            // 
            // weekConsumptionOtherSeafood
            // 
            this.weekConsumptionOtherSeafood.AccessibleDescription = null;
            this.weekConsumptionOtherSeafood.AccessibleName = null;
            resources.ApplyResources(this.weekConsumptionOtherSeafood, "weekConsumptionOtherSeafood");
            this.weekConsumptionOtherSeafood.BackgroundImage = null;
            this.weekConsumptionOtherSeafood.DataBindings.Add(new System.Windows.Forms.Binding("Frequency", this.semHouseholdBindingSource, "MealFreqSeafoodValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.weekConsumptionOtherSeafood.DataBindings.Add(new System.Windows.Forms.Binding("Period", this.semHouseholdBindingSource, "MealFreqSeafoodPeriodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProvider1.SetError(this.weekConsumptionOtherSeafood, resources.GetString("weekConsumptionOtherSeafood.Error"));
            this.weekConsumptionOtherSeafood.Font = null;
            this.weekConsumptionOtherSeafood.Frequency = 0;
            this.errorProvider1.SetIconAlignment(this.weekConsumptionOtherSeafood, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("weekConsumptionOtherSeafood.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.weekConsumptionOtherSeafood, ((int)(resources.GetObject("weekConsumptionOtherSeafood.IconPadding"))));
            this.weekConsumptionOtherSeafood.Name = "weekConsumptionOtherSeafood";
            this.weekConsumptionOtherSeafood.Period = new System.Guid("00000000-0000-0000-0000-000000000000");
            // 
            // weekConsumptionFreshFish
            // 
            this.weekConsumptionFreshFish.AccessibleDescription = null;
            this.weekConsumptionFreshFish.AccessibleName = null;
            resources.ApplyResources(this.weekConsumptionFreshFish, "weekConsumptionFreshFish");
            this.weekConsumptionFreshFish.BackgroundImage = null;
            this.weekConsumptionFreshFish.DataBindings.Add(new System.Windows.Forms.Binding("Frequency", this.semHouseholdBindingSource, "MealFreqFreshFishValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0"));
            this.weekConsumptionFreshFish.DataBindings.Add(new System.Windows.Forms.Binding("Period", this.semHouseholdBindingSource, "MealFreqFreshFishPeriodID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.errorProvider1.SetError(this.weekConsumptionFreshFish, resources.GetString("weekConsumptionFreshFish.Error"));
            this.weekConsumptionFreshFish.Font = null;
            this.weekConsumptionFreshFish.Frequency = 0;
            this.errorProvider1.SetIconAlignment(this.weekConsumptionFreshFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("weekConsumptionFreshFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.weekConsumptionFreshFish, ((int)(resources.GetObject("weekConsumptionFreshFish.IconPadding"))));
            this.weekConsumptionFreshFish.Name = "weekConsumptionFreshFish";
            this.weekConsumptionFreshFish.Period = new System.Guid("00000000-0000-0000-0000-000000000000");
            // 
            // hgpSeafoodOrigin
            // 
            this.hgpSeafoodOrigin.AccessibleDescription = null;
            this.hgpSeafoodOrigin.AccessibleName = null;
            resources.ApplyResources(this.hgpSeafoodOrigin, "hgpSeafoodOrigin");
            this.hgpSeafoodOrigin.BackgroundImage = null;
            this.hgpSeafoodOrigin.Controls.Add(this.btnEditSeafoodOriginPlaces);
            this.hgpSeafoodOrigin.Controls.Add(this.cbSeafoodOriginPlaces);
            this.hgpSeafoodOrigin.Controls.Add(this.lblSeafoodOriginSpecifyPlace);
            this.hgpSeafoodOrigin.Controls.Add(this.txtSeafoodOriginBought);
            this.hgpSeafoodOrigin.Controls.Add(this.lblSeafoodOriginBought);
            this.hgpSeafoodOrigin.Controls.Add(this.txtSeafoodOriginGiven);
            this.hgpSeafoodOrigin.Controls.Add(this.lblSeafoodOriginGiven);
            this.hgpSeafoodOrigin.Controls.Add(this.txtSeafoodOriginCaught);
            this.hgpSeafoodOrigin.Controls.Add(this.lblSeafoodOriginRank);
            this.hgpSeafoodOrigin.Controls.Add(this.lblSeafoodOriginCaught);
            this.errorProvider1.SetError(this.hgpSeafoodOrigin, resources.GetString("hgpSeafoodOrigin.Error"));
            this.hgpSeafoodOrigin.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpSeafoodOrigin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpSeafoodOrigin.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpSeafoodOrigin, ((int)(resources.GetObject("hgpSeafoodOrigin.IconPadding"))));
            this.hgpSeafoodOrigin.Image = null;
            this.hgpSeafoodOrigin.Name = "hgpSeafoodOrigin";
            this.hgpSeafoodOrigin.TabStop = false;
            // 
            // btnEditSeafoodOriginPlaces
            // 
            this.btnEditSeafoodOriginPlaces.AccessibleDescription = null;
            this.btnEditSeafoodOriginPlaces.AccessibleName = null;
            resources.ApplyResources(this.btnEditSeafoodOriginPlaces, "btnEditSeafoodOriginPlaces");
            this.btnEditSeafoodOriginPlaces.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnEditSeafoodOriginPlaces, resources.GetString("btnEditSeafoodOriginPlaces.Error"));
            this.btnEditSeafoodOriginPlaces.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnEditSeafoodOriginPlaces, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditSeafoodOriginPlaces.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditSeafoodOriginPlaces, ((int)(resources.GetObject("btnEditSeafoodOriginPlaces.IconPadding"))));
            this.btnEditSeafoodOriginPlaces.Name = "btnEditSeafoodOriginPlaces";
            this.btnEditSeafoodOriginPlaces.UseVisualStyleBackColor = true;
            this.btnEditSeafoodOriginPlaces.Click += new System.EventHandler(this.btnEditSeafoodOriginPlaces_Click);
            // 
            // cbSeafoodOriginPlaces
            // 
            this.cbSeafoodOriginPlaces.AccessibleDescription = null;
            this.cbSeafoodOriginPlaces.AccessibleName = null;
            resources.ApplyResources(this.cbSeafoodOriginPlaces, "cbSeafoodOriginPlaces");
            this.cbSeafoodOriginPlaces.BackgroundImage = null;
            this.cbSeafoodOriginPlaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbSeafoodOriginPlaces, resources.GetString("cbSeafoodOriginPlaces.Error"));
            this.cbSeafoodOriginPlaces.Font = null;
            this.cbSeafoodOriginPlaces.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbSeafoodOriginPlaces, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSeafoodOriginPlaces.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbSeafoodOriginPlaces, ((int)(resources.GetObject("cbSeafoodOriginPlaces.IconPadding"))));
            this.cbSeafoodOriginPlaces.Name = "cbSeafoodOriginPlaces";
            // 
            // lblSeafoodOriginSpecifyPlace
            // 
            this.lblSeafoodOriginSpecifyPlace.AccessibleDescription = null;
            this.lblSeafoodOriginSpecifyPlace.AccessibleName = null;
            resources.ApplyResources(this.lblSeafoodOriginSpecifyPlace, "lblSeafoodOriginSpecifyPlace");
            this.errorProvider1.SetError(this.lblSeafoodOriginSpecifyPlace, resources.GetString("lblSeafoodOriginSpecifyPlace.Error"));
            this.lblSeafoodOriginSpecifyPlace.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSeafoodOriginSpecifyPlace, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSeafoodOriginSpecifyPlace.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSeafoodOriginSpecifyPlace, ((int)(resources.GetObject("lblSeafoodOriginSpecifyPlace.IconPadding"))));
            this.lblSeafoodOriginSpecifyPlace.Name = "lblSeafoodOriginSpecifyPlace";
            // 
            // txtSeafoodOriginBought
            // 
            this.txtSeafoodOriginBought.AccessibleDescription = null;
            this.txtSeafoodOriginBought.AccessibleName = null;
            resources.ApplyResources(this.txtSeafoodOriginBought, "txtSeafoodOriginBought");
            this.txtSeafoodOriginBought.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtSeafoodOriginBought, resources.GetString("txtSeafoodOriginBought.Error"));
            this.txtSeafoodOriginBought.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtSeafoodOriginBought, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtSeafoodOriginBought.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtSeafoodOriginBought, ((int)(resources.GetObject("txtSeafoodOriginBought.IconPadding"))));
            this.txtSeafoodOriginBought.Maximum = 3;
            this.txtSeafoodOriginBought.Minimum = 0;
            this.txtSeafoodOriginBought.Name = "txtSeafoodOriginBought";
            this.txtSeafoodOriginBought.RegexMask = null;
            this.txtSeafoodOriginBought.TextChanged += new System.EventHandler(this.txtSeafoodOriginBought_TextChanged);
            // 
            // lblSeafoodOriginBought
            // 
            this.lblSeafoodOriginBought.AccessibleDescription = null;
            this.lblSeafoodOriginBought.AccessibleName = null;
            resources.ApplyResources(this.lblSeafoodOriginBought, "lblSeafoodOriginBought");
            this.errorProvider1.SetError(this.lblSeafoodOriginBought, resources.GetString("lblSeafoodOriginBought.Error"));
            this.lblSeafoodOriginBought.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSeafoodOriginBought, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSeafoodOriginBought.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSeafoodOriginBought, ((int)(resources.GetObject("lblSeafoodOriginBought.IconPadding"))));
            this.lblSeafoodOriginBought.Name = "lblSeafoodOriginBought";
            // 
            // txtSeafoodOriginGiven
            // 
            this.txtSeafoodOriginGiven.AccessibleDescription = null;
            this.txtSeafoodOriginGiven.AccessibleName = null;
            resources.ApplyResources(this.txtSeafoodOriginGiven, "txtSeafoodOriginGiven");
            this.txtSeafoodOriginGiven.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtSeafoodOriginGiven, resources.GetString("txtSeafoodOriginGiven.Error"));
            this.txtSeafoodOriginGiven.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtSeafoodOriginGiven, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtSeafoodOriginGiven.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtSeafoodOriginGiven, ((int)(resources.GetObject("txtSeafoodOriginGiven.IconPadding"))));
            this.txtSeafoodOriginGiven.Maximum = 3;
            this.txtSeafoodOriginGiven.Minimum = 0;
            this.txtSeafoodOriginGiven.Name = "txtSeafoodOriginGiven";
            this.txtSeafoodOriginGiven.RegexMask = null;
            // 
            // lblSeafoodOriginGiven
            // 
            this.lblSeafoodOriginGiven.AccessibleDescription = null;
            this.lblSeafoodOriginGiven.AccessibleName = null;
            resources.ApplyResources(this.lblSeafoodOriginGiven, "lblSeafoodOriginGiven");
            this.errorProvider1.SetError(this.lblSeafoodOriginGiven, resources.GetString("lblSeafoodOriginGiven.Error"));
            this.lblSeafoodOriginGiven.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSeafoodOriginGiven, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSeafoodOriginGiven.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSeafoodOriginGiven, ((int)(resources.GetObject("lblSeafoodOriginGiven.IconPadding"))));
            this.lblSeafoodOriginGiven.Name = "lblSeafoodOriginGiven";
            // 
            // txtSeafoodOriginCaught
            // 
            this.txtSeafoodOriginCaught.AccessibleDescription = null;
            this.txtSeafoodOriginCaught.AccessibleName = null;
            resources.ApplyResources(this.txtSeafoodOriginCaught, "txtSeafoodOriginCaught");
            this.txtSeafoodOriginCaught.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtSeafoodOriginCaught, resources.GetString("txtSeafoodOriginCaught.Error"));
            this.txtSeafoodOriginCaught.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtSeafoodOriginCaught, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtSeafoodOriginCaught.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtSeafoodOriginCaught, ((int)(resources.GetObject("txtSeafoodOriginCaught.IconPadding"))));
            this.txtSeafoodOriginCaught.Maximum = 3;
            this.txtSeafoodOriginCaught.Minimum = 0;
            this.txtSeafoodOriginCaught.Name = "txtSeafoodOriginCaught";
            this.txtSeafoodOriginCaught.RegexMask = null;
            // 
            // lblSeafoodOriginRank
            // 
            this.lblSeafoodOriginRank.AccessibleDescription = null;
            this.lblSeafoodOriginRank.AccessibleName = null;
            resources.ApplyResources(this.lblSeafoodOriginRank, "lblSeafoodOriginRank");
            this.errorProvider1.SetError(this.lblSeafoodOriginRank, resources.GetString("lblSeafoodOriginRank.Error"));
            this.lblSeafoodOriginRank.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSeafoodOriginRank, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSeafoodOriginRank.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSeafoodOriginRank, ((int)(resources.GetObject("lblSeafoodOriginRank.IconPadding"))));
            this.lblSeafoodOriginRank.Name = "lblSeafoodOriginRank";
            // 
            // lblSeafoodOriginCaught
            // 
            this.lblSeafoodOriginCaught.AccessibleDescription = null;
            this.lblSeafoodOriginCaught.AccessibleName = null;
            resources.ApplyResources(this.lblSeafoodOriginCaught, "lblSeafoodOriginCaught");
            this.errorProvider1.SetError(this.lblSeafoodOriginCaught, resources.GetString("lblSeafoodOriginCaught.Error"));
            this.lblSeafoodOriginCaught.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSeafoodOriginCaught, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSeafoodOriginCaught.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSeafoodOriginCaught, ((int)(resources.GetObject("lblSeafoodOriginCaught.IconPadding"))));
            this.lblSeafoodOriginCaught.Name = "lblSeafoodOriginCaught";
            // 
            // hgpFinfishOrigin
            // 
            this.hgpFinfishOrigin.AccessibleDescription = null;
            this.hgpFinfishOrigin.AccessibleName = null;
            resources.ApplyResources(this.hgpFinfishOrigin, "hgpFinfishOrigin");
            this.hgpFinfishOrigin.BackgroundImage = null;
            this.hgpFinfishOrigin.Controls.Add(this.btnEditFinfishOriginPlaces);
            this.hgpFinfishOrigin.Controls.Add(this.cbFinfishOriginPlaces);
            this.hgpFinfishOrigin.Controls.Add(this.lblFinfishOriginSpecifyPlace);
            this.hgpFinfishOrigin.Controls.Add(this.txtFinfishOriginBought);
            this.hgpFinfishOrigin.Controls.Add(this.lblFinfishOriginBought);
            this.hgpFinfishOrigin.Controls.Add(this.txtFinfishOriginGiven);
            this.hgpFinfishOrigin.Controls.Add(this.lblFinfishOriginGiven);
            this.hgpFinfishOrigin.Controls.Add(this.txtFinfishOriginCaught);
            this.hgpFinfishOrigin.Controls.Add(this.lblFinfishOriginRank);
            this.hgpFinfishOrigin.Controls.Add(this.lblFinfishOriginCaught);
            this.errorProvider1.SetError(this.hgpFinfishOrigin, resources.GetString("hgpFinfishOrigin.Error"));
            this.hgpFinfishOrigin.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpFinfishOrigin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpFinfishOrigin.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpFinfishOrigin, ((int)(resources.GetObject("hgpFinfishOrigin.IconPadding"))));
            this.hgpFinfishOrigin.Image = null;
            this.hgpFinfishOrigin.Name = "hgpFinfishOrigin";
            this.hgpFinfishOrigin.TabStop = false;
            // 
            // btnEditFinfishOriginPlaces
            // 
            this.btnEditFinfishOriginPlaces.AccessibleDescription = null;
            this.btnEditFinfishOriginPlaces.AccessibleName = null;
            resources.ApplyResources(this.btnEditFinfishOriginPlaces, "btnEditFinfishOriginPlaces");
            this.btnEditFinfishOriginPlaces.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnEditFinfishOriginPlaces, resources.GetString("btnEditFinfishOriginPlaces.Error"));
            this.btnEditFinfishOriginPlaces.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnEditFinfishOriginPlaces, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditFinfishOriginPlaces.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditFinfishOriginPlaces, ((int)(resources.GetObject("btnEditFinfishOriginPlaces.IconPadding"))));
            this.btnEditFinfishOriginPlaces.Name = "btnEditFinfishOriginPlaces";
            this.btnEditFinfishOriginPlaces.UseVisualStyleBackColor = true;
            this.btnEditFinfishOriginPlaces.Click += new System.EventHandler(this.btnEditFinfishOriginPlaces_Click);
            // 
            // cbFinfishOriginPlaces
            // 
            this.cbFinfishOriginPlaces.AccessibleDescription = null;
            this.cbFinfishOriginPlaces.AccessibleName = null;
            resources.ApplyResources(this.cbFinfishOriginPlaces, "cbFinfishOriginPlaces");
            this.cbFinfishOriginPlaces.BackgroundImage = null;
            this.cbFinfishOriginPlaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbFinfishOriginPlaces, resources.GetString("cbFinfishOriginPlaces.Error"));
            this.cbFinfishOriginPlaces.Font = null;
            this.cbFinfishOriginPlaces.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbFinfishOriginPlaces, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbFinfishOriginPlaces.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbFinfishOriginPlaces, ((int)(resources.GetObject("cbFinfishOriginPlaces.IconPadding"))));
            this.cbFinfishOriginPlaces.Name = "cbFinfishOriginPlaces";
            // 
            // lblFinfishOriginSpecifyPlace
            // 
            this.lblFinfishOriginSpecifyPlace.AccessibleDescription = null;
            this.lblFinfishOriginSpecifyPlace.AccessibleName = null;
            resources.ApplyResources(this.lblFinfishOriginSpecifyPlace, "lblFinfishOriginSpecifyPlace");
            this.errorProvider1.SetError(this.lblFinfishOriginSpecifyPlace, resources.GetString("lblFinfishOriginSpecifyPlace.Error"));
            this.lblFinfishOriginSpecifyPlace.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblFinfishOriginSpecifyPlace, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFinfishOriginSpecifyPlace.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFinfishOriginSpecifyPlace, ((int)(resources.GetObject("lblFinfishOriginSpecifyPlace.IconPadding"))));
            this.lblFinfishOriginSpecifyPlace.Name = "lblFinfishOriginSpecifyPlace";
            // 
            // txtFinfishOriginBought
            // 
            this.txtFinfishOriginBought.AccessibleDescription = null;
            this.txtFinfishOriginBought.AccessibleName = null;
            resources.ApplyResources(this.txtFinfishOriginBought, "txtFinfishOriginBought");
            this.txtFinfishOriginBought.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtFinfishOriginBought, resources.GetString("txtFinfishOriginBought.Error"));
            this.txtFinfishOriginBought.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtFinfishOriginBought, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFinfishOriginBought.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtFinfishOriginBought, ((int)(resources.GetObject("txtFinfishOriginBought.IconPadding"))));
            this.txtFinfishOriginBought.Maximum = 3;
            this.txtFinfishOriginBought.Minimum = 0;
            this.txtFinfishOriginBought.Name = "txtFinfishOriginBought";
            this.txtFinfishOriginBought.RegexMask = null;
            this.txtFinfishOriginBought.TextChanged += new System.EventHandler(this.txtFinfishOriginBought_TextChanged);
            // 
            // lblFinfishOriginBought
            // 
            this.lblFinfishOriginBought.AccessibleDescription = null;
            this.lblFinfishOriginBought.AccessibleName = null;
            resources.ApplyResources(this.lblFinfishOriginBought, "lblFinfishOriginBought");
            this.errorProvider1.SetError(this.lblFinfishOriginBought, resources.GetString("lblFinfishOriginBought.Error"));
            this.lblFinfishOriginBought.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblFinfishOriginBought, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFinfishOriginBought.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFinfishOriginBought, ((int)(resources.GetObject("lblFinfishOriginBought.IconPadding"))));
            this.lblFinfishOriginBought.Name = "lblFinfishOriginBought";
            // 
            // txtFinfishOriginGiven
            // 
            this.txtFinfishOriginGiven.AccessibleDescription = null;
            this.txtFinfishOriginGiven.AccessibleName = null;
            resources.ApplyResources(this.txtFinfishOriginGiven, "txtFinfishOriginGiven");
            this.txtFinfishOriginGiven.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtFinfishOriginGiven, resources.GetString("txtFinfishOriginGiven.Error"));
            this.txtFinfishOriginGiven.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtFinfishOriginGiven, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFinfishOriginGiven.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtFinfishOriginGiven, ((int)(resources.GetObject("txtFinfishOriginGiven.IconPadding"))));
            this.txtFinfishOriginGiven.Maximum = 3;
            this.txtFinfishOriginGiven.Minimum = 0;
            this.txtFinfishOriginGiven.Name = "txtFinfishOriginGiven";
            this.txtFinfishOriginGiven.RegexMask = null;
            // 
            // lblFinfishOriginGiven
            // 
            this.lblFinfishOriginGiven.AccessibleDescription = null;
            this.lblFinfishOriginGiven.AccessibleName = null;
            resources.ApplyResources(this.lblFinfishOriginGiven, "lblFinfishOriginGiven");
            this.errorProvider1.SetError(this.lblFinfishOriginGiven, resources.GetString("lblFinfishOriginGiven.Error"));
            this.lblFinfishOriginGiven.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblFinfishOriginGiven, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFinfishOriginGiven.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFinfishOriginGiven, ((int)(resources.GetObject("lblFinfishOriginGiven.IconPadding"))));
            this.lblFinfishOriginGiven.Name = "lblFinfishOriginGiven";
            // 
            // txtFinfishOriginCaught
            // 
            this.txtFinfishOriginCaught.AccessibleDescription = null;
            this.txtFinfishOriginCaught.AccessibleName = null;
            resources.ApplyResources(this.txtFinfishOriginCaught, "txtFinfishOriginCaught");
            this.txtFinfishOriginCaught.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtFinfishOriginCaught, resources.GetString("txtFinfishOriginCaught.Error"));
            this.txtFinfishOriginCaught.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtFinfishOriginCaught, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFinfishOriginCaught.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtFinfishOriginCaught, ((int)(resources.GetObject("txtFinfishOriginCaught.IconPadding"))));
            this.txtFinfishOriginCaught.Maximum = 3;
            this.txtFinfishOriginCaught.Minimum = 0;
            this.txtFinfishOriginCaught.Name = "txtFinfishOriginCaught";
            this.txtFinfishOriginCaught.RegexMask = null;
            // 
            // lblFinfishOriginRank
            // 
            this.lblFinfishOriginRank.AccessibleDescription = null;
            this.lblFinfishOriginRank.AccessibleName = null;
            resources.ApplyResources(this.lblFinfishOriginRank, "lblFinfishOriginRank");
            this.errorProvider1.SetError(this.lblFinfishOriginRank, resources.GetString("lblFinfishOriginRank.Error"));
            this.lblFinfishOriginRank.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblFinfishOriginRank, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFinfishOriginRank.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFinfishOriginRank, ((int)(resources.GetObject("lblFinfishOriginRank.IconPadding"))));
            this.lblFinfishOriginRank.Name = "lblFinfishOriginRank";
            // 
            // lblFinfishOriginCaught
            // 
            this.lblFinfishOriginCaught.AccessibleDescription = null;
            this.lblFinfishOriginCaught.AccessibleName = null;
            resources.ApplyResources(this.lblFinfishOriginCaught, "lblFinfishOriginCaught");
            this.errorProvider1.SetError(this.lblFinfishOriginCaught, resources.GetString("lblFinfishOriginCaught.Error"));
            this.lblFinfishOriginCaught.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblFinfishOriginCaught, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblFinfishOriginCaught.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblFinfishOriginCaught, ((int)(resources.GetObject("lblFinfishOriginCaught.IconPadding"))));
            this.lblFinfishOriginCaught.Name = "lblFinfishOriginCaught";
            // 
            // hgpCannedFish
            // 
            this.hgpCannedFish.AccessibleDescription = null;
            this.hgpCannedFish.AccessibleName = null;
            resources.ApplyResources(this.hgpCannedFish, "hgpCannedFish");
            this.hgpCannedFish.BackgroundImage = null;
            this.hgpCannedFish.Controls.Add(this.lblCanlarge);
            this.hgpCannedFish.Controls.Add(this.txtLargeCans);
            this.hgpCannedFish.Controls.Add(this.lblCanMedium);
            this.hgpCannedFish.Controls.Add(this.txtMediumCans);
            this.hgpCannedFish.Controls.Add(this.lblCanSmall);
            this.hgpCannedFish.Controls.Add(this.txtSmallCans);
            this.hgpCannedFish.Controls.Add(this.lblCannedFishCons);
            this.errorProvider1.SetError(this.hgpCannedFish, resources.GetString("hgpCannedFish.Error"));
            this.hgpCannedFish.Font = null;
            this.errorProvider1.SetIconAlignment(this.hgpCannedFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpCannedFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpCannedFish, ((int)(resources.GetObject("hgpCannedFish.IconPadding"))));
            this.hgpCannedFish.Image = null;
            this.hgpCannedFish.Name = "hgpCannedFish";
            this.hgpCannedFish.TabStop = false;
            // 
            // lblCanlarge
            // 
            this.lblCanlarge.AccessibleDescription = null;
            this.lblCanlarge.AccessibleName = null;
            resources.ApplyResources(this.lblCanlarge, "lblCanlarge");
            this.errorProvider1.SetError(this.lblCanlarge, resources.GetString("lblCanlarge.Error"));
            this.lblCanlarge.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblCanlarge, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCanlarge.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblCanlarge, ((int)(resources.GetObject("lblCanlarge.IconPadding"))));
            this.lblCanlarge.Name = "lblCanlarge";
            // 
            // txtLargeCans
            // 
            this.txtLargeCans.AccessibleDescription = null;
            this.txtLargeCans.AccessibleName = null;
            resources.ApplyResources(this.txtLargeCans, "txtLargeCans");
            this.txtLargeCans.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtLargeCans, resources.GetString("txtLargeCans.Error"));
            this.txtLargeCans.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtLargeCans, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtLargeCans.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtLargeCans, ((int)(resources.GetObject("txtLargeCans.IconPadding"))));
            this.txtLargeCans.Maximum = 10;
            this.txtLargeCans.Minimum = 0;
            this.txtLargeCans.Name = "txtLargeCans";
            this.txtLargeCans.RegexMask = null;
            // 
            // lblCanMedium
            // 
            this.lblCanMedium.AccessibleDescription = null;
            this.lblCanMedium.AccessibleName = null;
            resources.ApplyResources(this.lblCanMedium, "lblCanMedium");
            this.errorProvider1.SetError(this.lblCanMedium, resources.GetString("lblCanMedium.Error"));
            this.lblCanMedium.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblCanMedium, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCanMedium.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblCanMedium, ((int)(resources.GetObject("lblCanMedium.IconPadding"))));
            this.lblCanMedium.Name = "lblCanMedium";
            // 
            // txtMediumCans
            // 
            this.txtMediumCans.AccessibleDescription = null;
            this.txtMediumCans.AccessibleName = null;
            resources.ApplyResources(this.txtMediumCans, "txtMediumCans");
            this.txtMediumCans.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtMediumCans, resources.GetString("txtMediumCans.Error"));
            this.txtMediumCans.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtMediumCans, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtMediumCans.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtMediumCans, ((int)(resources.GetObject("txtMediumCans.IconPadding"))));
            this.txtMediumCans.Maximum = 10;
            this.txtMediumCans.Minimum = 0;
            this.txtMediumCans.Name = "txtMediumCans";
            this.txtMediumCans.RegexMask = null;
            // 
            // lblCanSmall
            // 
            this.lblCanSmall.AccessibleDescription = null;
            this.lblCanSmall.AccessibleName = null;
            resources.ApplyResources(this.lblCanSmall, "lblCanSmall");
            this.errorProvider1.SetError(this.lblCanSmall, resources.GetString("lblCanSmall.Error"));
            this.lblCanSmall.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblCanSmall, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCanSmall.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblCanSmall, ((int)(resources.GetObject("lblCanSmall.IconPadding"))));
            this.lblCanSmall.Name = "lblCanSmall";
            // 
            // txtSmallCans
            // 
            this.txtSmallCans.AccessibleDescription = null;
            this.txtSmallCans.AccessibleName = null;
            resources.ApplyResources(this.txtSmallCans, "txtSmallCans");
            this.txtSmallCans.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtSmallCans, resources.GetString("txtSmallCans.Error"));
            this.txtSmallCans.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtSmallCans, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtSmallCans.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtSmallCans, ((int)(resources.GetObject("txtSmallCans.IconPadding"))));
            this.txtSmallCans.Maximum = 30;
            this.txtSmallCans.Minimum = 0;
            this.txtSmallCans.Name = "txtSmallCans";
            this.txtSmallCans.RegexMask = null;
            // 
            // lblCannedFishCons
            // 
            this.lblCannedFishCons.AccessibleDescription = null;
            this.lblCannedFishCons.AccessibleName = null;
            resources.ApplyResources(this.lblCannedFishCons, "lblCannedFishCons");
            this.errorProvider1.SetError(this.lblCannedFishCons, resources.GetString("lblCannedFishCons.Error"));
            this.lblCannedFishCons.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblCannedFishCons, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCannedFishCons.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblCannedFishCons, ((int)(resources.GetObject("lblCannedFishCons.IconPadding"))));
            this.lblCannedFishCons.Name = "lblCannedFishCons";
            // 
            // HouseholdEditCtrl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tabParts);
            this.errorProvider1.SetError(this, resources.GetString("$this.Error"));
            this.Font = null;
            this.errorProvider1.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "HouseholdEditCtrl";
            this.Load += new System.EventHandler(this.HouseholdEditCtrl_Load);
            this.tabParts.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.pnlGeneral.ResumeLayout(false);
            this.tabFishingDependency.ResumeLayout(false);
            this.tabConsumption.ResumeLayout(false);
            this.tabOrigin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.hgpHHComposition.ResumeLayout(false);
            this.hgpHHComposition.PerformLayout();
            this.hgpComments.ResumeLayout(false);
            this.hgpComments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semHouseholdBindingSource)).EndInit();
            this.hgpPersonInterviewed.ResumeLayout(false);
            this.hgpPersonInterviewed.PerformLayout();
            this.hgpSurvey.ResumeLayout(false);
            this.hgpSurvey.PerformLayout();
            this.txtIncomeRanking.ResumeLayout(false);
            this.txtIncomeRanking.PerformLayout();
            this.hgpBoats.ResumeLayout(false);
            this.hgpBoats.PerformLayout();
            this.pnlBoats.ResumeLayout(false);
            this.pnlBoats.PerformLayout();
            this.hgpFishers.ResumeLayout(false);
            this.hgpFishers.PerformLayout();
            this.hgpOtherSeafood.ResumeLayout(false);
            this.hgpFreshFish.ResumeLayout(false);
            this.hgpConsumption.ResumeLayout(false);
            this.hgpConsumption.PerformLayout();
            this.hgpSeafoodOrigin.ResumeLayout(false);
            this.hgpSeafoodOrigin.PerformLayout();
            this.hgpFinfishOrigin.ResumeLayout(false);
            this.hgpFinfishOrigin.PerformLayout();
            this.hgpCannedFish.ResumeLayout(false);
            this.hgpCannedFish.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="HouseholdEditCtrl"/> class.
        /// </summary>
        public HouseholdEditCtrl() {
            // Required for designer support.
            InitializeComponent();

            // Databind current Household
            txtLargeCans.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberLargeCans");
            // The three can counts are bound without formatting enabled, unlike the other numeric
            // fields, and with the default OnValidation mode, so each is written back when its box
            // is validated.
            txtMediumCans.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberMediumCans");
            txtSmallCans.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberSmallCans");
            // "N0" shows the number of people as a whole number without decimals. The value is
            // written back to the household only when the field is validated.
            txtNumberOfPeople.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberPeople", true, DataSourceUpdateMode.OnValidation, null, "N0");

            // Income ranks are bound with formatting enabled, and the designer sets each box's
            // range to 0 through 4. Only txtIncomeOther has a TextChanged handler, which governs
            // the income source combo.
            txtIncomeOther.DataBindings.Add("Text", this.semHouseholdBindingSource, "IncomeOtherRank", true);
            txtIncomeSalary.DataBindings.Add("Text", this.semHouseholdBindingSource, "IncomeSalaryRank", true);
            txtIncomeAgriculture.DataBindings.Add("Text", this.semHouseholdBindingSource, "IncomeAgricultureRank", true);
            txtIncomeFishing.DataBindings.Add("Text", this.semHouseholdBindingSource, "IncomeFishingRank", true);
            // The "0" argument is the null value, so a missing motor boat count shows as 0 rather
            // than an empty field.
            txtNumberOfMotorBoats.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberMotorBoats", true, DataSourceUpdateMode.OnValidation, "0");
            // Unlike the motor boat count, these two bindings give no null value, so the binding's
            // default null handling applies to sail boats and canoes.
            txtNumberOfSailBoats.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberSailBoats", true);
            txtNumberOfCanoes.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberCanoes", true);
            // Each of the six fisher boxes also raises txtInvFishers_TextChanged whenever its text
            // changes, including when a household's values are pushed in, so the shown total
            // follows them.
            txtBothFishersFemales.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberBothFemaleFishers", true);
            txtBothFishersMales.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberBothMaleFishers", true);
            txtFinFishersFemales.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberFinfishFemaleFishers", true);
            txtFinFishersMales.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberFinfishMaleFishers", true);
            txtInvFishersFemales.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberInvertFemaleFishers", true);
            txtInvFishersMales.DataBindings.Add("Text", this.semHouseholdBindingSource, "NumberInvertMaleFishers", true);

            // Seafood origin ranks, each limited by the designer to 0 through 3; only the bought
            // rank has a TextChanged handler, tied to the seafood place combo.
            txtSeafoodOriginBought.DataBindings.Add("Text", this.semHouseholdBindingSource, "InvertOriginBoughtRank", true);
            txtSeafoodOriginGiven.DataBindings.Add("Text", this.semHouseholdBindingSource, "InvertOriginGivenRank", true);
            txtSeafoodOriginCaught.DataBindings.Add("Text", this.semHouseholdBindingSource, "InvertOriginCaughtRank", true);

            // Finfish origin ranks follow the seafood ones, with the bought rank tied to the
            // finfish place combo.
            txtFinfishOriginBought.DataBindings.Add("Text", this.semHouseholdBindingSource, "FinfishOriginBoughtRank", true);
            txtFinfishOriginGiven.DataBindings.Add("Text", this.semHouseholdBindingSource, "FinfishOriginGivenRank", true);
            txtFinfishOriginCaught.DataBindings.Add("Text", this.semHouseholdBindingSource, "FinfishOriginCaughtRank", true);

            // The boat counts stay locked until "owns boat" is checked. chkOwnsBoat_CheckedChanged
            // enables or disables the panel from then on.
            pnlBoats.Enabled = false;


            // For en-US the date is shown month/day/year. The quoted slashes are literal, so the
            // culture's date separator is not used.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-US") {
                dtpSurvey.Format = DateTimePickerFormat.Custom;
                dtpSurvey.CustomFormat = "MM'/'dd'/'yyyy";
            }

        }

        /// <summary>
        /// Indexes follow the order the pages were added to tabParts: 0 General, 1 Fishing
        /// dependency, 2 Consumption, 3 Origin. For example, SelectTab(3) shows Origin and
        /// SelectTab(4) does nothing.
        /// </summary>
        public void SelectTab(int index) { 
            // An index outside the tab range is ignored rather than thrown.
            if (index >= 0 && index < this.tabParts.TabCount) {
                this.tabParts.SelectTab(index);
            }
        }

        /// <summary>
        /// Must be called before CurrentHousehold is set, because the setter reads the survey
        /// loaded here. It must also be called only once, since each call adds another
        /// SelectedValue binding to the same combos.
        /// </summary>
        public void Initialize(SemDataSource semDataSource, Guid surveyID, Guid regionID) {
            // The data source and both IDs are stored for the edit handlers, which run long after
            // this call returns.
            this.semDataSource = semDataSource;
            this.regionID = regionID;
            this.surveyID = surveyID;

            SemSurveyBll surveyBll = new SemSurveyBll(semDataSource);
            // The survey entity is kept. The CurrentHousehold setter copies its FinfishCoeffA and
            // FinfishCoeffB onto each household shown.
            this.survey = surveyBll.Retrieve(surveyID);

            // Surveyors
            this.surveyorsView = new DataView(semDataSource.DataSet.Surveyors);
            // Sorting on Name lists the surveyors alphabetically in the combo.
            this.surveyorsView.Sort = "Name";
            this.cbSurveyors.DataSource = this.surveyorsView;
            this.cbSurveyors.DisplayMember = "Name";
            this.cbSurveyors.ValueMember = "ID";
            // The binding is added after DataSource, DisplayMember and ValueMember are set, so
            // SelectedValue already maps to the ID column when the household's value is pushed in.
            // An empty choice goes back as Guid.Empty.
            this.cbSurveyors.DataBindings.Add("SelectedValue", this.semHouseholdBindingSource, "SurveyorID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            // Regions
            this.regionsView = new DataView(semDataSource.DataSet.Regions);
            // Regions are limited to the survey passed in.
            this.regionsView.RowFilter = string.Concat("SurveyID= '", surveyID.ToString(), "' AND NOT ID = '", new Guid().ToString(), "'");
            // Same order as for surveyors: data source and members are set first, then the
            // SelectedValue binding to RegionID.
            this.cbRegions.DataSource = this.regionsView;
            this.cbRegions.DisplayMember = "Name";
            this.cbRegions.ValueMember = "ID";
            this.cbRegions.DataBindings.Add("SelectedValue", this.semHouseholdBindingSource, "RegionID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            // Each place combo gets its own view. Two combos bound to one view would share a
            // currency manager, so choosing a place in one would move the other. Both views filter
            // on the region passed to Initialize, not the household's RegionID.
            this.placesView1 = new DataView(semDataSource.DataSet.Places);
            // The filter compares RegionID with the text of the Guid passed in, so places of other
            // regions never appear in either combo.
            this.placesView1.RowFilter = "RegionID= '" + regionID.ToString() + "'";

            this.placesView2 = new DataView(semDataSource.DataSet.Places);
            this.placesView2.RowFilter = "RegionID= '" + regionID.ToString() + "'";

            // Places
            this.cbFinfishOriginPlaces.DataSource = this.placesView1;
            // The chosen place is written to FinfishOriginMarketPlaceID on validation, and no
            // selection is written as Guid.Empty.
            this.cbFinfishOriginPlaces.DisplayMember = "Name";
            this.cbFinfishOriginPlaces.ValueMember = "ID";
            this.cbFinfishOriginPlaces.DataBindings.Add("SelectedValue", this.semHouseholdBindingSource, "FinfishOriginMarketPlaceID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            this.cbSeafoodOriginPlaces.DataSource = this.placesView2;
            this.cbSeafoodOriginPlaces.DisplayMember = "Name";
            this.cbSeafoodOriginPlaces.ValueMember = "ID";
            // Same pattern for the seafood place, bound to InvertOriginMarketPlaceID.
            this.cbSeafoodOriginPlaces.DataBindings.Add("SelectedValue", this.semHouseholdBindingSource, "InvertOriginMarketPlaceID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            // Incomes
            this.incomeSourcesView = new DataView(semDataSource.DataSet.Other_Income_Sources);
            // Income sources are sorted by name and bound to IncomeSourceID in the same way as the
            // other combos.
            this.incomeSourcesView.Sort = "Name";
            this.cbIncomeSources.DataSource = this.incomeSourcesView;
            this.cbIncomeSources.DisplayMember = "Name";
            this.cbIncomeSources.ValueMember = "ID";
            this.cbIncomeSources.DataBindings.Add("SelectedValue", this.semHouseholdBindingSource, "IncomeSourceID", true, DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = Guid.Empty;

            // Each week consumption control is given the data source here; its Frequency and
            // Period bindings were already made in InitializeComponent.
            this.weekConsumptionFreshFish.Initialize(semDataSource);
            this.weekConsumptionOtherSeafood.Initialize(semDataSource);
            this.weekConsumptionCannedFish.Initialize(semDataSource);

            // The seafood meals grid gets the same regionID that the vernacular editor and its
            // reloads use.
            this.dataGridSeafoodMeals.Initialize(semDataSource, regionID);
        }


        /// <summary>
        /// Handles the Load event of the HouseholdEditCtrl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HouseholdEditCtrl_Load(object sender, EventArgs e) {
            // On load the survey date is reset to today, and the age controls take their base year
            // from it. For example, a date in 2012 gives BaseYear 2012. A household already given
            // (the form's list selects one before the control loads) keeps its own date.
            if (currentHousehold == null)
                dtpSurvey.Value = DateTime.Today;
            this.ageYearCtrl.BaseYear = dtpSurvey.Value.Year;
            this.dataGridHouseholdMembersMales.BaseYear = dtpSurvey.Value.Year;
            this.dataGridHouseholdMembersFemales.BaseYear = dtpSurvey.Value.Year;
        }

        /// <summary>
        /// Handles changes of the Survey Date.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dtpSurvey_ValueChanged(object sender, EventArgs e) {
            // Wired to ValueChanged, so every change of the date keeps the base year of the
            // interviewee and member age controls in step with the survey year.
            this.ageYearCtrl.BaseYear = dtpSurvey.Value.Year;
            this.dataGridHouseholdMembersMales.BaseYear = dtpSurvey.Value.Year;
            this.dataGridHouseholdMembersFemales.BaseYear = dtpSurvey.Value.Year;            
        }

        /// <summary>
        /// Handles changes of the Boats checkbox.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkOwnsBoat_CheckedChanged(object sender, EventArgs e) {

            // Unchecking clears the three boat counts, so numbers typed earlier are not left in
            // fields that can no longer be edited.
            if (this.chkOwnsBoat.Checked) {
                this.pnlBoats.Enabled = true;
            } else {
                this.pnlBoats.Enabled = false;
                this.txtNumberOfCanoes.Text = null;
                this.txtNumberOfSailBoats.Text = null;
                this.txtNumberOfMotorBoats.Text = null;
                // A disabled box is never validated, so its binding is told to write the cleared
                // count (an empty box reads as 0) to the household at once.
                this.txtNumberOfCanoes.DataBindings["Text"].WriteValue();
                this.txtNumberOfSailBoats.DataBindings["Text"].WriteValue();
                this.txtNumberOfMotorBoats.DataBindings["Text"].WriteValue();
            }            
        }

        /// <summary>
        /// Runs on each text change of the finfish bought rank and sets the finfish place combo's
        /// Enabled state from the Text test below.
        /// </summary>
        private void txtFinfishOriginBought_TextChanged(object sender, EventArgs e) {
            if (this.txtFinfishOriginBought.Text != null) {
                this.cbFinfishOriginPlaces.Enabled = true;
            } else {
                this.cbFinfishOriginPlaces.Enabled = false;
            }
        }

        /// <summary>
        /// Same handler shape for the seafood bought rank and the seafood place combo.
        /// </summary>
        private void txtSeafoodOriginBought_TextChanged(object sender, EventArgs e) {
            if (this.txtSeafoodOriginBought.Text != null) {
                this.cbSeafoodOriginPlaces.Enabled = true;
            } else {
                this.cbSeafoodOriginPlaces.Enabled = false;
            }
       }

        /// <summary>
        /// Same handler shape for the other-income rank and the income source combo.
        /// </summary>
        private void txtIncomeOther_TextChanged(object sender, EventArgs e) {
            if (this.txtIncomeOther.Text != null) {
                this.cbIncomeSources.Enabled = true;
            } else {
                this.cbIncomeSources.Enabled = false;
            }
        }

        /* ======================
         * Edit categories
         * ======================*/
        
        /// <summary>
        /// Handles the Edit of Communities Region.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnEditRegions_Click(object sender, EventArgs e) {
            // The dialog is modal, and using disposes it as soon as ShowDialog returns, before the
            // save and reload below run.
            Form dialog = new EditComRegionsForm(semDataSource);
            using (dialog) dialog.ShowDialog();

            // The survey is saved as modified before the regions are reloaded for surveyID. The
            // reload fills the same Regions table that regionsView filters, so the combo shows the
            // edits without rebinding; the household's region is then read into it again.
            survey.ObjectState = DataObjectState.Modified;
            SemSurveyBll surveyBll = new SemSurveyBll(semDataSource);
            surveyBll.Save(survey);

            JALRATO.MelleTra.SEMCoS.Data.ComRegionDal.RetrieveSurveyRegions(semDataSource.SourceName, surveyID, semDataSource.DataSet.Regions);
            this.cbRegions.DataBindings["SelectedValue"].ReadValue();

        }
        /// <summary>
        /// Handles the Edit of Surveyors.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnEditSurveyors_Click(object sender, EventArgs e) {
            // Same modal dialog pattern as for regions, without saving the survey.
            Form dialog = new EditSemSurveyorsForm(this.semDataSource);
            using (dialog) dialog.ShowDialog();
            // Reloads into the Surveyors table behind surveyorsView, so edits made in the dialog
            // reach the combo.
            SemSurveyorDal.Retrieve(this.semDataSource.SourceName, this.semDataSource.DataSet.Surveyors);
        }

        /// <summary>
        /// Handles the Edit of Income Sources.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnEditIncomeSources_Click(object sender, EventArgs e) {
            // The generic category editor is given a business object for other income sources; its
            // title and label text come from the Strings resources.
            EditCategoriesForm<SemOtherIncomeSource> dialog = 
                new EditCategoriesForm<SemOtherIncomeSource>(new SemOtherIncomeSourceBll(semDataSource));
            dialog.Title = Strings.HouseholdEditCtrl_Title_Income_Sources;
            dialog.NameLabelText = Strings.HouseholdEditCtrl_Label_Income_Source_Name;
            // Passing this as owner ties the modal dialog to the form that hosts this control.
            using (dialog) dialog.ShowDialog(this);
            // Reloads into the table behind incomeSourcesView, so the income source combo lists
            // the edited entries.
            SemOtherIncomeSourceDal.Retrieve(semDataSource.SourceName, semDataSource.DataSet.Other_Income_Sources);
        }
        /// <summary>
        /// Handles the Edit of Places.
        /// </summary>
        private void EditPlaces() {
            // The place business object is built with regionID, so the dialog edits the places of
            // the region given to Initialize.
            EditCategoriesForm<SemPlace> dialog =
                new EditCategoriesForm<SemPlace>(new SemPlaceBll(semDataSource, regionID));
            dialog.Title = Strings.HouseholdEditCtrl_Title_Edit_Places;
            dialog.NameLabelText = Strings.HouseholdEditCtrl_Label_Place_Name;
            using (dialog) dialog.ShowDialog(this);
            // Both place buttons share this dialog. The reload fills the one Places table, so both
            // place views see the edits for regionID.
            SemPlaceDal.RetrieveRegionPlaces(semDataSource.SourceName, regionID, semDataSource.DataSet.Places);
        }

        /// <summary>
        /// Handles the Edit of FinFish Origin Places.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnEditFinfishOriginPlaces_Click(object sender, EventArgs e) {
            // Both place buttons go through EditPlaces, because both combos list the places of the
            // same region.
            EditPlaces();
        }

        /// <summary>
        /// Handles the Edit of SeaFood Origin Places.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnEditSeafoodOriginPlaces_Click(object sender, EventArgs e) {
            EditPlaces();
        }

        #region Validation

        /* ======================
         * Validation
         * ======================*/

        /// <summary>
        /// Validates the household and indicates the errors found.
        /// </summary>
        /// <returns>True if everything OK, false othewise.</returns>
        public bool ValidateCurrentHousehold() {

            // result collects every failure, and tabToDisplay remembers the page of the first
            // group that failed.
            bool result = true;
            TabPage tabToDisplay = null;
            // ValidateChildren() commits the controls' pending bindings into the household. It must
            // run before the checks below, which read the household rather than the controls. If
            // only this step fails, no tab is selected, but the message is still shown.
            if (!this.ValidateChildren())
                result = false;

            // The non-short-circuit | makes every check run, so each one sets or clears its own
            // error icon even after an earlier check has failed.
            if( !ValidateGender() | !ValidateName() | 
                !ValidateAge() | !ValidateRegion() | 
                !ValidateCode() | !ValidateSurveyor() | 
                !ValidateNoPeople()) 
            {
                result = false;
                tabToDisplay = tabGeneral;
            }
            // The | again makes both the fisher check and the boat check run, so both sets of
            // marks are current.
            if(ValidateNumberOfFishers() == false | ValidateNumberOfBoats() == false) {

                result = false;
                // The General tab takes priority. Later groups select their tab only when no
                // earlier group has failed.
                if(tabToDisplay == null)
                    tabToDisplay = tabFishingDependency;
            }

            // Seafood meal rows are checked last; as with the fisher and boat group, a page is
            // chosen here only if nothing earlier failed.
            if(ValidateSeafoodMeals() == false) {
                result = false;
                if(tabToDisplay == null)
                    tabToDisplay = tabFishingDependency;
            }

            // Show tab with Error
            if(!result) {
                if(tabToDisplay != null)
                    this.tabParts.SelectedTab = tabToDisplay;
                // One message is shown for the whole run however many checks failed, and it comes
                // after the tab switch.
                MessageBox.Show(this,  
                    Strings.General_Error_Correct_Data, Strings.General_Validation_Error, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // True only when the child validation and every check passed.
            return result;
        }

        /// <summary>
        /// Removes eventually errors from the error provider.
        /// </summary>
        private void ResetErrors() {
            // These are the controls the validators mark. A validator that marks a new control
            // needs a matching line here, or its error survives a change of household.
            this.errorProvider1.SetError(this.genderCtrl, "");
            this.errorProvider1.SetError(this.txtName, "");
            this.errorProvider1.SetError(this.ageYearCtrl, "");
            this.errorProvider1.SetError(this.cbRegions, "");
            this.errorProvider1.SetError(this.txtHouseholdCode, "");
            this.errorProvider1.SetError(this.cbSurveyors, "");
            this.errorProvider1.SetError(this.txtNumberOfPeople, "");
            this.errorProvider1.SetError(this.dataGridHouseholdMembersMales, "");
            this.errorProvider1.SetError(this.dataGridHouseholdMembersFemales, "");
            this.errorProvider1.SetError(this.txtBothFishersFemales, "");
            this.errorProvider1.SetError(this.txtNumberOfCanoes, "");
            this.errorProvider1.SetError(this.txtNumberOfMotorBoats, "");
            this.errorProvider1.SetError(this.txtNumberOfSailBoats, "");
            this.errorProvider1.SetError(this.dataGridSeafoodMeals, "");
        }


        /// <summary>
        /// Walks every meal without stopping early and sets one grid mark after the loop. For
        /// example, three meals where the second has an empty vernacular ID give false and a single
        /// error on the grid.
        /// </summary>
        private bool ValidateSeafoodMeals() {
            bool valid = true;
            // Every seafood meal row must name a vernacular. An empty list passes.
            foreach(SemSeafoodMeal meal in currentHousehold.SeafoodMeals) {
                // Guid.Empty is treated as no vernacular chosen for that row.
                if(meal.InvertebrateVernacularID == System.Guid.Empty) {
                    valid = false;
                }
            }
            if(!valid) {
                this.errorProvider1.SetError(this.dataGridSeafoodMeals, Strings.HouseholdEditCtrl_Error_No_Invert_Vernacular);
            } else {
                this.errorProvider1.SetError(this.dataGridSeafoodMeals, "");
            }
            return valid;
        }
        /// <summary>
        /// Validates the gender.
        /// </summary>
        /// <returns></returns>
        private bool ValidateGender() {
            bool valid = true;

            // Fails when no gender has been chosen. Any set value passes.
            if (currentHousehold.IntervieweeGender == null) {
                errorProvider1.SetError(genderCtrl, Strings.HouseholdEditCtrl_Error_No_Gender);
                valid = false;
            }
            else {
                // Setting an empty string removes the icon, so a field that was corrected loses
                // its mark on the next validation; the other validators clear their marks the same
                // way.
                errorProvider1.SetError(genderCtrl, "");
            }

            return valid;
        }

        /// <summary>
        /// Validates the age.
        /// </summary>
        /// <returns></returns>
        private bool ValidateAge() {
            bool valid = true;

            // Convert.ToInt32 turns a null age into 0, so an unset age and an age of 0 both fail.
            if (Convert.ToInt32(currentHousehold.IntervieweeAge) == 0) {
                errorProvider1.SetError(ageYearCtrl, Strings.HouseholdEditCtrl_Error_No_Age);
                valid = false;
            }
            else {
                errorProvider1.SetError(ageYearCtrl, "");
            }

            return valid;
        }

        /// <summary>
        /// Validates the region
        /// </summary>
        /// <returns></returns>
        private bool ValidateRegion() {
            bool valid = true;

            // The error shown is the "no place" message, although the check is on RegionID.
            if (currentHousehold.RegionID == Guid.Empty) {
                errorProvider1.SetError(cbRegions, Strings.HouseholdEditCtrl_Error_No_Place);
                valid = false;
            }
            else {
                errorProvider1.SetError(cbRegions, "");
            }

            return valid;
        }

        /// <summary>
        /// Validates the surveyor ID.
        /// </summary>
        /// <returns></returns>
        private bool ValidateSurveyor() {
            // SurveyorID is Guid.Empty when the surveyor combo has no selection, because that
            // binding's DataSourceNullValue is Guid.Empty.
            bool valid = true;

            if (currentHousehold.SurveyorID == Guid.Empty) {
                errorProvider1.SetError(cbSurveyors, Strings.HouseholdEditCtrl_Error_No_Surveyor);
                valid = false;
            }
            else {
                errorProvider1.SetError(cbSurveyors, "");
            }

            return valid;
        }

        /// <summary>
        /// Validates the name.
        /// </summary>
        /// <returns></returns>
        private bool ValidateName() {
            bool valid = true;

            // These checks read the control text, not the household property. Only empty text
            // fails, so a value of spaces passes.
            if (txtName.Text.Length == 0) {
                errorProvider1.SetError(txtName, Strings.HouseholdEditCtrl_Error_No_Name);
                valid = false;
            }
            else {
                errorProvider1.SetError(txtName, "");
            }

            return valid;
        }

        /// <summary>
        /// Validates the household code.
        /// </summary>
        /// <returns></returns>
        private bool ValidateCode() {
            bool valid = true;

            // Same test as for the name: only an empty code fails.
            if (txtHouseholdCode.Text.Length == 0) {
                errorProvider1.SetError(txtHouseholdCode, Strings.HouseholdEditCtrl_Error_No_Code);
                valid = false;
            }
            else {
                errorProvider1.SetError(txtHouseholdCode, "");
            }

            return valid;
        }

        private bool ValidateNoPeople() {
            // Check if he has indicated the number of people in the household
            bool valid = true;
            // The member count is compared only when a number of people has been given. For
            // example, 5 people with 3 male and 2 female rows passes, while 3 and 1 marks both
            // grids.
            if (currentHousehold.NumberPeople == 0) {
                // A NumberPeople of 0 fails before the member rows are compared, so only the
                // people field is marked in that case.
                errorProvider1.SetError(this.txtNumberOfPeople, Strings.HouseholdEditCtrl_Error_No_Nb_People);
                valid = false;
            }
            else {
                errorProvider1.SetError(this.txtNumberOfPeople, "");
                // Check if he has indicated the age of all persons
                if(currentHousehold.HHMembersMales.Count + currentHousehold.HHMembersFemales.Count != currentHousehold.NumberPeople) {
                    // Both grids are marked, since the missing or extra rows may be in either
                    // list.
                    errorProvider1.SetError(this.dataGridHouseholdMembersMales, Strings.HouseholdEditCtrl_Error_Inconsistent_Nb_People);
                    errorProvider1.SetError(this.dataGridHouseholdMembersFemales, Strings.HouseholdEditCtrl_Error_Inconsistent_Nb_People);
                    valid = false;
                } else {
                    errorProvider1.SetError(this.dataGridHouseholdMembersMales, "");
                    errorProvider1.SetError(this.dataGridHouseholdMembersFemales, "");
                }
            }
            return valid;
        }
        /// <summary>
        /// Validates the Number of fishers
        /// </summary>
        /// <returns></returns>
        private bool ValidateNumberOfFishers() {
            // Null counts convert to 0. A fisher listed under "both" counts once, not as both a
            // finfisher and an invertebrate fisher. For example, 2 male finfishers and 1 male
            // "both" fisher give 3 males, which fails if only 2 male members are listed.
            bool valid = true;

            // Check if he has indicated the proper number of fishermen
            int totalMales = Convert.ToInt32(currentHousehold.NumberFinfishMaleFishers) +
                             Convert.ToInt32(currentHousehold.NumberInvertMaleFishers) +
                             Convert.ToInt32(currentHousehold.NumberBothMaleFishers);

            int totalFemales = Convert.ToInt32(currentHousehold.NumberFinfishFemaleFishers) +
                               Convert.ToInt32(currentHousehold.NumberInvertFemaleFishers) +
                               Convert.ToInt32(currentHousehold.NumberBothFemaleFishers);

            // Fails if fishers exceed the people in the household, or either sex exceeds its
            // member rows. The error icon is placed on the female "both" field only, which
            // ResetErrors also clears.
            if (totalFemales + totalMales > currentHousehold.NumberPeople ||
                totalMales > currentHousehold.HHMembersMales.Count ||
                totalFemales  > currentHousehold.HHMembersFemales.Count) {

                errorProvider1.SetError(this.txtBothFishersFemales, Strings.HouseholdEditCtrl_Error_Inconsistent_Nb_Fishers);
                valid = false;
            }
            else {
                errorProvider1.SetError(this.txtBothFishersFemales, "");
            }

            return valid;
        
        }

        /// <summary>
        /// Validates the number of boats.
        /// </summary>
        /// <returns></returns>
        private bool ValidateNumberOfBoats() {

            // A household whose OwnsBoats is not 1 passes whatever the counts; with 1, a single
            // canoe is enough to pass.
            bool valid = true;

            // Owning boats with a total of zero boats fails and marks all three boat fields.
            if (currentHousehold.OwnsBoats == 1 && 
                currentHousehold.NumberSailBoats + currentHousehold.NumberMotorBoats + 
                currentHousehold.NumberCanoes == 0) {

                errorProvider1.SetError(this.txtNumberOfCanoes, Strings.HouseholdEditCtrl_Error_No_Boat_Number);
                errorProvider1.SetError(this.txtNumberOfMotorBoats, Strings.HouseholdEditCtrl_Error_No_Boat_Number);
                errorProvider1.SetError(this.txtNumberOfSailBoats, Strings.HouseholdEditCtrl_Error_No_Boat_Number);
                valid = false;
            }
            else {
                errorProvider1.SetError(this.txtNumberOfCanoes, "");
                errorProvider1.SetError(this.txtNumberOfMotorBoats, "");
                errorProvider1.SetError(this.txtNumberOfSailBoats, "");
            }

            return valid;
        
        }

        #endregion

        /// <summary>
        /// Updates the total number of fishers.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtInvFishers_TextChanged(object sender, EventArgs e) {
            // Shared by all six fisher fields, so the read-only total is recomputed whenever any
            // of them changes. For example, 2+1+0+1+0+0 shows 4. The total is not bound to the
            // household.
            int totalFishers =  Convert.ToInt32(this.txtFinFishersMales.Text) +
                                Convert.ToInt32(this.txtFinFishersFemales.Text) +
                                Convert.ToInt32(this.txtInvFishersMales.Text) +
                                Convert.ToInt32(this.txtInvFishersFemales.Text) +
                                Convert.ToInt32(this.txtBothFishersMales.Text) +
                                Convert.ToInt32(this.txtBothFishersFemales.Text);

            // The total is written as plain text to the read-only box, and nothing reads it back.
            this.txtTotalNoFishers.Text = totalFishers.ToString();
        }

        /// <summary>
        /// Handles the Edit of Vernaculars.
        /// </summary>
        private void EditVernaculars() {
                        
            // The vernacular business object is built for regionID, the region given to
            // Initialize.
            EditSemInvertebrateVernacularForm dialog = 
                new EditSemInvertebrateVernacularForm(new SemInvertebrateVernacularBll(semDataSource, regionID));

            // The region's vernaculars are reloaded before the dialog opens, so it starts from the
            // stored list.
            SemInvertebrateVernacularDal.RetrieveRegionVernaculars(semDataSource.SourceName, regionID, this.semDataSource.DataSet.Invertebrate_Vernaculars);

            // The modal dialog is disposed when it closes; the click handler then reloads the
            // vernacular table again.
            using (dialog) dialog.ShowDialog(this);

        }
        /// <summary>
        /// Handles the Edit of Vernaculars.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnEditVernaculars_Click(object sender, EventArgs e) {
            EditVernaculars();

            // A second reload after the dialog closes brings its edits into the table used by the
            // seafood meals grid.
            SemInvertebrateVernacularDal.RetrieveRegionVernaculars(semDataSource.SourceName, regionID, this.semDataSource.DataSet.Invertebrate_Vernaculars);

        }



	}
}
