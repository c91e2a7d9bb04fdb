using System.Windows.Forms;
namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    partial class DataClusterEditCtrl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ToolBox.Controls.NullableDoubleTextBox txtNumberHouseholds;
        private ToolBox.Controls.NullableDoubleTextBox txtTotalPopulation;
        private System.Windows.Forms.TextBox txtComments;
        private BindingSource semDataClusterBindingSource;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataClusterEditCtrl));
            this.hgpComments = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.semDataClusterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.headerGroupBox1 = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.cbRegions = new System.Windows.Forms.ComboBox();
            this.lstSurveys = new System.Windows.Forms.ListBox();
            this.btnDeleteRegion = new System.Windows.Forms.Button();
            this.cbSurveys = new System.Windows.Forms.ComboBox();
            this.btnAddRegion = new System.Windows.Forms.Button();
            this.lblSurveys = new System.Windows.Forms.Label();
            this.lstRegions = new System.Windows.Forms.ListBox();
            this.lblRegions = new System.Windows.Forms.Label();
            this.btnAddSurvey = new System.Windows.Forms.Button();
            this.btnDeleteSurvey = new System.Windows.Forms.Button();
            this.grpDemography = new JALRATO.MelleTra.ToolBox.Controls.HeaderGroupBox();
            this.txtNumberHouseholds = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSourceDemography = new System.Windows.Forms.TextBox();
            this.lblNumberHouseholds = new System.Windows.Forms.Label();
            this.lblSourceInformation = new System.Windows.Forms.Label();
            this.lblTotalPopulation = new System.Windows.Forms.Label();
            this.txtTotalPopulation = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);

            this.hgpComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semDataClusterBindingSource)).BeginInit();
            this.headerGroupBox1.SuspendLayout();
            this.grpDemography.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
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
            this.txtComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semDataClusterBindingSource, "Comments", true));
            this.errorProvider1.SetError(this.txtComments, resources.GetString("txtComments.Error"));
            this.txtComments.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtComments, ((int)(resources.GetObject("txtComments.IconPadding"))));
            this.txtComments.Name = "txtComments";
            // 
            // semDataClusterBindingSource
            // 
            this.semDataClusterBindingSource.DataSource = typeof(JALRATO.MelleTra.SEMCoS.Entities.SemDataCluster);
            // 
            // headerGroupBox1
            // 
            this.headerGroupBox1.AccessibleDescription = null;
            this.headerGroupBox1.AccessibleName = null;
            resources.ApplyResources(this.headerGroupBox1, "headerGroupBox1");
            this.headerGroupBox1.BackgroundImage = null;
            this.headerGroupBox1.Controls.Add(this.txtName);
            this.headerGroupBox1.Controls.Add(this.lblName);
            this.headerGroupBox1.Controls.Add(this.cbRegions);
            this.headerGroupBox1.Controls.Add(this.lstSurveys);
            this.headerGroupBox1.Controls.Add(this.btnDeleteRegion);
            this.headerGroupBox1.Controls.Add(this.cbSurveys);
            this.headerGroupBox1.Controls.Add(this.btnAddRegion);
            this.headerGroupBox1.Controls.Add(this.lblSurveys);
            this.headerGroupBox1.Controls.Add(this.lstRegions);
            this.headerGroupBox1.Controls.Add(this.lblRegions);
            this.headerGroupBox1.Controls.Add(this.btnAddSurvey);
            this.headerGroupBox1.Controls.Add(this.btnDeleteSurvey);
            this.errorProvider1.SetError(this.headerGroupBox1, resources.GetString("headerGroupBox1.Error"));
            this.headerGroupBox1.Font = null;
            this.errorProvider1.SetIconAlignment(this.headerGroupBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("headerGroupBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.headerGroupBox1, ((int)(resources.GetObject("headerGroupBox1.IconPadding"))));
            this.headerGroupBox1.Image = null;
            this.headerGroupBox1.Name = "headerGroupBox1";
            this.headerGroupBox1.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = null;
            this.txtName.AccessibleName = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.BackgroundImage = null;
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semDataClusterBindingSource, "Name", true));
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
            // lstSurveys
            // 
            this.lstSurveys.AccessibleDescription = null;
            this.lstSurveys.AccessibleName = null;
            resources.ApplyResources(this.lstSurveys, "lstSurveys");
            this.lstSurveys.BackgroundImage = null;
            this.errorProvider1.SetError(this.lstSurveys, resources.GetString("lstSurveys.Error"));
            this.lstSurveys.Font = null;
            this.lstSurveys.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.lstSurveys, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lstSurveys.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lstSurveys, ((int)(resources.GetObject("lstSurveys.IconPadding"))));
            this.lstSurveys.Name = "lstSurveys";
            // 
            // btnDeleteRegion
            // 
            this.btnDeleteRegion.AccessibleDescription = null;
            this.btnDeleteRegion.AccessibleName = null;
            resources.ApplyResources(this.btnDeleteRegion, "btnDeleteRegion");
            this.btnDeleteRegion.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnDeleteRegion, resources.GetString("btnDeleteRegion.Error"));
            this.btnDeleteRegion.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnDeleteRegion, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnDeleteRegion.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnDeleteRegion, ((int)(resources.GetObject("btnDeleteRegion.IconPadding"))));
            this.btnDeleteRegion.Name = "btnDeleteRegion";
            this.btnDeleteRegion.UseVisualStyleBackColor = true;
            this.btnDeleteRegion.Click += new System.EventHandler(this.btnDeleteRegion_Click);
            // 
            // cbSurveys
            // 
            this.cbSurveys.AccessibleDescription = null;
            this.cbSurveys.AccessibleName = null;
            resources.ApplyResources(this.cbSurveys, "cbSurveys");
            this.cbSurveys.BackgroundImage = null;
            this.cbSurveys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.cbSurveys, resources.GetString("cbSurveys.Error"));
            this.cbSurveys.Font = null;
            this.cbSurveys.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cbSurveys, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSurveys.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbSurveys, ((int)(resources.GetObject("cbSurveys.IconPadding"))));
            this.cbSurveys.Name = "cbSurveys";
            // 
            // btnAddRegion
            // 
            this.btnAddRegion.AccessibleDescription = null;
            this.btnAddRegion.AccessibleName = null;
            resources.ApplyResources(this.btnAddRegion, "btnAddRegion");
            this.btnAddRegion.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnAddRegion, resources.GetString("btnAddRegion.Error"));
            this.btnAddRegion.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnAddRegion, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnAddRegion.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnAddRegion, ((int)(resources.GetObject("btnAddRegion.IconPadding"))));
            this.btnAddRegion.Name = "btnAddRegion";
            this.btnAddRegion.UseVisualStyleBackColor = true;
            this.btnAddRegion.Click += new System.EventHandler(this.btnAddRegion_Click);
            // 
            // lblSurveys
            // 
            this.lblSurveys.AccessibleDescription = null;
            this.lblSurveys.AccessibleName = null;
            resources.ApplyResources(this.lblSurveys, "lblSurveys");
            this.errorProvider1.SetError(this.lblSurveys, resources.GetString("lblSurveys.Error"));
            this.lblSurveys.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSurveys, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSurveys.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSurveys, ((int)(resources.GetObject("lblSurveys.IconPadding"))));
            this.lblSurveys.Name = "lblSurveys";
            // 
            // lstRegions
            // 
            this.lstRegions.AccessibleDescription = null;
            this.lstRegions.AccessibleName = null;
            resources.ApplyResources(this.lstRegions, "lstRegions");
            this.lstRegions.BackgroundImage = null;
            this.errorProvider1.SetError(this.lstRegions, resources.GetString("lstRegions.Error"));
            this.lstRegions.Font = null;
            this.lstRegions.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.lstRegions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lstRegions.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lstRegions, ((int)(resources.GetObject("lstRegions.IconPadding"))));
            this.lstRegions.Name = "lstRegions";
            // 
            // lblRegions
            // 
            this.lblRegions.AccessibleDescription = null;
            this.lblRegions.AccessibleName = null;
            resources.ApplyResources(this.lblRegions, "lblRegions");
            this.errorProvider1.SetError(this.lblRegions, resources.GetString("lblRegions.Error"));
            this.lblRegions.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblRegions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblRegions.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblRegions, ((int)(resources.GetObject("lblRegions.IconPadding"))));
            this.lblRegions.Name = "lblRegions";
            // 
            // btnAddSurvey
            // 
            this.btnAddSurvey.AccessibleDescription = null;
            this.btnAddSurvey.AccessibleName = null;
            resources.ApplyResources(this.btnAddSurvey, "btnAddSurvey");
            this.btnAddSurvey.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnAddSurvey, resources.GetString("btnAddSurvey.Error"));
            this.btnAddSurvey.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnAddSurvey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnAddSurvey.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnAddSurvey, ((int)(resources.GetObject("btnAddSurvey.IconPadding"))));
            this.btnAddSurvey.Name = "btnAddSurvey";
            this.btnAddSurvey.UseVisualStyleBackColor = true;
            this.btnAddSurvey.Click += new System.EventHandler(this.btnAddSurvey_Click);
            // 
            // btnDeleteSurvey
            // 
            this.btnDeleteSurvey.AccessibleDescription = null;
            this.btnDeleteSurvey.AccessibleName = null;
            resources.ApplyResources(this.btnDeleteSurvey, "btnDeleteSurvey");
            this.btnDeleteSurvey.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnDeleteSurvey, resources.GetString("btnDeleteSurvey.Error"));
            this.btnDeleteSurvey.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnDeleteSurvey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnDeleteSurvey.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnDeleteSurvey, ((int)(resources.GetObject("btnDeleteSurvey.IconPadding"))));
            this.btnDeleteSurvey.Name = "btnDeleteSurvey";
            this.btnDeleteSurvey.UseVisualStyleBackColor = true;
            this.btnDeleteSurvey.Click += new System.EventHandler(this.btnDeleteSurvey_Click);
            // 
            // grpDemography
            // 
            this.grpDemography.AccessibleDescription = null;
            this.grpDemography.AccessibleName = null;
            resources.ApplyResources(this.grpDemography, "grpDemography");
            this.grpDemography.BackgroundImage = null;
            this.grpDemography.Controls.Add(this.txtNumberHouseholds);
            this.grpDemography.Controls.Add(this.txtSourceDemography);
            this.grpDemography.Controls.Add(this.lblNumberHouseholds);
            this.grpDemography.Controls.Add(this.lblSourceInformation);
            this.grpDemography.Controls.Add(this.lblTotalPopulation);
            this.grpDemography.Controls.Add(this.txtTotalPopulation);
            this.errorProvider1.SetError(this.grpDemography, resources.GetString("grpDemography.Error"));
            this.grpDemography.Font = null;
            this.errorProvider1.SetIconAlignment(this.grpDemography, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("grpDemography.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.grpDemography, ((int)(resources.GetObject("grpDemography.IconPadding"))));
            this.grpDemography.Image = null;
            this.grpDemography.Name = "grpDemography";
            this.grpDemography.TabStop = false;
            // 
            // txtNumberHouseholds
            // 
            this.txtNumberHouseholds.AccessibleDescription = null;
            this.txtNumberHouseholds.AccessibleName = null;
            resources.ApplyResources(this.txtNumberHouseholds, "txtNumberHouseholds");
            this.txtNumberHouseholds.BackgroundImage = null;
            this.txtNumberHouseholds.Maximum = double.MaxValue;
            this.txtNumberHouseholds.Minimum = double.MinValue;
            this.txtNumberHouseholds.Name = "txtNumberHouseholds";
            this.txtNumberHouseholds.RegexMask = null;
            this.errorProvider1.SetError(this.txtNumberHouseholds, resources.GetString("txtNumberHouseholds.Error"));
            this.txtNumberHouseholds.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtNumberHouseholds, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtNumberHouseholds.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtNumberHouseholds, ((int)(resources.GetObject("txtNumberHouseholds.IconPadding"))));
            // 
            // txtSourceDemography
            // 
            this.txtSourceDemography.AccessibleDescription = null;
            this.txtSourceDemography.AccessibleName = null;
            resources.ApplyResources(this.txtSourceDemography, "txtSourceDemography");
            this.txtSourceDemography.BackgroundImage = null;
            this.txtSourceDemography.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semDataClusterBindingSource, "PopulationNumberSource", true));
            this.errorProvider1.SetError(this.txtSourceDemography, resources.GetString("txtSourceDemography.Error"));
            this.txtSourceDemography.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtSourceDemography, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtSourceDemography.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtSourceDemography, ((int)(resources.GetObject("txtSourceDemography.IconPadding"))));
            this.txtSourceDemography.Name = "txtSourceDemography";
            // 
            // lblNumberHouseholds
            // 
            this.lblNumberHouseholds.AccessibleDescription = null;
            this.lblNumberHouseholds.AccessibleName = null;
            resources.ApplyResources(this.lblNumberHouseholds, "lblNumberHouseholds");
            this.errorProvider1.SetError(this.lblNumberHouseholds, resources.GetString("lblNumberHouseholds.Error"));
            this.lblNumberHouseholds.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblNumberHouseholds, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblNumberHouseholds.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblNumberHouseholds, ((int)(resources.GetObject("lblNumberHouseholds.IconPadding"))));
            this.lblNumberHouseholds.Name = "lblNumberHouseholds";
            // 
            // lblSourceInformation
            // 
            this.lblSourceInformation.AccessibleDescription = null;
            this.lblSourceInformation.AccessibleName = null;
            resources.ApplyResources(this.lblSourceInformation, "lblSourceInformation");
            this.errorProvider1.SetError(this.lblSourceInformation, resources.GetString("lblSourceInformation.Error"));
            this.lblSourceInformation.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblSourceInformation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblSourceInformation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblSourceInformation, ((int)(resources.GetObject("lblSourceInformation.IconPadding"))));
            this.lblSourceInformation.Name = "lblSourceInformation";
            // 
            // lblTotalPopulation
            // 
            this.lblTotalPopulation.AccessibleDescription = null;
            this.lblTotalPopulation.AccessibleName = null;
            resources.ApplyResources(this.lblTotalPopulation, "lblTotalPopulation");
            this.errorProvider1.SetError(this.lblTotalPopulation, resources.GetString("lblTotalPopulation.Error"));
            this.lblTotalPopulation.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblTotalPopulation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblTotalPopulation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblTotalPopulation, ((int)(resources.GetObject("lblTotalPopulation.IconPadding"))));
            this.lblTotalPopulation.Name = "lblTotalPopulation";
            // 
            // txtTotalPopulation
            // 
            this.txtTotalPopulation.AccessibleDescription = null;
            this.txtTotalPopulation.AccessibleName = null;
            resources.ApplyResources(this.txtTotalPopulation, "txtTotalPopulation");
            this.txtTotalPopulation.BackgroundImage = null;
            this.txtTotalPopulation.Maximum = 10000000000D;
            this.txtTotalPopulation.Minimum = 0D;
            this.txtTotalPopulation.Name = "txtTotalPopulation";
            this.txtTotalPopulation.RegexMask = null;
            this.errorProvider1.SetError(this.txtTotalPopulation, resources.GetString("txtTotalPopulation.Error"));
            this.txtTotalPopulation.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtTotalPopulation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtTotalPopulation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtTotalPopulation, ((int)(resources.GetObject("txtTotalPopulation.IconPadding"))));
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // DataClusterEditCtrl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.hgpComments);
            this.Controls.Add(this.headerGroupBox1);
            this.Controls.Add(this.grpDemography);
            this.errorProvider1.SetError(this, resources.GetString("$this.Error"));
            this.Font = null;
            this.errorProvider1.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "DataClusterEditCtrl";
            this.Load += new System.EventHandler(this.DataClusterEditCtrl_Load);

            this.hgpComments.ResumeLayout(false);
            this.hgpComments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semDataClusterBindingSource)).EndInit();
            this.headerGroupBox1.ResumeLayout(false);
            this.headerGroupBox1.PerformLayout();
            this.grpDemography.ResumeLayout(false);
            this.grpDemography.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private ToolBox.Controls.HeaderGroupBox grpDemography;
        private Label lblNumberHouseholds;
        private Label lblTotalPopulation;
        private ToolBox.Controls.HeaderGroupBox headerGroupBox1;
        private ToolBox.Controls.HeaderGroupBox hgpComments;
        private Label lblName;
        private TextBox txtName;
        private Label lblRegions;
        private ListBox lstRegions;
        private Button btnAddSurvey;
        private Button btnDeleteSurvey;
        private Button btnDeleteRegion;
        private Button btnAddRegion;
        private ComboBox cbRegions;
        private ComboBox cbSurveys;
        private ListBox lstSurveys;
        private Label lblSurveys;
        private Label lblSourceInformation;
        private TextBox txtSourceDemography;

    }
}
