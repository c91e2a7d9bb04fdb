#pragma warning disable 1591

namespace JALRATO.MelleTra.SEMCoS
{
    partial class FinfisherEditCtrl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinfisherEditCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabParts = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.hgpComments = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.semFinfisherBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hgpFishingTrips = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvFisheries = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.NewRowDataGridView();
            this.AreaCoast = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AreaLagoon = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AreaOuter = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AreaMangrove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FreqTripValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FreqTripPeriod = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TimeSpentFishing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FishingMonths = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtMonthsPerYear = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHoursPerTrip = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbFreqPeriods = new System.Windows.Forms.ComboBox();
            this.semFinfisherFisheryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtFreqVisits = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkFisheryOuter = new System.Windows.Forms.CheckBox();
            this.chkFisheryMangrove = new System.Windows.Forms.CheckBox();
            this.chkFisheryCoastal = new System.Windows.Forms.CheckBox();
            this.chkFisheryLagoon = new System.Windows.Forms.CheckBox();
            this.hgpFishedAreas = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.chkAreaPelagic = new System.Windows.Forms.CheckBox();
            this.chkAreaMangrove = new System.Windows.Forms.CheckBox();
            this.chkAreaOuter = new System.Windows.Forms.CheckBox();
            this.chkAreaLagoon = new System.Windows.Forms.CheckBox();
            this.chkAreaCoastal = new System.Windows.Forms.CheckBox();
            this.hgpPersonInterviewed = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.genderCtrl = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.GenderCtrl();
            this.ageYearCtrl = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AgeYearCtrl();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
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
            this.tabDetails = new System.Windows.Forms.TabPage();
            this.tabDetailParts = new System.Windows.Forms.TabControl();
            this.tabPart1 = new System.Windows.Forms.TabPage();
            this.pnlPart1 = new System.Windows.Forms.Panel();
            this.hgpFishingTechniques = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditTechniques = new System.Windows.Forms.Button();
            this.lbxOtherTechniques = new System.Windows.Forms.CheckedListBox();
            this.chkOtherTechniques = new System.Windows.Forms.CheckBox();
            this.semFinfisherDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkDeepBottomHandlining = new System.Windows.Forms.CheckBox();
            this.chkSpearCanoe = new System.Windows.Forms.CheckBox();
            this.chkSpearWalking = new System.Windows.Forms.CheckBox();
            this.chkGillnetting = new System.Windows.Forms.CheckBox();
            this.chkTrolling = new System.Windows.Forms.CheckBox();
            this.chkSpearDiving = new System.Windows.Forms.CheckBox();
            this.chkCastNetting = new System.Windows.Forms.CheckBox();
            this.chkHandlining = new System.Windows.Forms.CheckBox();
            this.hgpMainHabitat = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.dayNightCtrl = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DayNightCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.asnBoatUse = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.lblUseBoat = new System.Windows.Forms.Label();
            this.cbFisheries = new System.Windows.Forms.ComboBox();
            this.lblMainHabitat = new System.Windows.Forms.Label();
            this.tabPart2 = new System.Windows.Forms.TabPage();
            this.pnlPart2 = new System.Windows.Forms.Panel();
            this.hgpCombinationTechniques = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.pnlCombTechniques = new System.Windows.Forms.Panel();
            this.btnDeleteCombination = new System.Windows.Forms.Button();
            this.lbxCombTechniques = new System.Windows.Forms.ListBox();
            this.btnAddCombination = new System.Windows.Forms.Button();
            this.lbxCombOtherTechniques = new System.Windows.Forms.CheckedListBox();
            this.chkCombSpearWalking = new System.Windows.Forms.CheckBox();
            this.chkCombOtherTechniques = new System.Windows.Forms.CheckBox();
            this.chkCombHandlining = new System.Windows.Forms.CheckBox();
            this.chkCombCastnetting = new System.Windows.Forms.CheckBox();
            this.chkCombDeepBottomHandlining = new System.Windows.Forms.CheckBox();
            this.chkCombSpearDiving = new System.Windows.Forms.CheckBox();
            this.chkCombSpearCanoe = new System.Windows.Forms.CheckBox();
            this.chkCombTrolling = new System.Windows.Forms.CheckBox();
            this.chkCombGillnetting = new System.Windows.Forms.CheckBox();
            this.chkMoreThanOneTechnique = new System.Windows.Forms.CheckBox();
            this.tabPart3 = new System.Windows.Forms.TabPage();
            this.pnlPart3 = new System.Windows.Forms.Panel();
            this.hgpCatchComposition = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.btnEditVernaculars = new System.Windows.Forms.Button();
            this.dataGridDetailedCatch = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DataGridDetailedCatch();
            this.hgpAverageCatch = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.dataGridAverageCatch = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.DataGridAverageCatch();
            this.tabPart4 = new System.Windows.Forms.TabPage();
            this.pnlPart4 = new System.Windows.Forms.Panel();
            this.hgpPreservationMethods = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.pnlPreservationMethods = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnEditPreservationMethods2 = new System.Windows.Forms.Button();
            this.btnEditPreservationMethods1 = new System.Windows.Forms.Button();
            this.cbPreservationOther2 = new System.Windows.Forms.ComboBox();
            this.cbPreservationOther1 = new System.Windows.Forms.ComboBox();
            this.asnPreservationOther2 = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.lblPreservationOtherMethods = new System.Windows.Forms.Label();
            this.asnPreservationDrying = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.asnPreservationOther1 = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.asnPreservationSmoking = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.asnPreservationFreezing = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.asnPreservationRefrigeration = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.lblPreservationDrying = new System.Windows.Forms.Label();
            this.lblPreservationSmoking = new System.Windows.Forms.Label();
            this.lblPreservationFreezing = new System.Windows.Forms.Label();
            this.lblPreservationRefrigeration = new System.Windows.Forms.Label();
            this.lblPreservationIce = new System.Windows.Forms.Label();
            this.lblAlwaysSometimesNever = new System.Windows.Forms.Label();
            this.asnPreservationIce = new JALRATO.MelleTra.SEMCoS.Presentation.Controls.AlwaysSometimesNeverCtrl();
            this.chkNoPreservationMethod = new System.Windows.Forms.CheckBox();
            this.hgpSales = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.pnlSellFish = new System.Windows.Forms.Panel();
            this.btnEditPlaces = new System.Windows.Forms.Button();
            this.lblWhereSellFish = new System.Windows.Forms.Label();
            this.btnEditSalePlaces = new System.Windows.Forms.Button();
            this.chkSellWithinCommunity = new System.Windows.Forms.CheckBox();
            this.cbSalePlaces = new System.Windows.Forms.ComboBox();
            this.chkSellOutsideCommunity = new System.Windows.Forms.CheckBox();
            this.chkRestaurants = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkAgents = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkMarket = new System.Windows.Forms.CheckBox();
            this.chkIndividuals = new System.Windows.Forms.CheckBox();
            this.chkShops = new System.Windows.Forms.CheckBox();
            this.chkSellFish = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabParts.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.hgpComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semFinfisherBindingSource)).BeginInit();
            this.hgpFishingTrips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFisheries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.semFinfisherFisheryBindingSource)).BeginInit();
            this.hgpFishedAreas.SuspendLayout();
            this.hgpPersonInterviewed.SuspendLayout();
            this.hgpSurvey.SuspendLayout();
            this.tabDetails.SuspendLayout();
            this.tabDetailParts.SuspendLayout();
            this.tabPart1.SuspendLayout();
            this.pnlPart1.SuspendLayout();
            this.hgpFishingTechniques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semFinfisherDetailBindingSource)).BeginInit();
            this.hgpMainHabitat.SuspendLayout();
            this.tabPart2.SuspendLayout();
            this.pnlPart2.SuspendLayout();
            this.hgpCombinationTechniques.SuspendLayout();
            this.pnlCombTechniques.SuspendLayout();
            this.tabPart3.SuspendLayout();
            this.pnlPart3.SuspendLayout();
            this.hgpCatchComposition.SuspendLayout();
            this.hgpAverageCatch.SuspendLayout();
            this.tabPart4.SuspendLayout();
            this.pnlPart4.SuspendLayout();
            this.hgpPreservationMethods.SuspendLayout();
            this.pnlPreservationMethods.SuspendLayout();
            this.hgpSales.SuspendLayout();
            this.pnlSellFish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabParts
            // 
            resources.ApplyResources(this.tabParts, "tabParts");
            this.tabParts.Controls.Add(this.tabGeneral);
            this.tabParts.Controls.Add(this.tabDetails);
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
            this.pnlGeneral.Controls.Add(this.hgpFishingTrips);
            this.pnlGeneral.Controls.Add(this.hgpFishedAreas);
            this.pnlGeneral.Controls.Add(this.hgpPersonInterviewed);
            this.pnlGeneral.Controls.Add(this.checkBox1);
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
            resources.ApplyResources(this.txtComments, "txtComments");
            this.txtComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semFinfisherBindingSource, "Comments", true));
            this.errorProvider1.SetError(this.txtComments, resources.GetString("txtComments.Error"));
            this.errorProvider1.SetIconAlignment(this.txtComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtComments, ((int)(resources.GetObject("txtComments.IconPadding"))));
            this.txtComments.Name = "txtComments";
            // 
            // semFinfisherBindingSource
            // 
            this.semFinfisherBindingSource.DataSource = typeof(JALRATO.MelleTra.SEMCoS.Entities.SemFinfisher);
            // 
            // hgpFishingTrips
            // 
            resources.ApplyResources(this.hgpFishingTrips, "hgpFishingTrips");
            this.hgpFishingTrips.Controls.Add(this.btnReset);
            this.hgpFishingTrips.Controls.Add(this.btnDelete);
            this.hgpFishingTrips.Controls.Add(this.btnUpdate);
            this.hgpFishingTrips.Controls.Add(this.btnAdd);
            this.hgpFishingTrips.Controls.Add(this.dgvFisheries);
            this.hgpFishingTrips.Controls.Add(this.txtMonthsPerYear);
            this.hgpFishingTrips.Controls.Add(this.label6);
            this.hgpFishingTrips.Controls.Add(this.txtHoursPerTrip);
            this.hgpFishingTrips.Controls.Add(this.label5);
            this.hgpFishingTrips.Controls.Add(this.cbFreqPeriods);
            this.hgpFishingTrips.Controls.Add(this.txtFreqVisits);
            this.hgpFishingTrips.Controls.Add(this.label4);
            this.hgpFishingTrips.Controls.Add(this.chkFisheryOuter);
            this.hgpFishingTrips.Controls.Add(this.chkFisheryMangrove);
            this.hgpFishingTrips.Controls.Add(this.chkFisheryCoastal);
            this.hgpFishingTrips.Controls.Add(this.chkFisheryLagoon);
            this.errorProvider1.SetError(this.hgpFishingTrips, resources.GetString("hgpFishingTrips.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpFishingTrips, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpFishingTrips.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpFishingTrips, ((int)(resources.GetObject("hgpFishingTrips.IconPadding"))));
            this.hgpFishingTrips.Image = null;
            this.hgpFishingTrips.Name = "hgpFishingTrips";
            this.hgpFishingTrips.TabStop = false;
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
            // dgvFisheries
            // 
            this.dgvFisheries.AllowUserToAddRows = false;
            resources.ApplyResources(this.dgvFisheries, "dgvFisheries");
            this.dgvFisheries.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFisheries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFisheries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AreaCoast,
            this.AreaLagoon,
            this.AreaOuter,
            this.AreaMangrove,
            this.FreqTripValue,
            this.FreqTripPeriod,
            this.TimeSpentFishing,
            this.FishingMonths});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFisheries.DefaultCellStyle = dataGridViewCellStyle1;
            this.errorProvider1.SetError(this.dgvFisheries, resources.GetString("dgvFisheries.Error"));
            this.errorProvider1.SetIconAlignment(this.dgvFisheries, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dgvFisheries.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dgvFisheries, ((int)(resources.GetObject("dgvFisheries.IconPadding"))));
            this.dgvFisheries.MultiSelect = false;
            this.dgvFisheries.Name = "dgvFisheries";
            this.dgvFisheries.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFisheries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFisheries.SelectionChanged += new System.EventHandler(this.dgvFisheries_SelectionChanged);
            // 
            // AreaCoast
            // 
            // The area columns hold an int: cells that show 1 as checked.
            this.AreaCoast.CellTemplate = new Presentation.Controls.ValueCheckBoxCell();
            this.AreaCoast.FalseValue = 0;
            this.AreaCoast.FillWeight = 90F;
            resources.ApplyResources(this.AreaCoast, "AreaCoast");
            this.AreaCoast.Name = "AreaCoast";
            this.AreaCoast.ReadOnly = true;
            this.AreaCoast.TrueValue = 1;
            // 
            // AreaLagoon
            // 
            this.AreaLagoon.CellTemplate = new Presentation.Controls.ValueCheckBoxCell();
            this.AreaLagoon.FalseValue = 0;
            this.AreaLagoon.FillWeight = 90F;
            resources.ApplyResources(this.AreaLagoon, "AreaLagoon");
            this.AreaLagoon.Name = "AreaLagoon";
            this.AreaLagoon.ReadOnly = true;
            this.AreaLagoon.TrueValue = 1;
            // 
            // AreaOuter
            // 
            this.AreaOuter.CellTemplate = new Presentation.Controls.ValueCheckBoxCell();
            this.AreaOuter.FalseValue = 0;
            this.AreaOuter.FillWeight = 120F;
            resources.ApplyResources(this.AreaOuter, "AreaOuter");
            this.AreaOuter.Name = "AreaOuter";
            this.AreaOuter.ReadOnly = true;
            this.AreaOuter.TrueValue = 1;
            // 
            // AreaMangrove
            // 
            this.AreaMangrove.CellTemplate = new Presentation.Controls.ValueCheckBoxCell();
            this.AreaMangrove.FalseValue = 0;
            this.AreaMangrove.FillWeight = 130F;
            resources.ApplyResources(this.AreaMangrove, "AreaMangrove");
            this.AreaMangrove.Name = "AreaMangrove";
            this.AreaMangrove.ReadOnly = true;
            this.AreaMangrove.TrueValue = 1;
            // 
            // FreqTripValue
            // 
            this.FreqTripValue.FillWeight = 80F;
            resources.ApplyResources(this.FreqTripValue, "FreqTripValue");
            this.FreqTripValue.Name = "FreqTripValue";
            this.FreqTripValue.ReadOnly = true;
            // 
            // FreqTripPeriod
            // 
            this.FreqTripPeriod.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.FreqTripPeriod.FillWeight = 160F;
            resources.ApplyResources(this.FreqTripPeriod, "FreqTripPeriod");
            this.FreqTripPeriod.Name = "FreqTripPeriod";
            this.FreqTripPeriod.ReadOnly = true;
            // 
            // TimeSpentFishing
            // 
            resources.ApplyResources(this.TimeSpentFishing, "TimeSpentFishing");
            this.TimeSpentFishing.Name = "TimeSpentFishing";
            this.TimeSpentFishing.ReadOnly = true;
            // 
            // FishingMonths
            // 
            resources.ApplyResources(this.FishingMonths, "FishingMonths");
            this.FishingMonths.Name = "FishingMonths";
            this.FishingMonths.ReadOnly = true;
            // 
            // txtMonthsPerYear
            // 
            resources.ApplyResources(this.txtMonthsPerYear, "txtMonthsPerYear");
            this.errorProvider1.SetError(this.txtMonthsPerYear, resources.GetString("txtMonthsPerYear.Error"));
            this.errorProvider1.SetIconAlignment(this.txtMonthsPerYear, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtMonthsPerYear.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtMonthsPerYear, ((int)(resources.GetObject("txtMonthsPerYear.IconPadding"))));
            this.txtMonthsPerYear.Maximum = 12D;
            this.txtMonthsPerYear.Minimum = 0D;
            this.txtMonthsPerYear.Name = "txtMonthsPerYear";
            this.txtMonthsPerYear.RegexMask = null;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.errorProvider1.SetError(this.label6, resources.GetString("label6.Error"));
            this.errorProvider1.SetIconAlignment(this.label6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label6.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label6, ((int)(resources.GetObject("label6.IconPadding"))));
            this.label6.Name = "label6";
            // 
            // txtHoursPerTrip
            // 
            resources.ApplyResources(this.txtHoursPerTrip, "txtHoursPerTrip");
            this.errorProvider1.SetError(this.txtHoursPerTrip, resources.GetString("txtHoursPerTrip.Error"));
            this.errorProvider1.SetIconAlignment(this.txtHoursPerTrip, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtHoursPerTrip.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtHoursPerTrip, ((int)(resources.GetObject("txtHoursPerTrip.IconPadding"))));
            this.txtHoursPerTrip.Maximum = 72D;
            this.txtHoursPerTrip.Minimum = 0D;
            this.txtHoursPerTrip.Name = "txtHoursPerTrip";
            this.txtHoursPerTrip.RegexMask = null;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.errorProvider1.SetError(this.label5, resources.GetString("label5.Error"));
            this.errorProvider1.SetIconAlignment(this.label5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label5, ((int)(resources.GetObject("label5.IconPadding"))));
            this.label5.Name = "label5";
            // 
            // cbFreqPeriods
            // 
            resources.ApplyResources(this.cbFreqPeriods, "cbFreqPeriods");
            this.cbFreqPeriods.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.semFinfisherFisheryBindingSource, "FreqTripPeriodID", true));
            this.cbFreqPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbFreqPeriods, resources.GetString("cbFreqPeriods.Error"));
            this.cbFreqPeriods.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbFreqPeriods, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbFreqPeriods.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbFreqPeriods, ((int)(resources.GetObject("cbFreqPeriods.IconPadding"))));
            this.cbFreqPeriods.Name = "cbFreqPeriods";
            // 
            // semFinfisherFisheryBindingSource
            // 
            this.semFinfisherFisheryBindingSource.DataSource = typeof(JALRATO.MelleTra.SEMCoS.Entities.SemFinfisherFishery);
            // 
            // txtFreqVisits
            // 
            resources.ApplyResources(this.txtFreqVisits, "txtFreqVisits");
            this.errorProvider1.SetError(this.txtFreqVisits, resources.GetString("txtFreqVisits.Error"));
            this.errorProvider1.SetIconAlignment(this.txtFreqVisits, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtFreqVisits.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtFreqVisits, ((int)(resources.GetObject("txtFreqVisits.IconPadding"))));
            this.txtFreqVisits.Maximum = 1.7976931348623157E+308D;
            this.txtFreqVisits.Minimum = -1.7976931348623157E+308D;
            this.txtFreqVisits.Name = "txtFreqVisits";
            this.txtFreqVisits.RegexMask = null;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.errorProvider1.SetError(this.label4, resources.GetString("label4.Error"));
            this.errorProvider1.SetIconAlignment(this.label4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label4, ((int)(resources.GetObject("label4.IconPadding"))));
            this.label4.Name = "label4";
            // 
            // chkFisheryOuter
            // 
            resources.ApplyResources(this.chkFisheryOuter, "chkFisheryOuter");
            this.chkFisheryOuter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherFisheryBindingSource, "AreaOuterReef", true));
            this.errorProvider1.SetError(this.chkFisheryOuter, resources.GetString("chkFisheryOuter.Error"));
            this.errorProvider1.SetIconAlignment(this.chkFisheryOuter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkFisheryOuter.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkFisheryOuter, ((int)(resources.GetObject("chkFisheryOuter.IconPadding"))));
            this.chkFisheryOuter.Name = "chkFisheryOuter";
            this.chkFisheryOuter.UseVisualStyleBackColor = true;
            // 
            // chkFisheryMangrove
            // 
            resources.ApplyResources(this.chkFisheryMangrove, "chkFisheryMangrove");
            this.chkFisheryMangrove.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherFisheryBindingSource, "AreaMangrove", true));
            this.errorProvider1.SetError(this.chkFisheryMangrove, resources.GetString("chkFisheryMangrove.Error"));
            this.errorProvider1.SetIconAlignment(this.chkFisheryMangrove, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkFisheryMangrove.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkFisheryMangrove, ((int)(resources.GetObject("chkFisheryMangrove.IconPadding"))));
            this.chkFisheryMangrove.Name = "chkFisheryMangrove";
            this.chkFisheryMangrove.UseVisualStyleBackColor = true;
            // 
            // chkFisheryCoastal
            // 
            resources.ApplyResources(this.chkFisheryCoastal, "chkFisheryCoastal");
            this.chkFisheryCoastal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherFisheryBindingSource, "AreaCoastal", true));
            this.errorProvider1.SetError(this.chkFisheryCoastal, resources.GetString("chkFisheryCoastal.Error"));
            this.errorProvider1.SetIconAlignment(this.chkFisheryCoastal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkFisheryCoastal.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkFisheryCoastal, ((int)(resources.GetObject("chkFisheryCoastal.IconPadding"))));
            this.chkFisheryCoastal.Name = "chkFisheryCoastal";
            this.chkFisheryCoastal.UseVisualStyleBackColor = true;
            // 
            // chkFisheryLagoon
            // 
            resources.ApplyResources(this.chkFisheryLagoon, "chkFisheryLagoon");
            this.chkFisheryLagoon.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherFisheryBindingSource, "AreaLagoon", true));
            this.errorProvider1.SetError(this.chkFisheryLagoon, resources.GetString("chkFisheryLagoon.Error"));
            this.errorProvider1.SetIconAlignment(this.chkFisheryLagoon, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkFisheryLagoon.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkFisheryLagoon, ((int)(resources.GetObject("chkFisheryLagoon.IconPadding"))));
            this.chkFisheryLagoon.Name = "chkFisheryLagoon";
            this.chkFisheryLagoon.UseVisualStyleBackColor = true;
            // 
            // hgpFishedAreas
            // 
            resources.ApplyResources(this.hgpFishedAreas, "hgpFishedAreas");
            this.hgpFishedAreas.Controls.Add(this.chkAreaPelagic);
            this.hgpFishedAreas.Controls.Add(this.chkAreaMangrove);
            this.hgpFishedAreas.Controls.Add(this.chkAreaOuter);
            this.hgpFishedAreas.Controls.Add(this.chkAreaLagoon);
            this.hgpFishedAreas.Controls.Add(this.chkAreaCoastal);
            this.errorProvider1.SetError(this.hgpFishedAreas, resources.GetString("hgpFishedAreas.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpFishedAreas, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpFishedAreas.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpFishedAreas, ((int)(resources.GetObject("hgpFishedAreas.IconPadding"))));
            this.hgpFishedAreas.Image = null;
            this.hgpFishedAreas.Name = "hgpFishedAreas";
            this.hgpFishedAreas.TabStop = false;
            // 
            // chkAreaPelagic
            // 
            resources.ApplyResources(this.chkAreaPelagic, "chkAreaPelagic");
            this.chkAreaPelagic.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherBindingSource, "AreaPelagic", true));
            this.errorProvider1.SetError(this.chkAreaPelagic, resources.GetString("chkAreaPelagic.Error"));
            this.errorProvider1.SetIconAlignment(this.chkAreaPelagic, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkAreaPelagic.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkAreaPelagic, ((int)(resources.GetObject("chkAreaPelagic.IconPadding"))));
            this.chkAreaPelagic.Name = "chkAreaPelagic";
            this.chkAreaPelagic.UseVisualStyleBackColor = true;
            // 
            // chkAreaMangrove
            // 
            resources.ApplyResources(this.chkAreaMangrove, "chkAreaMangrove");
            this.chkAreaMangrove.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherBindingSource, "AreaMangrove", true));
            this.errorProvider1.SetError(this.chkAreaMangrove, resources.GetString("chkAreaMangrove.Error"));
            this.errorProvider1.SetIconAlignment(this.chkAreaMangrove, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkAreaMangrove.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkAreaMangrove, ((int)(resources.GetObject("chkAreaMangrove.IconPadding"))));
            this.chkAreaMangrove.Name = "chkAreaMangrove";
            this.chkAreaMangrove.UseVisualStyleBackColor = true;
            this.chkAreaMangrove.CheckedChanged += new System.EventHandler(this.chkAreaMangrove_CheckedChanged);
            // 
            // chkAreaOuter
            // 
            resources.ApplyResources(this.chkAreaOuter, "chkAreaOuter");
            this.chkAreaOuter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherBindingSource, "AreaOuterReef", true));
            this.errorProvider1.SetError(this.chkAreaOuter, resources.GetString("chkAreaOuter.Error"));
            this.errorProvider1.SetIconAlignment(this.chkAreaOuter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkAreaOuter.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkAreaOuter, ((int)(resources.GetObject("chkAreaOuter.IconPadding"))));
            this.chkAreaOuter.Name = "chkAreaOuter";
            this.chkAreaOuter.UseVisualStyleBackColor = true;
            this.chkAreaOuter.CheckedChanged += new System.EventHandler(this.chkAreaOuter_CheckedChanged);
            // 
            // chkAreaLagoon
            // 
            resources.ApplyResources(this.chkAreaLagoon, "chkAreaLagoon");
            this.chkAreaLagoon.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherBindingSource, "AreaLagoon", true));
            this.errorProvider1.SetError(this.chkAreaLagoon, resources.GetString("chkAreaLagoon.Error"));
            this.errorProvider1.SetIconAlignment(this.chkAreaLagoon, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkAreaLagoon.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkAreaLagoon, ((int)(resources.GetObject("chkAreaLagoon.IconPadding"))));
            this.chkAreaLagoon.Name = "chkAreaLagoon";
            this.chkAreaLagoon.UseVisualStyleBackColor = true;
            this.chkAreaLagoon.CheckedChanged += new System.EventHandler(this.chkAreaLagoon_CheckedChanged);
            // 
            // chkAreaCoastal
            // 
            resources.ApplyResources(this.chkAreaCoastal, "chkAreaCoastal");
            this.chkAreaCoastal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherBindingSource, "AreaCoastal", true));
            this.errorProvider1.SetError(this.chkAreaCoastal, resources.GetString("chkAreaCoastal.Error"));
            this.errorProvider1.SetIconAlignment(this.chkAreaCoastal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkAreaCoastal.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkAreaCoastal, ((int)(resources.GetObject("chkAreaCoastal.IconPadding"))));
            this.chkAreaCoastal.Name = "chkAreaCoastal";
            this.chkAreaCoastal.UseVisualStyleBackColor = true;
            this.chkAreaCoastal.CheckedChanged += new System.EventHandler(this.chkAreaCoastal_CheckedChanged);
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
            this.genderCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Gender", this.semFinfisherBindingSource, "Gender", true));
            this.errorProvider1.SetError(this.genderCtrl, resources.GetString("genderCtrl.Error"));
            this.errorProvider1.SetIconAlignment(this.genderCtrl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("genderCtrl.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.genderCtrl, ((int)(resources.GetObject("genderCtrl.IconPadding"))));
            this.genderCtrl.Gender = 'F';
            this.genderCtrl.Name = "genderCtrl";
            // 
            // ageYearCtrl
            // 
            resources.ApplyResources(this.ageYearCtrl, "ageYearCtrl");
            this.ageYearCtrl.Age = 0;
            this.ageYearCtrl.BaseYear = 0;
            this.ageYearCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Age", this.semFinfisherBindingSource, "Age", true));
            this.errorProvider1.SetError(this.ageYearCtrl, resources.GetString("ageYearCtrl.Error"));
            this.errorProvider1.SetIconAlignment(this.ageYearCtrl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ageYearCtrl.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.ageYearCtrl, ((int)(resources.GetObject("ageYearCtrl.IconPadding"))));
            this.ageYearCtrl.Name = "ageYearCtrl";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semFinfisherBindingSource, "Name", true));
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
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.errorProvider1.SetError(this.checkBox1, resources.GetString("checkBox1.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBox1, ((int)(resources.GetObject("checkBox1.IconPadding"))));
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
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
            this.dtpSurvey.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semFinfisherBindingSource, "Date", true));
            this.errorProvider1.SetError(this.dtpSurvey, resources.GetString("dtpSurvey.Error"));
            this.dtpSurvey.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.errorProvider1.SetIconAlignment(this.dtpSurvey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpSurvey.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dtpSurvey, ((int)(resources.GetObject("dtpSurvey.IconPadding"))));
            this.dtpSurvey.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpSurvey.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
            this.dtpSurvey.Name = "dtpSurvey";
            this.dtpSurvey.Value = new System.DateTime(2007, 5, 30, 0, 0, 0, 0);
            this.dtpSurvey.ValueChanged += new System.EventHandler(this.dtpSurvey_ValueChanged);
            // 
            // tabDetails
            // 
            resources.ApplyResources(this.tabDetails, "tabDetails");
            this.tabDetails.Controls.Add(this.tabDetailParts);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.UseVisualStyleBackColor = true;
            // 
            // tabDetailParts
            // 
            resources.ApplyResources(this.tabDetailParts, "tabDetailParts");
            this.tabDetailParts.Controls.Add(this.tabPart1);
            this.tabDetailParts.Controls.Add(this.tabPart2);
            this.tabDetailParts.Controls.Add(this.tabPart3);
            this.tabDetailParts.Controls.Add(this.tabPart4);
            this.errorProvider1.SetError(this.tabDetailParts, resources.GetString("tabDetailParts.Error"));
            this.errorProvider1.SetIconAlignment(this.tabDetailParts, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabDetailParts.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.tabDetailParts, ((int)(resources.GetObject("tabDetailParts.IconPadding"))));
            this.tabDetailParts.Name = "tabDetailParts";
            this.tabDetailParts.SelectedIndex = 0;
            // 
            // tabPart1
            // 
            resources.ApplyResources(this.tabPart1, "tabPart1");
            this.tabPart1.Controls.Add(this.pnlPart1);
            this.tabPart1.Name = "tabPart1";
            this.tabPart1.UseVisualStyleBackColor = true;
            // 
            // pnlPart1
            // 
            resources.ApplyResources(this.pnlPart1, "pnlPart1");
            this.pnlPart1.Controls.Add(this.hgpFishingTechniques);
            this.pnlPart1.Controls.Add(this.hgpMainHabitat);
            this.errorProvider1.SetError(this.pnlPart1, resources.GetString("pnlPart1.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlPart1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlPart1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlPart1, ((int)(resources.GetObject("pnlPart1.IconPadding"))));
            this.pnlPart1.Name = "pnlPart1";
            // 
            // hgpFishingTechniques
            // 
            resources.ApplyResources(this.hgpFishingTechniques, "hgpFishingTechniques");
            this.hgpFishingTechniques.Controls.Add(this.btnEditTechniques);
            this.hgpFishingTechniques.Controls.Add(this.lbxOtherTechniques);
            this.hgpFishingTechniques.Controls.Add(this.chkOtherTechniques);
            this.hgpFishingTechniques.Controls.Add(this.chkDeepBottomHandlining);
            this.hgpFishingTechniques.Controls.Add(this.chkSpearCanoe);
            this.hgpFishingTechniques.Controls.Add(this.chkSpearWalking);
            this.hgpFishingTechniques.Controls.Add(this.chkGillnetting);
            this.hgpFishingTechniques.Controls.Add(this.chkTrolling);
            this.hgpFishingTechniques.Controls.Add(this.chkSpearDiving);
            this.hgpFishingTechniques.Controls.Add(this.chkCastNetting);
            this.hgpFishingTechniques.Controls.Add(this.chkHandlining);
            this.errorProvider1.SetError(this.hgpFishingTechniques, resources.GetString("hgpFishingTechniques.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpFishingTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpFishingTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpFishingTechniques, ((int)(resources.GetObject("hgpFishingTechniques.IconPadding"))));
            this.hgpFishingTechniques.Image = null;
            this.hgpFishingTechniques.Name = "hgpFishingTechniques";
            this.hgpFishingTechniques.TabStop = false;
            // 
            // btnEditTechniques
            // 
            resources.ApplyResources(this.btnEditTechniques, "btnEditTechniques");
            this.errorProvider1.SetError(this.btnEditTechniques, resources.GetString("btnEditTechniques.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditTechniques, ((int)(resources.GetObject("btnEditTechniques.IconPadding"))));
            this.btnEditTechniques.Name = "btnEditTechniques";
            this.btnEditTechniques.UseVisualStyleBackColor = true;
            this.btnEditTechniques.Click += new System.EventHandler(this.btnEditTechniques_Click);
            // 
            // lbxOtherTechniques
            // 
            resources.ApplyResources(this.lbxOtherTechniques, "lbxOtherTechniques");
            this.errorProvider1.SetError(this.lbxOtherTechniques, resources.GetString("lbxOtherTechniques.Error"));
            this.lbxOtherTechniques.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.lbxOtherTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbxOtherTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lbxOtherTechniques, ((int)(resources.GetObject("lbxOtherTechniques.IconPadding"))));
            this.lbxOtherTechniques.Name = "lbxOtherTechniques";
            this.lbxOtherTechniques.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lbxOtherTechniques_ItemCheck);
            // 
            // chkOtherTechniques
            // 
            resources.ApplyResources(this.chkOtherTechniques, "chkOtherTechniques");
            this.chkOtherTechniques.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueOtherTechniques", true));
            this.errorProvider1.SetError(this.chkOtherTechniques, resources.GetString("chkOtherTechniques.Error"));
            this.errorProvider1.SetIconAlignment(this.chkOtherTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkOtherTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkOtherTechniques, ((int)(resources.GetObject("chkOtherTechniques.IconPadding"))));
            this.chkOtherTechniques.Name = "chkOtherTechniques";
            this.chkOtherTechniques.UseVisualStyleBackColor = true;
            this.chkOtherTechniques.CheckedChanged += new System.EventHandler(this.chkOtherTechniques_CheckedChanged);
            // 
            // semFinfisherDetailBindingSource
            // 
            this.semFinfisherDetailBindingSource.DataSource = typeof(JALRATO.MelleTra.SEMCoS.Entities.SemFinfisherDetail);
            // 
            // chkDeepBottomHandlining
            // 
            resources.ApplyResources(this.chkDeepBottomHandlining, "chkDeepBottomHandlining");
            this.chkDeepBottomHandlining.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueDeepBottomHandlining", true));
            this.errorProvider1.SetError(this.chkDeepBottomHandlining, resources.GetString("chkDeepBottomHandlining.Error"));
            this.errorProvider1.SetIconAlignment(this.chkDeepBottomHandlining, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkDeepBottomHandlining.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkDeepBottomHandlining, ((int)(resources.GetObject("chkDeepBottomHandlining.IconPadding"))));
            this.chkDeepBottomHandlining.Name = "chkDeepBottomHandlining";
            this.chkDeepBottomHandlining.UseVisualStyleBackColor = true;
            this.chkDeepBottomHandlining.CheckedChanged += new System.EventHandler(this.chkDeepBottomHandlining_CheckedChanged);
            // 
            // chkSpearCanoe
            // 
            resources.ApplyResources(this.chkSpearCanoe, "chkSpearCanoe");
            this.chkSpearCanoe.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueSpearCanoe", true));
            this.errorProvider1.SetError(this.chkSpearCanoe, resources.GetString("chkSpearCanoe.Error"));
            this.errorProvider1.SetIconAlignment(this.chkSpearCanoe, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkSpearCanoe.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkSpearCanoe, ((int)(resources.GetObject("chkSpearCanoe.IconPadding"))));
            this.chkSpearCanoe.Name = "chkSpearCanoe";
            this.chkSpearCanoe.UseVisualStyleBackColor = true;
            this.chkSpearCanoe.CheckedChanged += new System.EventHandler(this.chkSpearCanoe_CheckedChanged);
            // 
            // chkSpearWalking
            // 
            resources.ApplyResources(this.chkSpearWalking, "chkSpearWalking");
            this.chkSpearWalking.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueSpearWalking", true));
            this.errorProvider1.SetError(this.chkSpearWalking, resources.GetString("chkSpearWalking.Error"));
            this.errorProvider1.SetIconAlignment(this.chkSpearWalking, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkSpearWalking.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkSpearWalking, ((int)(resources.GetObject("chkSpearWalking.IconPadding"))));
            this.chkSpearWalking.Name = "chkSpearWalking";
            this.chkSpearWalking.UseVisualStyleBackColor = true;
            this.chkSpearWalking.CheckedChanged += new System.EventHandler(this.chkSpearWalking_CheckedChanged);
            // 
            // chkGillnetting
            // 
            resources.ApplyResources(this.chkGillnetting, "chkGillnetting");
            this.chkGillnetting.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueGillnetting", true));
            this.errorProvider1.SetError(this.chkGillnetting, resources.GetString("chkGillnetting.Error"));
            this.errorProvider1.SetIconAlignment(this.chkGillnetting, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkGillnetting.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkGillnetting, ((int)(resources.GetObject("chkGillnetting.IconPadding"))));
            this.chkGillnetting.Name = "chkGillnetting";
            this.chkGillnetting.UseVisualStyleBackColor = true;
            this.chkGillnetting.CheckedChanged += new System.EventHandler(this.chkGillnetting_CheckedChanged);
            // 
            // chkTrolling
            // 
            resources.ApplyResources(this.chkTrolling, "chkTrolling");
            this.chkTrolling.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueTrolling", true));
            this.errorProvider1.SetError(this.chkTrolling, resources.GetString("chkTrolling.Error"));
            this.errorProvider1.SetIconAlignment(this.chkTrolling, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkTrolling.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkTrolling, ((int)(resources.GetObject("chkTrolling.IconPadding"))));
            this.chkTrolling.Name = "chkTrolling";
            this.chkTrolling.UseVisualStyleBackColor = true;
            this.chkTrolling.CheckedChanged += new System.EventHandler(this.chkTrolling_CheckedChanged);
            // 
            // chkSpearDiving
            // 
            resources.ApplyResources(this.chkSpearDiving, "chkSpearDiving");
            this.chkSpearDiving.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueSpearDiving", true));
            this.errorProvider1.SetError(this.chkSpearDiving, resources.GetString("chkSpearDiving.Error"));
            this.errorProvider1.SetIconAlignment(this.chkSpearDiving, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkSpearDiving.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkSpearDiving, ((int)(resources.GetObject("chkSpearDiving.IconPadding"))));
            this.chkSpearDiving.Name = "chkSpearDiving";
            this.chkSpearDiving.UseVisualStyleBackColor = true;
            this.chkSpearDiving.CheckedChanged += new System.EventHandler(this.chkSpearDiving_CheckedChanged);
            // 
            // chkCastNetting
            // 
            resources.ApplyResources(this.chkCastNetting, "chkCastNetting");
            this.chkCastNetting.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueCastnetting", true));
            this.errorProvider1.SetError(this.chkCastNetting, resources.GetString("chkCastNetting.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCastNetting, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCastNetting.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCastNetting, ((int)(resources.GetObject("chkCastNetting.IconPadding"))));
            this.chkCastNetting.Name = "chkCastNetting";
            this.chkCastNetting.UseVisualStyleBackColor = true;
            this.chkCastNetting.CheckedChanged += new System.EventHandler(this.chkCastNetting_CheckedChanged);
            // 
            // chkHandlining
            // 
            resources.ApplyResources(this.chkHandlining, "chkHandlining");
            this.chkHandlining.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueHandlining", true));
            this.errorProvider1.SetError(this.chkHandlining, resources.GetString("chkHandlining.Error"));
            this.errorProvider1.SetIconAlignment(this.chkHandlining, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkHandlining.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkHandlining, ((int)(resources.GetObject("chkHandlining.IconPadding"))));
            this.chkHandlining.Name = "chkHandlining";
            this.chkHandlining.UseVisualStyleBackColor = true;
            this.chkHandlining.CheckedChanged += new System.EventHandler(this.chkHandlining_CheckedChanged);
            // 
            // hgpMainHabitat
            // 
            resources.ApplyResources(this.hgpMainHabitat, "hgpMainHabitat");
            this.hgpMainHabitat.Controls.Add(this.dayNightCtrl);
            this.hgpMainHabitat.Controls.Add(this.label3);
            this.hgpMainHabitat.Controls.Add(this.asnBoatUse);
            this.hgpMainHabitat.Controls.Add(this.lblUseBoat);
            this.hgpMainHabitat.Controls.Add(this.cbFisheries);
            this.hgpMainHabitat.Controls.Add(this.lblMainHabitat);
            this.errorProvider1.SetError(this.hgpMainHabitat, resources.GetString("hgpMainHabitat.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpMainHabitat, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpMainHabitat.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpMainHabitat, ((int)(resources.GetObject("hgpMainHabitat.IconPadding"))));
            this.hgpMainHabitat.Image = null;
            this.hgpMainHabitat.Name = "hgpMainHabitat";
            this.hgpMainHabitat.TabStop = false;
            // 
            // dayNightCtrl
            // 
            resources.ApplyResources(this.dayNightCtrl, "dayNightCtrl");
            this.dayNightCtrl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semFinfisherDetailBindingSource, "FishingDayPeriod", true));
            this.errorProvider1.SetError(this.dayNightCtrl, resources.GetString("dayNightCtrl.Error"));
            this.errorProvider1.SetIconAlignment(this.dayNightCtrl, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dayNightCtrl.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dayNightCtrl, ((int)(resources.GetObject("dayNightCtrl.IconPadding"))));
            this.dayNightCtrl.Name = "dayNightCtrl";
            this.dayNightCtrl.Value = null;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.errorProvider1.SetError(this.label3, resources.GetString("label3.Error"));
            this.errorProvider1.SetIconAlignment(this.label3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label3, ((int)(resources.GetObject("label3.IconPadding"))));
            this.label3.Name = "label3";
            // 
            // asnBoatUse
            // 
            resources.ApplyResources(this.asnBoatUse, "asnBoatUse");
            this.asnBoatUse.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semFinfisherDetailBindingSource, "BoatUse", true));
            this.asnBoatUse.DisplayButtonText = true;
            this.errorProvider1.SetError(this.asnBoatUse, resources.GetString("asnBoatUse.Error"));
            this.errorProvider1.SetIconAlignment(this.asnBoatUse, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnBoatUse.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnBoatUse, ((int)(resources.GetObject("asnBoatUse.IconPadding"))));
            this.asnBoatUse.Name = "asnBoatUse";
            this.asnBoatUse.Value = null;
            // 
            // lblUseBoat
            // 
            resources.ApplyResources(this.lblUseBoat, "lblUseBoat");
            this.errorProvider1.SetError(this.lblUseBoat, resources.GetString("lblUseBoat.Error"));
            this.errorProvider1.SetIconAlignment(this.lblUseBoat, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblUseBoat.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblUseBoat, ((int)(resources.GetObject("lblUseBoat.IconPadding"))));
            this.lblUseBoat.Name = "lblUseBoat";
            // 
            // cbFisheries
            // 
            resources.ApplyResources(this.cbFisheries, "cbFisheries");
            this.cbFisheries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbFisheries, resources.GetString("cbFisheries.Error"));
            this.cbFisheries.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbFisheries, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbFisheries.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbFisheries, ((int)(resources.GetObject("cbFisheries.IconPadding"))));
            this.cbFisheries.Name = "cbFisheries";
            // 
            // lblMainHabitat
            // 
            resources.ApplyResources(this.lblMainHabitat, "lblMainHabitat");
            this.errorProvider1.SetError(this.lblMainHabitat, resources.GetString("lblMainHabitat.Error"));
            this.errorProvider1.SetIconAlignment(this.lblMainHabitat, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblMainHabitat.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblMainHabitat, ((int)(resources.GetObject("lblMainHabitat.IconPadding"))));
            this.lblMainHabitat.Name = "lblMainHabitat";
            // 
            // tabPart2
            // 
            resources.ApplyResources(this.tabPart2, "tabPart2");
            this.tabPart2.Controls.Add(this.pnlPart2);
            this.tabPart2.Name = "tabPart2";
            this.tabPart2.UseVisualStyleBackColor = true;
            // 
            // pnlPart2
            // 
            resources.ApplyResources(this.pnlPart2, "pnlPart2");
            this.pnlPart2.Controls.Add(this.hgpCombinationTechniques);
            this.errorProvider1.SetError(this.pnlPart2, resources.GetString("pnlPart2.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlPart2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlPart2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlPart2, ((int)(resources.GetObject("pnlPart2.IconPadding"))));
            this.pnlPart2.Name = "pnlPart2";
            // 
            // hgpCombinationTechniques
            // 
            resources.ApplyResources(this.hgpCombinationTechniques, "hgpCombinationTechniques");
            this.hgpCombinationTechniques.Controls.Add(this.pnlCombTechniques);
            this.hgpCombinationTechniques.Controls.Add(this.chkMoreThanOneTechnique);
            this.errorProvider1.SetError(this.hgpCombinationTechniques, resources.GetString("hgpCombinationTechniques.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpCombinationTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpCombinationTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpCombinationTechniques, ((int)(resources.GetObject("hgpCombinationTechniques.IconPadding"))));
            this.hgpCombinationTechniques.Image = null;
            this.hgpCombinationTechniques.Name = "hgpCombinationTechniques";
            this.hgpCombinationTechniques.TabStop = false;
            // 
            // pnlCombTechniques
            // 
            resources.ApplyResources(this.pnlCombTechniques, "pnlCombTechniques");
            this.pnlCombTechniques.Controls.Add(this.btnDeleteCombination);
            this.pnlCombTechniques.Controls.Add(this.lbxCombTechniques);
            this.pnlCombTechniques.Controls.Add(this.btnAddCombination);
            this.pnlCombTechniques.Controls.Add(this.lbxCombOtherTechniques);
            this.pnlCombTechniques.Controls.Add(this.chkCombSpearWalking);
            this.pnlCombTechniques.Controls.Add(this.chkCombOtherTechniques);
            this.pnlCombTechniques.Controls.Add(this.chkCombHandlining);
            this.pnlCombTechniques.Controls.Add(this.chkCombCastnetting);
            this.pnlCombTechniques.Controls.Add(this.chkCombDeepBottomHandlining);
            this.pnlCombTechniques.Controls.Add(this.chkCombSpearDiving);
            this.pnlCombTechniques.Controls.Add(this.chkCombSpearCanoe);
            this.pnlCombTechniques.Controls.Add(this.chkCombTrolling);
            this.pnlCombTechniques.Controls.Add(this.chkCombGillnetting);
            this.errorProvider1.SetError(this.pnlCombTechniques, resources.GetString("pnlCombTechniques.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlCombTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlCombTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlCombTechniques, ((int)(resources.GetObject("pnlCombTechniques.IconPadding"))));
            this.pnlCombTechniques.Name = "pnlCombTechniques";
            // 
            // btnDeleteCombination
            // 
            resources.ApplyResources(this.btnDeleteCombination, "btnDeleteCombination");
            this.errorProvider1.SetError(this.btnDeleteCombination, resources.GetString("btnDeleteCombination.Error"));
            this.errorProvider1.SetIconAlignment(this.btnDeleteCombination, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnDeleteCombination.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnDeleteCombination, ((int)(resources.GetObject("btnDeleteCombination.IconPadding"))));
            this.btnDeleteCombination.Name = "btnDeleteCombination";
            this.btnDeleteCombination.UseVisualStyleBackColor = true;
            this.btnDeleteCombination.Click += new System.EventHandler(this.btnDeleteCombination_Click);
            // 
            // lbxCombTechniques
            // 
            resources.ApplyResources(this.lbxCombTechniques, "lbxCombTechniques");
            this.errorProvider1.SetError(this.lbxCombTechniques, resources.GetString("lbxCombTechniques.Error"));
            this.lbxCombTechniques.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.lbxCombTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbxCombTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lbxCombTechniques, ((int)(resources.GetObject("lbxCombTechniques.IconPadding"))));
            this.lbxCombTechniques.Name = "lbxCombTechniques";
            // 
            // btnAddCombination
            // 
            resources.ApplyResources(this.btnAddCombination, "btnAddCombination");
            this.errorProvider1.SetError(this.btnAddCombination, resources.GetString("btnAddCombination.Error"));
            this.errorProvider1.SetIconAlignment(this.btnAddCombination, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnAddCombination.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnAddCombination, ((int)(resources.GetObject("btnAddCombination.IconPadding"))));
            this.btnAddCombination.Name = "btnAddCombination";
            this.btnAddCombination.UseVisualStyleBackColor = true;
            this.btnAddCombination.Click += new System.EventHandler(this.btnAddCombination_Click);
            // 
            // lbxCombOtherTechniques
            // 
            resources.ApplyResources(this.lbxCombOtherTechniques, "lbxCombOtherTechniques");
            this.errorProvider1.SetError(this.lbxCombOtherTechniques, resources.GetString("lbxCombOtherTechniques.Error"));
            this.lbxCombOtherTechniques.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.lbxCombOtherTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbxCombOtherTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lbxCombOtherTechniques, ((int)(resources.GetObject("lbxCombOtherTechniques.IconPadding"))));
            this.lbxCombOtherTechniques.Name = "lbxCombOtherTechniques";
            // 
            // chkCombSpearWalking
            // 
            resources.ApplyResources(this.chkCombSpearWalking, "chkCombSpearWalking");
            this.errorProvider1.SetError(this.chkCombSpearWalking, resources.GetString("chkCombSpearWalking.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombSpearWalking, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombSpearWalking.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombSpearWalking, ((int)(resources.GetObject("chkCombSpearWalking.IconPadding"))));
            this.chkCombSpearWalking.Name = "chkCombSpearWalking";
            this.chkCombSpearWalking.UseVisualStyleBackColor = true;
            // 
            // chkCombOtherTechniques
            // 
            resources.ApplyResources(this.chkCombOtherTechniques, "chkCombOtherTechniques");
            this.errorProvider1.SetError(this.chkCombOtherTechniques, resources.GetString("chkCombOtherTechniques.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombOtherTechniques, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombOtherTechniques.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombOtherTechniques, ((int)(resources.GetObject("chkCombOtherTechniques.IconPadding"))));
            this.chkCombOtherTechniques.Name = "chkCombOtherTechniques";
            this.chkCombOtherTechniques.UseVisualStyleBackColor = true;
            // 
            // chkCombHandlining
            // 
            resources.ApplyResources(this.chkCombHandlining, "chkCombHandlining");
            this.errorProvider1.SetError(this.chkCombHandlining, resources.GetString("chkCombHandlining.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombHandlining, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombHandlining.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombHandlining, ((int)(resources.GetObject("chkCombHandlining.IconPadding"))));
            this.chkCombHandlining.Name = "chkCombHandlining";
            this.chkCombHandlining.UseVisualStyleBackColor = true;
            // 
            // chkCombCastnetting
            // 
            resources.ApplyResources(this.chkCombCastnetting, "chkCombCastnetting");
            this.errorProvider1.SetError(this.chkCombCastnetting, resources.GetString("chkCombCastnetting.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombCastnetting, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombCastnetting.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombCastnetting, ((int)(resources.GetObject("chkCombCastnetting.IconPadding"))));
            this.chkCombCastnetting.Name = "chkCombCastnetting";
            this.chkCombCastnetting.UseVisualStyleBackColor = true;
            // 
            // chkCombDeepBottomHandlining
            // 
            resources.ApplyResources(this.chkCombDeepBottomHandlining, "chkCombDeepBottomHandlining");
            this.errorProvider1.SetError(this.chkCombDeepBottomHandlining, resources.GetString("chkCombDeepBottomHandlining.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombDeepBottomHandlining, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombDeepBottomHandlining.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombDeepBottomHandlining, ((int)(resources.GetObject("chkCombDeepBottomHandlining.IconPadding"))));
            this.chkCombDeepBottomHandlining.Name = "chkCombDeepBottomHandlining";
            this.chkCombDeepBottomHandlining.UseVisualStyleBackColor = true;
            // 
            // chkCombSpearDiving
            // 
            resources.ApplyResources(this.chkCombSpearDiving, "chkCombSpearDiving");
            this.errorProvider1.SetError(this.chkCombSpearDiving, resources.GetString("chkCombSpearDiving.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombSpearDiving, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombSpearDiving.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombSpearDiving, ((int)(resources.GetObject("chkCombSpearDiving.IconPadding"))));
            this.chkCombSpearDiving.Name = "chkCombSpearDiving";
            this.chkCombSpearDiving.UseVisualStyleBackColor = true;
            // 
            // chkCombSpearCanoe
            // 
            resources.ApplyResources(this.chkCombSpearCanoe, "chkCombSpearCanoe");
            this.errorProvider1.SetError(this.chkCombSpearCanoe, resources.GetString("chkCombSpearCanoe.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombSpearCanoe, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombSpearCanoe.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombSpearCanoe, ((int)(resources.GetObject("chkCombSpearCanoe.IconPadding"))));
            this.chkCombSpearCanoe.Name = "chkCombSpearCanoe";
            this.chkCombSpearCanoe.UseVisualStyleBackColor = true;
            // 
            // chkCombTrolling
            // 
            resources.ApplyResources(this.chkCombTrolling, "chkCombTrolling");
            this.errorProvider1.SetError(this.chkCombTrolling, resources.GetString("chkCombTrolling.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombTrolling, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombTrolling.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombTrolling, ((int)(resources.GetObject("chkCombTrolling.IconPadding"))));
            this.chkCombTrolling.Name = "chkCombTrolling";
            this.chkCombTrolling.UseVisualStyleBackColor = true;
            // 
            // chkCombGillnetting
            // 
            resources.ApplyResources(this.chkCombGillnetting, "chkCombGillnetting");
            this.errorProvider1.SetError(this.chkCombGillnetting, resources.GetString("chkCombGillnetting.Error"));
            this.errorProvider1.SetIconAlignment(this.chkCombGillnetting, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkCombGillnetting.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkCombGillnetting, ((int)(resources.GetObject("chkCombGillnetting.IconPadding"))));
            this.chkCombGillnetting.Name = "chkCombGillnetting";
            this.chkCombGillnetting.UseVisualStyleBackColor = true;
            // 
            // chkMoreThanOneTechnique
            // 
            resources.ApplyResources(this.chkMoreThanOneTechnique, "chkMoreThanOneTechnique");
            this.chkMoreThanOneTechnique.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "TechniqueMoreThanOnePerTrip", true));
            this.errorProvider1.SetError(this.chkMoreThanOneTechnique, resources.GetString("chkMoreThanOneTechnique.Error"));
            this.errorProvider1.SetIconAlignment(this.chkMoreThanOneTechnique, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkMoreThanOneTechnique.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkMoreThanOneTechnique, ((int)(resources.GetObject("chkMoreThanOneTechnique.IconPadding"))));
            this.chkMoreThanOneTechnique.Name = "chkMoreThanOneTechnique";
            this.chkMoreThanOneTechnique.UseVisualStyleBackColor = true;
            this.chkMoreThanOneTechnique.CheckedChanged += new System.EventHandler(this.chkMoreThanOneTechnique_CheckedChanged);
            // 
            // tabPart3
            // 
            resources.ApplyResources(this.tabPart3, "tabPart3");
            this.tabPart3.Controls.Add(this.pnlPart3);
            this.tabPart3.Name = "tabPart3";
            this.tabPart3.UseVisualStyleBackColor = true;
            // 
            // pnlPart3
            // 
            resources.ApplyResources(this.pnlPart3, "pnlPart3");
            this.pnlPart3.Controls.Add(this.hgpCatchComposition);
            this.pnlPart3.Controls.Add(this.hgpAverageCatch);
            this.errorProvider1.SetError(this.pnlPart3, resources.GetString("pnlPart3.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlPart3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlPart3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlPart3, ((int)(resources.GetObject("pnlPart3.IconPadding"))));
            this.pnlPart3.Name = "pnlPart3";
            // 
            // hgpCatchComposition
            // 
            resources.ApplyResources(this.hgpCatchComposition, "hgpCatchComposition");
            this.hgpCatchComposition.Controls.Add(this.btnEditVernaculars);
            this.hgpCatchComposition.Controls.Add(this.dataGridDetailedCatch);
            this.errorProvider1.SetError(this.hgpCatchComposition, resources.GetString("hgpCatchComposition.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpCatchComposition, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpCatchComposition.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpCatchComposition, ((int)(resources.GetObject("hgpCatchComposition.IconPadding"))));
            this.hgpCatchComposition.Image = null;
            this.hgpCatchComposition.Name = "hgpCatchComposition";
            this.hgpCatchComposition.TabStop = false;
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
            // dataGridDetailedCatch
            // 
            resources.ApplyResources(this.dataGridDetailedCatch, "dataGridDetailedCatch");
            this.errorProvider1.SetError(this.dataGridDetailedCatch, resources.GetString("dataGridDetailedCatch.Error"));
            this.dataGridDetailedCatch.FinfishCatch = null;
            this.errorProvider1.SetIconAlignment(this.dataGridDetailedCatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dataGridDetailedCatch.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dataGridDetailedCatch, ((int)(resources.GetObject("dataGridDetailedCatch.IconPadding"))));
            this.dataGridDetailedCatch.Name = "dataGridDetailedCatch";
            // 
            // hgpAverageCatch
            // 
            resources.ApplyResources(this.hgpAverageCatch, "hgpAverageCatch");
            this.hgpAverageCatch.Controls.Add(this.dataGridAverageCatch);
            this.errorProvider1.SetError(this.hgpAverageCatch, resources.GetString("hgpAverageCatch.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpAverageCatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpAverageCatch.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpAverageCatch, ((int)(resources.GetObject("hgpAverageCatch.IconPadding"))));
            this.hgpAverageCatch.Image = null;
            this.hgpAverageCatch.Name = "hgpAverageCatch";
            this.hgpAverageCatch.TabStop = false;
            // 
            // dataGridAverageCatch
            // 
            resources.ApplyResources(this.dataGridAverageCatch, "dataGridAverageCatch");
            this.errorProvider1.SetError(this.dataGridAverageCatch, resources.GetString("dataGridAverageCatch.Error"));
            this.dataGridAverageCatch.FinfishCatch = null;
            this.errorProvider1.SetIconAlignment(this.dataGridAverageCatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dataGridAverageCatch.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.dataGridAverageCatch, ((int)(resources.GetObject("dataGridAverageCatch.IconPadding"))));
            this.dataGridAverageCatch.Name = "dataGridAverageCatch";
            // 
            // tabPart4
            // 
            resources.ApplyResources(this.tabPart4, "tabPart4");
            this.tabPart4.Controls.Add(this.pnlPart4);
            this.tabPart4.Name = "tabPart4";
            this.tabPart4.UseVisualStyleBackColor = true;
            // 
            // pnlPart4
            // 
            resources.ApplyResources(this.pnlPart4, "pnlPart4");
            this.pnlPart4.Controls.Add(this.hgpPreservationMethods);
            this.pnlPart4.Controls.Add(this.hgpSales);
            this.errorProvider1.SetError(this.pnlPart4, resources.GetString("pnlPart4.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlPart4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlPart4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlPart4, ((int)(resources.GetObject("pnlPart4.IconPadding"))));
            this.pnlPart4.Name = "pnlPart4";
            // 
            // hgpPreservationMethods
            // 
            resources.ApplyResources(this.hgpPreservationMethods, "hgpPreservationMethods");
            this.hgpPreservationMethods.Controls.Add(this.pnlPreservationMethods);
            this.hgpPreservationMethods.Controls.Add(this.chkNoPreservationMethod);
            this.errorProvider1.SetError(this.hgpPreservationMethods, resources.GetString("hgpPreservationMethods.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpPreservationMethods, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpPreservationMethods.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpPreservationMethods, ((int)(resources.GetObject("hgpPreservationMethods.IconPadding"))));
            this.hgpPreservationMethods.Image = null;
            this.hgpPreservationMethods.Name = "hgpPreservationMethods";
            this.hgpPreservationMethods.TabStop = false;
            // 
            // pnlPreservationMethods
            // 
            resources.ApplyResources(this.pnlPreservationMethods, "pnlPreservationMethods");
            this.pnlPreservationMethods.Controls.Add(this.label7);
            this.pnlPreservationMethods.Controls.Add(this.btnEditPreservationMethods2);
            this.pnlPreservationMethods.Controls.Add(this.btnEditPreservationMethods1);
            this.pnlPreservationMethods.Controls.Add(this.cbPreservationOther2);
            this.pnlPreservationMethods.Controls.Add(this.cbPreservationOther1);
            this.pnlPreservationMethods.Controls.Add(this.asnPreservationOther2);
            this.pnlPreservationMethods.Controls.Add(this.lblPreservationOtherMethods);
            this.pnlPreservationMethods.Controls.Add(this.asnPreservationDrying);
            this.pnlPreservationMethods.Controls.Add(this.asnPreservationOther1);
            this.pnlPreservationMethods.Controls.Add(this.asnPreservationSmoking);
            this.pnlPreservationMethods.Controls.Add(this.asnPreservationFreezing);
            this.pnlPreservationMethods.Controls.Add(this.asnPreservationRefrigeration);
            this.pnlPreservationMethods.Controls.Add(this.lblPreservationDrying);
            this.pnlPreservationMethods.Controls.Add(this.lblPreservationSmoking);
            this.pnlPreservationMethods.Controls.Add(this.lblPreservationFreezing);
            this.pnlPreservationMethods.Controls.Add(this.lblPreservationRefrigeration);
            this.pnlPreservationMethods.Controls.Add(this.lblPreservationIce);
            this.pnlPreservationMethods.Controls.Add(this.lblAlwaysSometimesNever);
            this.pnlPreservationMethods.Controls.Add(this.asnPreservationIce);
            this.errorProvider1.SetError(this.pnlPreservationMethods, resources.GetString("pnlPreservationMethods.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlPreservationMethods, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlPreservationMethods.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlPreservationMethods, ((int)(resources.GetObject("pnlPreservationMethods.IconPadding"))));
            this.pnlPreservationMethods.Name = "pnlPreservationMethods";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.errorProvider1.SetError(this.label7, resources.GetString("label7.Error"));
            this.errorProvider1.SetIconAlignment(this.label7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label7, ((int)(resources.GetObject("label7.IconPadding"))));
            this.label7.Name = "label7";
            // 
            // btnEditPreservationMethods2
            // 
            resources.ApplyResources(this.btnEditPreservationMethods2, "btnEditPreservationMethods2");
            this.errorProvider1.SetError(this.btnEditPreservationMethods2, resources.GetString("btnEditPreservationMethods2.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditPreservationMethods2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditPreservationMethods2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditPreservationMethods2, ((int)(resources.GetObject("btnEditPreservationMethods2.IconPadding"))));
            this.btnEditPreservationMethods2.Name = "btnEditPreservationMethods2";
            this.btnEditPreservationMethods2.UseVisualStyleBackColor = true;
            this.btnEditPreservationMethods2.Click += new System.EventHandler(this.btnEditPreservationMethods2_Click);
            // 
            // btnEditPreservationMethods1
            // 
            resources.ApplyResources(this.btnEditPreservationMethods1, "btnEditPreservationMethods1");
            this.errorProvider1.SetError(this.btnEditPreservationMethods1, resources.GetString("btnEditPreservationMethods1.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditPreservationMethods1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditPreservationMethods1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditPreservationMethods1, ((int)(resources.GetObject("btnEditPreservationMethods1.IconPadding"))));
            this.btnEditPreservationMethods1.Name = "btnEditPreservationMethods1";
            this.btnEditPreservationMethods1.UseVisualStyleBackColor = true;
            this.btnEditPreservationMethods1.Click += new System.EventHandler(this.btnEditPreservationMethods1_Click);
            // 
            // cbPreservationOther2
            // 
            resources.ApplyResources(this.cbPreservationOther2, "cbPreservationOther2");
            this.errorProvider1.SetError(this.cbPreservationOther2, resources.GetString("cbPreservationOther2.Error"));
            this.cbPreservationOther2.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbPreservationOther2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbPreservationOther2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbPreservationOther2, ((int)(resources.GetObject("cbPreservationOther2.IconPadding"))));
            this.cbPreservationOther2.Name = "cbPreservationOther2";
            // 
            // cbPreservationOther1
            // 
            resources.ApplyResources(this.cbPreservationOther1, "cbPreservationOther1");
            this.errorProvider1.SetError(this.cbPreservationOther1, resources.GetString("cbPreservationOther1.Error"));
            this.cbPreservationOther1.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbPreservationOther1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbPreservationOther1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbPreservationOther1, ((int)(resources.GetObject("cbPreservationOther1.IconPadding"))));
            this.cbPreservationOther1.Name = "cbPreservationOther1";
            // 
            // asnPreservationOther2
            // 
            resources.ApplyResources(this.asnPreservationOther2, "asnPreservationOther2");
            this.asnPreservationOther2.DisplayButtonText = false;
            this.errorProvider1.SetError(this.asnPreservationOther2, resources.GetString("asnPreservationOther2.Error"));
            this.errorProvider1.SetIconAlignment(this.asnPreservationOther2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnPreservationOther2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnPreservationOther2, ((int)(resources.GetObject("asnPreservationOther2.IconPadding"))));
            this.asnPreservationOther2.Name = "asnPreservationOther2";
            this.asnPreservationOther2.Value = null;
            // 
            // lblPreservationOtherMethods
            // 
            resources.ApplyResources(this.lblPreservationOtherMethods, "lblPreservationOtherMethods");
            this.errorProvider1.SetError(this.lblPreservationOtherMethods, resources.GetString("lblPreservationOtherMethods.Error"));
            this.errorProvider1.SetIconAlignment(this.lblPreservationOtherMethods, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPreservationOtherMethods.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPreservationOtherMethods, ((int)(resources.GetObject("lblPreservationOtherMethods.IconPadding"))));
            this.lblPreservationOtherMethods.Name = "lblPreservationOtherMethods";
            // 
            // asnPreservationDrying
            // 
            resources.ApplyResources(this.asnPreservationDrying, "asnPreservationDrying");
            this.asnPreservationDrying.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semFinfisherDetailBindingSource, "PreservationDrying", true));
            this.asnPreservationDrying.DisplayButtonText = false;
            this.errorProvider1.SetError(this.asnPreservationDrying, resources.GetString("asnPreservationDrying.Error"));
            this.errorProvider1.SetIconAlignment(this.asnPreservationDrying, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnPreservationDrying.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnPreservationDrying, ((int)(resources.GetObject("asnPreservationDrying.IconPadding"))));
            this.asnPreservationDrying.Name = "asnPreservationDrying";
            this.asnPreservationDrying.Value = null;
            // 
            // asnPreservationOther1
            // 
            resources.ApplyResources(this.asnPreservationOther1, "asnPreservationOther1");
            this.asnPreservationOther1.DisplayButtonText = false;
            this.errorProvider1.SetError(this.asnPreservationOther1, resources.GetString("asnPreservationOther1.Error"));
            this.errorProvider1.SetIconAlignment(this.asnPreservationOther1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnPreservationOther1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnPreservationOther1, ((int)(resources.GetObject("asnPreservationOther1.IconPadding"))));
            this.asnPreservationOther1.Name = "asnPreservationOther1";
            this.asnPreservationOther1.Value = null;
            // 
            // asnPreservationSmoking
            // 
            resources.ApplyResources(this.asnPreservationSmoking, "asnPreservationSmoking");
            this.asnPreservationSmoking.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semFinfisherDetailBindingSource, "PreservationSmoking", true));
            this.asnPreservationSmoking.DisplayButtonText = false;
            this.errorProvider1.SetError(this.asnPreservationSmoking, resources.GetString("asnPreservationSmoking.Error"));
            this.errorProvider1.SetIconAlignment(this.asnPreservationSmoking, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnPreservationSmoking.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnPreservationSmoking, ((int)(resources.GetObject("asnPreservationSmoking.IconPadding"))));
            this.asnPreservationSmoking.Name = "asnPreservationSmoking";
            this.asnPreservationSmoking.Value = null;
            // 
            // asnPreservationFreezing
            // 
            resources.ApplyResources(this.asnPreservationFreezing, "asnPreservationFreezing");
            this.asnPreservationFreezing.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semFinfisherDetailBindingSource, "PreservationFreezing", true));
            this.asnPreservationFreezing.DisplayButtonText = false;
            this.errorProvider1.SetError(this.asnPreservationFreezing, resources.GetString("asnPreservationFreezing.Error"));
            this.errorProvider1.SetIconAlignment(this.asnPreservationFreezing, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnPreservationFreezing.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnPreservationFreezing, ((int)(resources.GetObject("asnPreservationFreezing.IconPadding"))));
            this.asnPreservationFreezing.Name = "asnPreservationFreezing";
            this.asnPreservationFreezing.Value = null;
            // 
            // asnPreservationRefrigeration
            // 
            resources.ApplyResources(this.asnPreservationRefrigeration, "asnPreservationRefrigeration");
            this.asnPreservationRefrigeration.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semFinfisherDetailBindingSource, "PreservationRefrigeration", true));
            this.asnPreservationRefrigeration.DisplayButtonText = false;
            this.errorProvider1.SetError(this.asnPreservationRefrigeration, resources.GetString("asnPreservationRefrigeration.Error"));
            this.errorProvider1.SetIconAlignment(this.asnPreservationRefrigeration, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnPreservationRefrigeration.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnPreservationRefrigeration, ((int)(resources.GetObject("asnPreservationRefrigeration.IconPadding"))));
            this.asnPreservationRefrigeration.Name = "asnPreservationRefrigeration";
            this.asnPreservationRefrigeration.Value = null;
            // 
            // lblPreservationDrying
            // 
            resources.ApplyResources(this.lblPreservationDrying, "lblPreservationDrying");
            this.errorProvider1.SetError(this.lblPreservationDrying, resources.GetString("lblPreservationDrying.Error"));
            this.errorProvider1.SetIconAlignment(this.lblPreservationDrying, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPreservationDrying.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPreservationDrying, ((int)(resources.GetObject("lblPreservationDrying.IconPadding"))));
            this.lblPreservationDrying.Name = "lblPreservationDrying";
            // 
            // lblPreservationSmoking
            // 
            resources.ApplyResources(this.lblPreservationSmoking, "lblPreservationSmoking");
            this.errorProvider1.SetError(this.lblPreservationSmoking, resources.GetString("lblPreservationSmoking.Error"));
            this.errorProvider1.SetIconAlignment(this.lblPreservationSmoking, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPreservationSmoking.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPreservationSmoking, ((int)(resources.GetObject("lblPreservationSmoking.IconPadding"))));
            this.lblPreservationSmoking.Name = "lblPreservationSmoking";
            // 
            // lblPreservationFreezing
            // 
            resources.ApplyResources(this.lblPreservationFreezing, "lblPreservationFreezing");
            this.errorProvider1.SetError(this.lblPreservationFreezing, resources.GetString("lblPreservationFreezing.Error"));
            this.errorProvider1.SetIconAlignment(this.lblPreservationFreezing, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPreservationFreezing.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPreservationFreezing, ((int)(resources.GetObject("lblPreservationFreezing.IconPadding"))));
            this.lblPreservationFreezing.Name = "lblPreservationFreezing";
            // 
            // lblPreservationRefrigeration
            // 
            resources.ApplyResources(this.lblPreservationRefrigeration, "lblPreservationRefrigeration");
            this.errorProvider1.SetError(this.lblPreservationRefrigeration, resources.GetString("lblPreservationRefrigeration.Error"));
            this.errorProvider1.SetIconAlignment(this.lblPreservationRefrigeration, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPreservationRefrigeration.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPreservationRefrigeration, ((int)(resources.GetObject("lblPreservationRefrigeration.IconPadding"))));
            this.lblPreservationRefrigeration.Name = "lblPreservationRefrigeration";
            // 
            // lblPreservationIce
            // 
            resources.ApplyResources(this.lblPreservationIce, "lblPreservationIce");
            this.errorProvider1.SetError(this.lblPreservationIce, resources.GetString("lblPreservationIce.Error"));
            this.errorProvider1.SetIconAlignment(this.lblPreservationIce, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPreservationIce.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPreservationIce, ((int)(resources.GetObject("lblPreservationIce.IconPadding"))));
            this.lblPreservationIce.Name = "lblPreservationIce";
            // 
            // lblAlwaysSometimesNever
            // 
            resources.ApplyResources(this.lblAlwaysSometimesNever, "lblAlwaysSometimesNever");
            this.errorProvider1.SetError(this.lblAlwaysSometimesNever, resources.GetString("lblAlwaysSometimesNever.Error"));
            this.errorProvider1.SetIconAlignment(this.lblAlwaysSometimesNever, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblAlwaysSometimesNever.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblAlwaysSometimesNever, ((int)(resources.GetObject("lblAlwaysSometimesNever.IconPadding"))));
            this.lblAlwaysSometimesNever.Name = "lblAlwaysSometimesNever";
            // 
            // asnPreservationIce
            // 
            resources.ApplyResources(this.asnPreservationIce, "asnPreservationIce");
            this.asnPreservationIce.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semFinfisherDetailBindingSource, "PreservationIce", true));
            this.asnPreservationIce.DisplayButtonText = false;
            this.errorProvider1.SetError(this.asnPreservationIce, resources.GetString("asnPreservationIce.Error"));
            this.errorProvider1.SetIconAlignment(this.asnPreservationIce, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("asnPreservationIce.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.asnPreservationIce, ((int)(resources.GetObject("asnPreservationIce.IconPadding"))));
            this.asnPreservationIce.Name = "asnPreservationIce";
            this.asnPreservationIce.Value = null;
            // 
            // chkNoPreservationMethod
            // 
            resources.ApplyResources(this.chkNoPreservationMethod, "chkNoPreservationMethod");
            this.chkNoPreservationMethod.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "PreservationNone", true));
            this.errorProvider1.SetError(this.chkNoPreservationMethod, resources.GetString("chkNoPreservationMethod.Error"));
            this.errorProvider1.SetIconAlignment(this.chkNoPreservationMethod, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkNoPreservationMethod.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkNoPreservationMethod, ((int)(resources.GetObject("chkNoPreservationMethod.IconPadding"))));
            this.chkNoPreservationMethod.Name = "chkNoPreservationMethod";
            this.chkNoPreservationMethod.UseVisualStyleBackColor = true;
            this.chkNoPreservationMethod.CheckedChanged += new System.EventHandler(this.chkNoPreservationMethod_CheckedChanged);
            // 
            // hgpSales
            // 
            resources.ApplyResources(this.hgpSales, "hgpSales");
            this.hgpSales.Controls.Add(this.pnlSellFish);
            this.hgpSales.Controls.Add(this.chkSellFish);
            this.errorProvider1.SetError(this.hgpSales, resources.GetString("hgpSales.Error"));
            this.errorProvider1.SetIconAlignment(this.hgpSales, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("hgpSales.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.hgpSales, ((int)(resources.GetObject("hgpSales.IconPadding"))));
            this.hgpSales.Image = null;
            this.hgpSales.Name = "hgpSales";
            this.hgpSales.TabStop = false;
            // 
            // pnlSellFish
            // 
            resources.ApplyResources(this.pnlSellFish, "pnlSellFish");
            this.pnlSellFish.Controls.Add(this.btnEditPlaces);
            this.pnlSellFish.Controls.Add(this.lblWhereSellFish);
            this.pnlSellFish.Controls.Add(this.btnEditSalePlaces);
            this.pnlSellFish.Controls.Add(this.chkSellWithinCommunity);
            this.pnlSellFish.Controls.Add(this.cbSalePlaces);
            this.pnlSellFish.Controls.Add(this.chkSellOutsideCommunity);
            this.pnlSellFish.Controls.Add(this.chkRestaurants);
            this.pnlSellFish.Controls.Add(this.label1);
            this.pnlSellFish.Controls.Add(this.chkAgents);
            this.pnlSellFish.Controls.Add(this.label2);
            this.pnlSellFish.Controls.Add(this.chkMarket);
            this.pnlSellFish.Controls.Add(this.chkIndividuals);
            this.pnlSellFish.Controls.Add(this.chkShops);
            this.errorProvider1.SetError(this.pnlSellFish, resources.GetString("pnlSellFish.Error"));
            this.errorProvider1.SetIconAlignment(this.pnlSellFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlSellFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pnlSellFish, ((int)(resources.GetObject("pnlSellFish.IconPadding"))));
            this.pnlSellFish.Name = "pnlSellFish";
            // 
            // btnEditPlaces
            // 
            resources.ApplyResources(this.btnEditPlaces, "btnEditPlaces");
            this.errorProvider1.SetError(this.btnEditPlaces, resources.GetString("btnEditPlaces.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditPlaces, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditPlaces.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditPlaces, ((int)(resources.GetObject("btnEditPlaces.IconPadding"))));
            this.btnEditPlaces.Name = "btnEditPlaces";
            this.btnEditPlaces.UseVisualStyleBackColor = true;
            this.btnEditPlaces.Click += new System.EventHandler(this.btnEditPlaces_Click);
            // 
            // lblWhereSellFish
            // 
            resources.ApplyResources(this.lblWhereSellFish, "lblWhereSellFish");
            this.errorProvider1.SetError(this.lblWhereSellFish, resources.GetString("lblWhereSellFish.Error"));
            this.errorProvider1.SetIconAlignment(this.lblWhereSellFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblWhereSellFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblWhereSellFish, ((int)(resources.GetObject("lblWhereSellFish.IconPadding"))));
            this.lblWhereSellFish.Name = "lblWhereSellFish";
            // 
            // btnEditSalePlaces
            // 
            resources.ApplyResources(this.btnEditSalePlaces, "btnEditSalePlaces");
            this.errorProvider1.SetError(this.btnEditSalePlaces, resources.GetString("btnEditSalePlaces.Error"));
            this.errorProvider1.SetIconAlignment(this.btnEditSalePlaces, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnEditSalePlaces.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnEditSalePlaces, ((int)(resources.GetObject("btnEditSalePlaces.IconPadding"))));
            this.btnEditSalePlaces.Name = "btnEditSalePlaces";
            this.btnEditSalePlaces.UseVisualStyleBackColor = true;
            // 
            // chkSellWithinCommunity
            // 
            resources.ApplyResources(this.chkSellWithinCommunity, "chkSellWithinCommunity");
            this.chkSellWithinCommunity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "SaleWithinCommunity", true));
            this.errorProvider1.SetError(this.chkSellWithinCommunity, resources.GetString("chkSellWithinCommunity.Error"));
            this.errorProvider1.SetIconAlignment(this.chkSellWithinCommunity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkSellWithinCommunity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkSellWithinCommunity, ((int)(resources.GetObject("chkSellWithinCommunity.IconPadding"))));
            this.chkSellWithinCommunity.Name = "chkSellWithinCommunity";
            this.chkSellWithinCommunity.UseVisualStyleBackColor = true;
            // 
            // cbSalePlaces
            // 
            resources.ApplyResources(this.cbSalePlaces, "cbSalePlaces");
            this.cbSalePlaces.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.semFinfisherDetailBindingSource, "SaleOutsidePlaceID", true));
            this.cbSalePlaces.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbSalePlaces, resources.GetString("cbSalePlaces.Error"));
            this.cbSalePlaces.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbSalePlaces, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSalePlaces.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbSalePlaces, ((int)(resources.GetObject("cbSalePlaces.IconPadding"))));
            this.cbSalePlaces.Name = "cbSalePlaces";
            // 
            // chkSellOutsideCommunity
            // 
            resources.ApplyResources(this.chkSellOutsideCommunity, "chkSellOutsideCommunity");
            this.chkSellOutsideCommunity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "SaleOutsideCommunity", true));
            this.errorProvider1.SetError(this.chkSellOutsideCommunity, resources.GetString("chkSellOutsideCommunity.Error"));
            this.errorProvider1.SetIconAlignment(this.chkSellOutsideCommunity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkSellOutsideCommunity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkSellOutsideCommunity, ((int)(resources.GetObject("chkSellOutsideCommunity.IconPadding"))));
            this.chkSellOutsideCommunity.Name = "chkSellOutsideCommunity";
            this.chkSellOutsideCommunity.UseVisualStyleBackColor = true;
            // 
            // chkRestaurants
            // 
            resources.ApplyResources(this.chkRestaurants, "chkRestaurants");
            this.chkRestaurants.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "SaleToRestaurants", true));
            this.errorProvider1.SetError(this.chkRestaurants, resources.GetString("chkRestaurants.Error"));
            this.errorProvider1.SetIconAlignment(this.chkRestaurants, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkRestaurants.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkRestaurants, ((int)(resources.GetObject("chkRestaurants.IconPadding"))));
            this.chkRestaurants.Name = "chkRestaurants";
            this.chkRestaurants.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.errorProvider1.SetError(this.label1, resources.GetString("label1.Error"));
            this.errorProvider1.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            // 
            // chkAgents
            // 
            resources.ApplyResources(this.chkAgents, "chkAgents");
            this.chkAgents.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "SaleToAgents", true));
            this.errorProvider1.SetError(this.chkAgents, resources.GetString("chkAgents.Error"));
            this.errorProvider1.SetIconAlignment(this.chkAgents, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkAgents.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkAgents, ((int)(resources.GetObject("chkAgents.IconPadding"))));
            this.chkAgents.Name = "chkAgents";
            this.chkAgents.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.errorProvider1.SetError(this.label2, resources.GetString("label2.Error"));
            this.errorProvider1.SetIconAlignment(this.label2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label2, ((int)(resources.GetObject("label2.IconPadding"))));
            this.label2.Name = "label2";
            // 
            // chkMarket
            // 
            resources.ApplyResources(this.chkMarket, "chkMarket");
            this.chkMarket.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "SaleToMarket", true));
            this.errorProvider1.SetError(this.chkMarket, resources.GetString("chkMarket.Error"));
            this.errorProvider1.SetIconAlignment(this.chkMarket, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkMarket.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkMarket, ((int)(resources.GetObject("chkMarket.IconPadding"))));
            this.chkMarket.Name = "chkMarket";
            this.chkMarket.UseVisualStyleBackColor = true;
            // 
            // chkIndividuals
            // 
            resources.ApplyResources(this.chkIndividuals, "chkIndividuals");
            this.chkIndividuals.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "SaleToIndividuals", true));
            this.errorProvider1.SetError(this.chkIndividuals, resources.GetString("chkIndividuals.Error"));
            this.errorProvider1.SetIconAlignment(this.chkIndividuals, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkIndividuals.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkIndividuals, ((int)(resources.GetObject("chkIndividuals.IconPadding"))));
            this.chkIndividuals.Name = "chkIndividuals";
            this.chkIndividuals.UseVisualStyleBackColor = true;
            // 
            // chkShops
            // 
            resources.ApplyResources(this.chkShops, "chkShops");
            this.chkShops.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "SaleToShops", true));
            this.errorProvider1.SetError(this.chkShops, resources.GetString("chkShops.Error"));
            this.errorProvider1.SetIconAlignment(this.chkShops, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkShops.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkShops, ((int)(resources.GetObject("chkShops.IconPadding"))));
            this.chkShops.Name = "chkShops";
            this.chkShops.UseVisualStyleBackColor = true;
            // 
            // chkSellFish
            // 
            resources.ApplyResources(this.chkSellFish, "chkSellFish");
            this.chkSellFish.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.semFinfisherDetailBindingSource, "SellFinfish", true));
            this.errorProvider1.SetError(this.chkSellFish, resources.GetString("chkSellFish.Error"));
            this.errorProvider1.SetIconAlignment(this.chkSellFish, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkSellFish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.chkSellFish, ((int)(resources.GetObject("chkSellFish.IconPadding"))));
            this.chkSellFish.Name = "chkSellFish";
            this.chkSellFish.UseVisualStyleBackColor = true;
            this.chkSellFish.CheckedChanged += new System.EventHandler(this.chkSellFish_CheckedChanged);
            // 
            // errorProvider1
            // 
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabParts);
            this.errorProvider1.SetError(this, resources.GetString("$this.Error"));
            this.errorProvider1.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "FinfisherEditCtrl";
            this.Load += new System.EventHandler(this.FinfisherEditCtrl_Load);
            this.tabParts.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            this.hgpComments.ResumeLayout(false);
            this.hgpComments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semFinfisherBindingSource)).EndInit();
            this.hgpFishingTrips.ResumeLayout(false);
            this.hgpFishingTrips.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFisheries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.semFinfisherFisheryBindingSource)).EndInit();
            this.hgpFishedAreas.ResumeLayout(false);
            this.hgpFishedAreas.PerformLayout();
            this.hgpPersonInterviewed.ResumeLayout(false);
            this.hgpPersonInterviewed.PerformLayout();
            this.hgpSurvey.ResumeLayout(false);
            this.hgpSurvey.PerformLayout();
            this.tabDetails.ResumeLayout(false);
            this.tabDetailParts.ResumeLayout(false);
            this.tabPart1.ResumeLayout(false);
            this.pnlPart1.ResumeLayout(false);
            this.hgpFishingTechniques.ResumeLayout(false);
            this.hgpFishingTechniques.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semFinfisherDetailBindingSource)).EndInit();
            this.hgpMainHabitat.ResumeLayout(false);
            this.hgpMainHabitat.PerformLayout();
            this.tabPart2.ResumeLayout(false);
            this.pnlPart2.ResumeLayout(false);
            this.hgpCombinationTechniques.ResumeLayout(false);
            this.hgpCombinationTechniques.PerformLayout();
            this.pnlCombTechniques.ResumeLayout(false);
            this.pnlCombTechniques.PerformLayout();
            this.tabPart3.ResumeLayout(false);
            this.pnlPart3.ResumeLayout(false);
            this.hgpCatchComposition.ResumeLayout(false);
            this.hgpAverageCatch.ResumeLayout(false);
            this.tabPart4.ResumeLayout(false);
            this.pnlPart4.ResumeLayout(false);
            this.hgpPreservationMethods.ResumeLayout(false);
            this.hgpPreservationMethods.PerformLayout();
            this.pnlPreservationMethods.ResumeLayout(false);
            this.pnlPreservationMethods.PerformLayout();
            this.hgpSales.ResumeLayout(false);
            this.hgpSales.PerformLayout();
            this.pnlSellFish.ResumeLayout(false);
            this.pnlSellFish.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
                
    }
}
#pragma warning restore 1591
