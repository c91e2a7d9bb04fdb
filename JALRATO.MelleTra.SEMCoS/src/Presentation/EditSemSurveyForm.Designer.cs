namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    partial class EditSemSurveyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSemSurveyForm));
            this.tabControls = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.cbReferenceRegions = new System.Windows.Forms.ComboBox();
            this.lblReferenceRegion = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.semSurveyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblComments = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.grpCanWeight = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCanLarge = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCanMedium = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblg1 = new System.Windows.Forms.Label();
            this.txtCanSmall = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
            this.lblLarge = new System.Windows.Forms.Label();
            this.lblMedium = new System.Windows.Forms.Label();
            this.lblSmall = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.grpFinfishLW = new System.Windows.Forms.GroupBox();
            this.txtCoeffB = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.txtCoeffA = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.lblCoeffA = new System.Windows.Forms.Label();
            this.lblCoeffB = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbRegions = new System.Windows.Forms.ComboBox();
            this.lblRegion = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tlpSurveys = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControls.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semSurveyBindingSource)).BeginInit();
            this.grpCanWeight.SuspendLayout();
            this.grpFinfishLW.SuspendLayout();
            this.tlpSurveys.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControls
            // 
            this.tabControls.Controls.Add(this.tabGeneral);
            resources.ApplyResources(this.tabControls, "tabControls");
            this.tabControls.Name = "tabControls";
            this.tabControls.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.cbReferenceRegions);
            this.tabGeneral.Controls.Add(this.lblReferenceRegion);
            this.tabGeneral.Controls.Add(this.txtComments);
            this.tabGeneral.Controls.Add(this.lblComments);
            this.tabGeneral.Controls.Add(this.txtCode);
            this.tabGeneral.Controls.Add(this.lblCode);
            this.tabGeneral.Controls.Add(this.grpCanWeight);
            this.tabGeneral.Controls.Add(this.dtpEndDate);
            this.tabGeneral.Controls.Add(this.dtpStartDate);
            this.tabGeneral.Controls.Add(this.grpFinfishLW);
            this.tabGeneral.Controls.Add(this.cbStatus);
            this.tabGeneral.Controls.Add(this.lblEndDate);
            this.tabGeneral.Controls.Add(this.lblStartDate);
            this.tabGeneral.Controls.Add(this.lblStatus);
            this.tabGeneral.Controls.Add(this.cbRegions);
            this.tabGeneral.Controls.Add(this.lblRegion);
            this.tabGeneral.Controls.Add(this.txtName);
            this.tabGeneral.Controls.Add(this.lblName);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // cbReferenceRegions
            // 
            this.cbReferenceRegions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReferenceRegions.FormattingEnabled = true;
            resources.ApplyResources(this.cbReferenceRegions, "cbReferenceRegions");
            this.cbReferenceRegions.Name = "cbReferenceRegions";
            // 
            // lblReferenceRegion
            // 
            resources.ApplyResources(this.lblReferenceRegion, "lblReferenceRegion");
            this.lblReferenceRegion.Name = "lblReferenceRegion";
            // 
            // txtComments
            // 
            this.txtComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semSurveyBindingSource, "Comments", true));
            resources.ApplyResources(this.txtComments, "txtComments");
            this.txtComments.Name = "txtComments";
            // 
            // semSurveyBindingSource
            // 
            this.semSurveyBindingSource.DataSource = typeof(JALRATO.MelleTra.SEMCoS.Entities.SemSurvey);
            // 
            // lblComments
            // 
            resources.ApplyResources(this.lblComments, "lblComments");
            this.lblComments.Name = "lblComments";
            // 
            // txtCode
            // 
            this.txtCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semSurveyBindingSource, "Code", true));
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // grpCanWeight
            // 
            this.grpCanWeight.Controls.Add(this.label2);
            this.grpCanWeight.Controls.Add(this.txtCanLarge);
            this.grpCanWeight.Controls.Add(this.label1);
            this.grpCanWeight.Controls.Add(this.txtCanMedium);
            this.grpCanWeight.Controls.Add(this.lblg1);
            this.grpCanWeight.Controls.Add(this.txtCanSmall);
            this.grpCanWeight.Controls.Add(this.lblLarge);
            this.grpCanWeight.Controls.Add(this.lblMedium);
            this.grpCanWeight.Controls.Add(this.lblSmall);
            resources.ApplyResources(this.grpCanWeight, "grpCanWeight");
            this.grpCanWeight.Name = "grpCanWeight";
            this.grpCanWeight.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtCanLarge
            // 
            resources.ApplyResources(this.txtCanLarge, "txtCanLarge");
            this.txtCanLarge.Name = "txtCanLarge";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtCanMedium
            // 
            resources.ApplyResources(this.txtCanMedium, "txtCanMedium");
            this.txtCanMedium.Name = "txtCanMedium";
            // 
            // lblg1
            // 
            resources.ApplyResources(this.lblg1, "lblg1");
            this.lblg1.Name = "lblg1";
            // 
            // txtCanSmall
            // 
            resources.ApplyResources(this.txtCanSmall, "txtCanSmall");
            this.txtCanSmall.Name = "txtCanSmall";
            // 
            // lblLarge
            // 
            resources.ApplyResources(this.lblLarge, "lblLarge");
            this.lblLarge.Name = "lblLarge";
            // 
            // lblMedium
            // 
            resources.ApplyResources(this.lblMedium, "lblMedium");
            this.lblMedium.Name = "lblMedium";
            // 
            // lblSmall
            // 
            resources.ApplyResources(this.lblSmall, "lblSmall");
            this.lblSmall.Name = "lblSmall";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semSurveyBindingSource, "EndDate", true));
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtpEndDate, "dtpEndDate");
            this.dtpEndDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpEndDate.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.semSurveyBindingSource, "StartDate", true));
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtpStartDate, "dtpStartDate");
            this.dtpStartDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpStartDate.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            // 
            // grpFinfishLW
            // 
            this.grpFinfishLW.Controls.Add(this.txtCoeffB);
            this.grpFinfishLW.Controls.Add(this.txtCoeffA);
            this.grpFinfishLW.Controls.Add(this.lblCoeffA);
            this.grpFinfishLW.Controls.Add(this.lblCoeffB);
            resources.ApplyResources(this.grpFinfishLW, "grpFinfishLW");
            this.grpFinfishLW.Name = "grpFinfishLW";
            this.grpFinfishLW.TabStop = false;
            // 
            // txtCoeffB
            // 
            resources.ApplyResources(this.txtCoeffB, "txtCoeffB");
            this.txtCoeffB.Name = "txtCoeffB";
            // 
            // txtCoeffA
            // 
            resources.ApplyResources(this.txtCoeffA, "txtCoeffA");
            this.txtCoeffA.Name = "txtCoeffA";
            // 
            // lblCoeffA
            // 
            resources.ApplyResources(this.lblCoeffA, "lblCoeffA");
            this.lblCoeffA.Name = "lblCoeffA";
            // 
            // lblCoeffB
            // 
            resources.ApplyResources(this.lblCoeffB, "lblCoeffB");
            this.lblCoeffB.Name = "lblCoeffB";
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.FormattingEnabled = true;
            resources.ApplyResources(this.cbStatus, "cbStatus");
            this.cbStatus.Name = "cbStatus";
            // 
            // lblEndDate
            // 
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            this.lblEndDate.Name = "lblEndDate";
            // 
            // lblStartDate
            // 
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.Name = "lblStartDate";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // cbRegions
            // 
            this.cbRegions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegions.FormattingEnabled = true;
            resources.ApplyResources(this.cbRegions, "cbRegions");
            this.cbRegions.Name = "cbRegions";
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // txtName
            // 
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.semSurveyBindingSource, "Name", true));
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // tlpSurveys
            // 
            resources.ApplyResources(this.tlpSurveys, "tlpSurveys");
            this.tlpSurveys.Controls.Add(this.pnlButtons, 0, 1);
            this.tlpSurveys.Controls.Add(this.tabControls, 0, 0);
            this.tlpSurveys.Name = "tlpSurveys";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // EditSemSurveyForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tlpSurveys);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSemSurveyForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.EditSemSurveyForm_Load);
            this.tabControls.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.semSurveyBindingSource)).EndInit();
            this.grpCanWeight.ResumeLayout(false);
            this.grpCanWeight.PerformLayout();
            this.grpFinfishLW.ResumeLayout(false);
            this.grpFinfishLW.PerformLayout();
            this.tlpSurveys.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControls;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cbRegions;
        private System.Windows.Forms.Label lblCoeffB;
        private System.Windows.Forms.Label lblCoeffA;
        private System.Windows.Forms.GroupBox grpFinfishLW;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox txtCoeffB;
        private JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox txtCoeffA;
        private System.Windows.Forms.GroupBox grpCanWeight;
        private System.Windows.Forms.Label lblSmall;
        private System.Windows.Forms.Label lblMedium;
        private JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox txtCanLarge;
        private System.Windows.Forms.Label label1;
        private JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox txtCanMedium;
        private System.Windows.Forms.Label lblg1;
        private JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox txtCanSmall;
        private System.Windows.Forms.Label lblLarge;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.BindingSource semSurveyBindingSource;
        private System.Windows.Forms.TableLayoutPanel tlpSurveys;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbReferenceRegions;
        private System.Windows.Forms.Label lblReferenceRegion;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
