/*
 * Edits the average catch of one finfish entry by size class in a WinForms user control: A to E
 * each have an entry box, and the class keyed "F" (the E+ boxes) has two rows, each with its own
 * cm value. Read-only boxes show the total number per class and the total weight. Assigning
 * FinfishCatch copies values from the IFinfishAvgCatch into the boxes while loadCatch is raised.
 * After that, each edit calls SetValue and then refreshes that class's total number and the
 * overall weight. Toggling the number/kg radio buttons converts the stored figures between count
 * and weight and reloads the boxes. FinfishCatch must be assigned before the user edits, because
 * the handlers read avgCatch directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
	public class DataGridAverageCatch : System.Windows.Forms.UserControl
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton rdNumber;
        private System.Windows.Forms.RadioButton rdKg;
        private System.Windows.Forms.Label lblUnit;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtTotalKg;
        private System.Windows.Forms.Label lblTotalKg;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassEPlus;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassE;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassD;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassC;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassB;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassA;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassEPlusCm;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassEPlusCm2;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtSizeClassEPlus2;
        private System.Windows.Forms.Label lblSizeClassA;
        private System.Windows.Forms.Label lblSizeClassB;
        private System.Windows.Forms.Label lblSizeClassC;
        private System.Windows.Forms.Label lblSizeClassD;
        private System.Windows.Forms.Label lblSizeClassE;
        private System.Windows.Forms.Label lblSizeClassEPlus;
        private System.Windows.Forms.Label lblCm;
        private System.Windows.Forms.Label lblTotalNo;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtTotalNoClassA;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtTotalNoClassB;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtTotalNoClassC;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtTotalNoClassD;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtTotalNoClassE;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtTotalNoClassEPlus;
        private System.Windows.Forms.TextBox txtSizeClassE2;
        private System.Windows.Forms.TextBox txtSizeClassD2;
        private System.Windows.Forms.TextBox txtSizeClassC2;
        private System.Windows.Forms.TextBox txtSizeClassB2;
        private System.Windows.Forms.TextBox txtSizeClassA2;
        private System.Windows.Forms.Label lblSizeClass;

        /// <summary>
        /// The catch being edited; every handler reads from it and writes through it.
        /// </summary>
        private IFinfishAvgCatch avgCatch;
        /// <summary>
        /// True only while LoadCatch fills the boxes. Each TextChanged handler and
        /// rdNumber_CheckedChanged checks it, so programmatic assignments are not sent back through
        /// SetValue or the unit conversion.
        /// </summary>
        private bool loadCatch; 
		
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null ) 
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridAverageCatch));
            this.rdNumber = new System.Windows.Forms.RadioButton();
            this.rdKg = new System.Windows.Forms.RadioButton();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtTotalKg = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.lblTotalKg = new System.Windows.Forms.Label();
            this.txtSizeClassEPlus = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassE = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassD = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassC = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassB = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassA = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassEPlusCm = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassEPlusCm2 = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassEPlus2 = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.lblSizeClassA = new System.Windows.Forms.Label();
            this.lblSizeClassB = new System.Windows.Forms.Label();
            this.lblSizeClassC = new System.Windows.Forms.Label();
            this.lblSizeClassD = new System.Windows.Forms.Label();
            this.lblSizeClassE = new System.Windows.Forms.Label();
            this.lblSizeClassEPlus = new System.Windows.Forms.Label();
            this.lblCm = new System.Windows.Forms.Label();
            this.txtTotalNoClassEPlus = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.lblTotalNo = new System.Windows.Forms.Label();
            this.txtTotalNoClassA = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtTotalNoClassB = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtTotalNoClassC = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtTotalNoClassD = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtTotalNoClassE = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtSizeClassE2 = new System.Windows.Forms.TextBox();
            this.txtSizeClassD2 = new System.Windows.Forms.TextBox();
            this.txtSizeClassC2 = new System.Windows.Forms.TextBox();
            this.txtSizeClassB2 = new System.Windows.Forms.TextBox();
            this.txtSizeClassA2 = new System.Windows.Forms.TextBox();
            this.lblSizeClass = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rdNumber
            // 
            this.rdNumber.AccessibleDescription = null;
            this.rdNumber.AccessibleName = null;
            resources.ApplyResources(this.rdNumber, "rdNumber");
            this.rdNumber.BackgroundImage = null;
            this.rdNumber.Font = null;
            this.rdNumber.Name = "rdNumber";
            this.rdNumber.TabStop = true;
            this.rdNumber.UseVisualStyleBackColor = true;
            this.rdNumber.CheckedChanged += new System.EventHandler(this.rdNumber_CheckedChanged);
            // 
            // rdKg
            // 
            this.rdKg.AccessibleDescription = null;
            this.rdKg.AccessibleName = null;
            resources.ApplyResources(this.rdKg, "rdKg");
            this.rdKg.BackgroundImage = null;
            this.rdKg.Font = null;
            this.rdKg.Name = "rdKg";
            this.rdKg.TabStop = true;
            this.rdKg.UseVisualStyleBackColor = true;
            // 
            // lblUnit
            // 
            this.lblUnit.AccessibleDescription = null;
            this.lblUnit.AccessibleName = null;
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.Font = null;
            this.lblUnit.Name = "lblUnit";
            // 
            // txtTotalKg
            // 
            this.txtTotalKg.AccessibleDescription = null;
            this.txtTotalKg.AccessibleName = null;
            resources.ApplyResources(this.txtTotalKg, "txtTotalKg");
            this.txtTotalKg.BackgroundImage = null;
            this.txtTotalKg.Font = null;
            this.txtTotalKg.Maximum = 1.7976931348623157E+308;
            this.txtTotalKg.Minimum = -1.7976931348623157E+308;
            this.txtTotalKg.Name = "txtTotalKg";
            this.txtTotalKg.Text = null;
            this.txtTotalKg.ReadOnly = true;
            this.txtTotalKg.RegexMask = null;
            this.txtTotalKg.Text = new System.Nullable<double>(((double)(0)));
            // 
            // lblTotalKg
            // 
            this.lblTotalKg.AccessibleDescription = null;
            this.lblTotalKg.AccessibleName = null;
            resources.ApplyResources(this.lblTotalKg, "lblTotalKg");
            this.lblTotalKg.Font = null;
            this.lblTotalKg.Name = "lblTotalKg";
            // 
            // txtSizeClassEPlus
            // 
            this.txtSizeClassEPlus.AccessibleDescription = null;
            this.txtSizeClassEPlus.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassEPlus, "txtSizeClassEPlus");
            this.txtSizeClassEPlus.BackgroundImage = null;
            this.txtSizeClassEPlus.Font = null;
            this.txtSizeClassEPlus.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassEPlus.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassEPlus.Name = "txtSizeClassEPlus";
            this.txtSizeClassEPlus.Text = null;
            this.txtSizeClassEPlus.RegexMask = null;
            this.txtSizeClassEPlus.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassEPlus.TextChanged += new System.EventHandler(this.txtSizeClassEPlus_TextChanged);
            // 
            // txtSizeClassE
            // 
            this.txtSizeClassE.AccessibleDescription = null;
            this.txtSizeClassE.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassE, "txtSizeClassE");
            this.txtSizeClassE.BackgroundImage = null;
            this.txtSizeClassE.Font = null;
            this.txtSizeClassE.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassE.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassE.Name = "txtSizeClassE";
            this.txtSizeClassE.Text = null;
            this.txtSizeClassE.RegexMask = null;
            this.txtSizeClassE.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassE.TextChanged += new System.EventHandler(this.txtSizeClassE_TextChanged);
            // 
            // txtSizeClassD
            // 
            this.txtSizeClassD.AccessibleDescription = null;
            this.txtSizeClassD.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassD, "txtSizeClassD");
            this.txtSizeClassD.BackgroundImage = null;
            this.txtSizeClassD.Font = null;
            this.txtSizeClassD.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassD.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassD.Name = "txtSizeClassD";
            this.txtSizeClassD.Text = null;
            this.txtSizeClassD.RegexMask = null;
            this.txtSizeClassD.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassD.TextChanged += new System.EventHandler(this.txtSizeClassD_TextChanged);
            // 
            // txtSizeClassC
            // 
            this.txtSizeClassC.AccessibleDescription = null;
            this.txtSizeClassC.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassC, "txtSizeClassC");
            this.txtSizeClassC.BackgroundImage = null;
            this.txtSizeClassC.Font = null;
            this.txtSizeClassC.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassC.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassC.Name = "txtSizeClassC";
            this.txtSizeClassC.Text = null;
            this.txtSizeClassC.RegexMask = null;
            this.txtSizeClassC.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassC.TextChanged += new System.EventHandler(this.txtSizeClassC_TextChanged);
            // 
            // txtSizeClassB
            // 
            this.txtSizeClassB.AccessibleDescription = null;
            this.txtSizeClassB.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassB, "txtSizeClassB");
            this.txtSizeClassB.BackgroundImage = null;
            this.txtSizeClassB.Font = null;
            this.txtSizeClassB.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassB.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassB.Name = "txtSizeClassB";
            this.txtSizeClassB.Text = null;
            this.txtSizeClassB.RegexMask = null;
            this.txtSizeClassB.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassB.TextChanged += new System.EventHandler(this.txtSizeClassB_TextChanged);
            // 
            // txtSizeClassA
            // 
            this.txtSizeClassA.AccessibleDescription = null;
            this.txtSizeClassA.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassA, "txtSizeClassA");
            this.txtSizeClassA.BackgroundImage = null;
            this.txtSizeClassA.Font = null;
            this.txtSizeClassA.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassA.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassA.Name = "txtSizeClassA";
            this.txtSizeClassA.Text = null;
            this.txtSizeClassA.RegexMask = null;
            this.txtSizeClassA.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassA.TextChanged += new System.EventHandler(this.txtSizeClassA_TextChanged);
            // 
            // txtSizeClassEPlusCm
            // 
            this.txtSizeClassEPlusCm.AccessibleDescription = null;
            this.txtSizeClassEPlusCm.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassEPlusCm, "txtSizeClassEPlusCm");
            this.txtSizeClassEPlusCm.BackgroundImage = null;
            this.txtSizeClassEPlusCm.Font = null;
            this.txtSizeClassEPlusCm.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassEPlusCm.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassEPlusCm.Name = "txtSizeClassEPlusCm";
            this.txtSizeClassEPlusCm.Text = null;
            this.txtSizeClassEPlusCm.RegexMask = null;
            this.txtSizeClassEPlusCm.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassEPlusCm.TextChanged += new System.EventHandler(this.txtSizeClassEPlusCm_TextChanged);
            // 
            // txtSizeClassEPlusCm2
            // 
            this.txtSizeClassEPlusCm2.AccessibleDescription = null;
            this.txtSizeClassEPlusCm2.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassEPlusCm2, "txtSizeClassEPlusCm2");
            this.txtSizeClassEPlusCm2.BackgroundImage = null;
            this.txtSizeClassEPlusCm2.Font = null;
            this.txtSizeClassEPlusCm2.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassEPlusCm2.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassEPlusCm2.Name = "txtSizeClassEPlusCm2";
            this.txtSizeClassEPlusCm2.Text = null;
            this.txtSizeClassEPlusCm2.RegexMask = null;
            this.txtSizeClassEPlusCm2.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassEPlusCm2.TextChanged += new System.EventHandler(this.txtSizeClassEPlusCm2_TextChanged);
            // 
            // txtSizeClassEPlus2
            // 
            this.txtSizeClassEPlus2.AccessibleDescription = null;
            this.txtSizeClassEPlus2.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassEPlus2, "txtSizeClassEPlus2");
            this.txtSizeClassEPlus2.BackgroundImage = null;
            this.txtSizeClassEPlus2.Font = null;
            this.txtSizeClassEPlus2.Maximum = 1.7976931348623157E+308;
            this.txtSizeClassEPlus2.Minimum = -1.7976931348623157E+308;
            this.txtSizeClassEPlus2.Name = "txtSizeClassEPlus2";
            this.txtSizeClassEPlus2.Text = null;
            this.txtSizeClassEPlus2.RegexMask = null;
            this.txtSizeClassEPlus2.Text = new System.Nullable<double>(((double)(0)));
            this.txtSizeClassEPlus2.TextChanged += new System.EventHandler(this.txtSizeClassEPlus2_TextChanged);
            // 
            // lblSizeClassA
            // 
            this.lblSizeClassA.AccessibleDescription = null;
            this.lblSizeClassA.AccessibleName = null;
            resources.ApplyResources(this.lblSizeClassA, "lblSizeClassA");
            this.lblSizeClassA.Font = null;
            this.lblSizeClassA.Name = "lblSizeClassA";
            // 
            // lblSizeClassB
            // 
            this.lblSizeClassB.AccessibleDescription = null;
            this.lblSizeClassB.AccessibleName = null;
            resources.ApplyResources(this.lblSizeClassB, "lblSizeClassB");
            this.lblSizeClassB.Font = null;
            this.lblSizeClassB.Name = "lblSizeClassB";
            // 
            // lblSizeClassC
            // 
            this.lblSizeClassC.AccessibleDescription = null;
            this.lblSizeClassC.AccessibleName = null;
            resources.ApplyResources(this.lblSizeClassC, "lblSizeClassC");
            this.lblSizeClassC.Font = null;
            this.lblSizeClassC.Name = "lblSizeClassC";
            // 
            // lblSizeClassD
            // 
            this.lblSizeClassD.AccessibleDescription = null;
            this.lblSizeClassD.AccessibleName = null;
            resources.ApplyResources(this.lblSizeClassD, "lblSizeClassD");
            this.lblSizeClassD.Font = null;
            this.lblSizeClassD.Name = "lblSizeClassD";
            // 
            // lblSizeClassE
            // 
            this.lblSizeClassE.AccessibleDescription = null;
            this.lblSizeClassE.AccessibleName = null;
            resources.ApplyResources(this.lblSizeClassE, "lblSizeClassE");
            this.lblSizeClassE.Font = null;
            this.lblSizeClassE.Name = "lblSizeClassE";
            // 
            // lblSizeClassEPlus
            // 
            this.lblSizeClassEPlus.AccessibleDescription = null;
            this.lblSizeClassEPlus.AccessibleName = null;
            resources.ApplyResources(this.lblSizeClassEPlus, "lblSizeClassEPlus");
            this.lblSizeClassEPlus.Font = null;
            this.lblSizeClassEPlus.Name = "lblSizeClassEPlus";
            // 
            // lblCm
            // 
            this.lblCm.AccessibleDescription = null;
            this.lblCm.AccessibleName = null;
            resources.ApplyResources(this.lblCm, "lblCm");
            this.lblCm.Font = null;
            this.lblCm.Name = "lblCm";
            // 
            // txtTotalNoClassEPlus
            // 
            this.txtTotalNoClassEPlus.AccessibleDescription = null;
            this.txtTotalNoClassEPlus.AccessibleName = null;
            resources.ApplyResources(this.txtTotalNoClassEPlus, "txtTotalNoClassEPlus");
            this.txtTotalNoClassEPlus.BackgroundImage = null;
            this.txtTotalNoClassEPlus.Font = null;
            this.txtTotalNoClassEPlus.Maximum = 1.7976931348623157E+308;
            this.txtTotalNoClassEPlus.Minimum = -1.7976931348623157E+308;
            this.txtTotalNoClassEPlus.Name = "txtTotalNoClassEPlus";
            this.txtTotalNoClassEPlus.Text = null;
            this.txtTotalNoClassEPlus.ReadOnly = true;
            this.txtTotalNoClassEPlus.RegexMask = null;
            this.txtTotalNoClassEPlus.Text = new System.Nullable<double>(((double)(0)));
            // 
            // lblTotalNo
            // 
            this.lblTotalNo.AccessibleDescription = null;
            this.lblTotalNo.AccessibleName = null;
            resources.ApplyResources(this.lblTotalNo, "lblTotalNo");
            this.lblTotalNo.Font = null;
            this.lblTotalNo.Name = "lblTotalNo";
            // 
            // txtTotalNoClassA
            // 
            this.txtTotalNoClassA.AccessibleDescription = null;
            this.txtTotalNoClassA.AccessibleName = null;
            resources.ApplyResources(this.txtTotalNoClassA, "txtTotalNoClassA");
            this.txtTotalNoClassA.BackgroundImage = null;
            this.txtTotalNoClassA.Font = null;
            this.txtTotalNoClassA.Maximum = 1.7976931348623157E+308;
            this.txtTotalNoClassA.Minimum = -1.7976931348623157E+308;
            this.txtTotalNoClassA.Name = "txtTotalNoClassA";
            this.txtTotalNoClassA.Text = null;
            this.txtTotalNoClassA.ReadOnly = true;
            this.txtTotalNoClassA.RegexMask = null;
            this.txtTotalNoClassA.Text = new System.Nullable<double>(((double)(0)));
            // 
            // txtTotalNoClassB
            // 
            this.txtTotalNoClassB.AccessibleDescription = null;
            this.txtTotalNoClassB.AccessibleName = null;
            resources.ApplyResources(this.txtTotalNoClassB, "txtTotalNoClassB");
            this.txtTotalNoClassB.BackgroundImage = null;
            this.txtTotalNoClassB.Font = null;
            this.txtTotalNoClassB.Maximum = 1.7976931348623157E+308;
            this.txtTotalNoClassB.Minimum = -1.7976931348623157E+308;
            this.txtTotalNoClassB.Name = "txtTotalNoClassB";
            this.txtTotalNoClassB.Text = null;
            this.txtTotalNoClassB.ReadOnly = true;
            this.txtTotalNoClassB.RegexMask = null;
            this.txtTotalNoClassB.Text = new System.Nullable<double>(((double)(0)));
            // 
            // txtTotalNoClassC
            // 
            this.txtTotalNoClassC.AccessibleDescription = null;
            this.txtTotalNoClassC.AccessibleName = null;
            resources.ApplyResources(this.txtTotalNoClassC, "txtTotalNoClassC");
            this.txtTotalNoClassC.BackgroundImage = null;
            this.txtTotalNoClassC.Font = null;
            this.txtTotalNoClassC.Maximum = 1.7976931348623157E+308;
            this.txtTotalNoClassC.Minimum = -1.7976931348623157E+308;
            this.txtTotalNoClassC.Name = "txtTotalNoClassC";
            this.txtTotalNoClassC.Text = null;
            this.txtTotalNoClassC.ReadOnly = true;
            this.txtTotalNoClassC.RegexMask = null;
            this.txtTotalNoClassC.Text = new System.Nullable<double>(((double)(0)));
            // 
            // txtTotalNoClassD
            // 
            this.txtTotalNoClassD.AccessibleDescription = null;
            this.txtTotalNoClassD.AccessibleName = null;
            resources.ApplyResources(this.txtTotalNoClassD, "txtTotalNoClassD");
            this.txtTotalNoClassD.BackgroundImage = null;
            this.txtTotalNoClassD.Font = null;
            this.txtTotalNoClassD.Maximum = 1.7976931348623157E+308;
            this.txtTotalNoClassD.Minimum = -1.7976931348623157E+308;
            this.txtTotalNoClassD.Name = "txtTotalNoClassD";
            this.txtTotalNoClassD.Text = null;
            this.txtTotalNoClassD.ReadOnly = true;
            this.txtTotalNoClassD.RegexMask = null;
            this.txtTotalNoClassD.Text = new System.Nullable<double>(((double)(0)));
            // 
            // txtTotalNoClassE
            // 
            this.txtTotalNoClassE.AccessibleDescription = null;
            this.txtTotalNoClassE.AccessibleName = null;
            resources.ApplyResources(this.txtTotalNoClassE, "txtTotalNoClassE");
            this.txtTotalNoClassE.BackgroundImage = null;
            this.txtTotalNoClassE.Font = null;
            this.txtTotalNoClassE.Maximum = 1.7976931348623157E+308;
            this.txtTotalNoClassE.Minimum = -1.7976931348623157E+308;
            this.txtTotalNoClassE.Name = "txtTotalNoClassE";
            this.txtTotalNoClassE.Text = null;
            this.txtTotalNoClassE.ReadOnly = true;
            this.txtTotalNoClassE.RegexMask = null;
            this.txtTotalNoClassE.Text = new System.Nullable<double>(((double)(0)));
            // 
            // txtSizeClassE2
            // 
            this.txtSizeClassE2.AccessibleDescription = null;
            this.txtSizeClassE2.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassE2, "txtSizeClassE2");
            this.txtSizeClassE2.BackgroundImage = null;
            this.txtSizeClassE2.Font = null;
            this.txtSizeClassE2.Name = "txtSizeClassE2";
            this.txtSizeClassE2.ReadOnly = true;
            // 
            // txtSizeClassD2
            // 
            this.txtSizeClassD2.AccessibleDescription = null;
            this.txtSizeClassD2.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassD2, "txtSizeClassD2");
            this.txtSizeClassD2.BackgroundImage = null;
            this.txtSizeClassD2.Font = null;
            this.txtSizeClassD2.Name = "txtSizeClassD2";
            this.txtSizeClassD2.ReadOnly = true;
            // 
            // txtSizeClassC2
            // 
            this.txtSizeClassC2.AccessibleDescription = null;
            this.txtSizeClassC2.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassC2, "txtSizeClassC2");
            this.txtSizeClassC2.BackgroundImage = null;
            this.txtSizeClassC2.Font = null;
            this.txtSizeClassC2.Name = "txtSizeClassC2";
            this.txtSizeClassC2.ReadOnly = true;
            // 
            // txtSizeClassB2
            // 
            this.txtSizeClassB2.AccessibleDescription = null;
            this.txtSizeClassB2.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassB2, "txtSizeClassB2");
            this.txtSizeClassB2.BackgroundImage = null;
            this.txtSizeClassB2.Font = null;
            this.txtSizeClassB2.Name = "txtSizeClassB2";
            this.txtSizeClassB2.ReadOnly = true;
            // 
            // txtSizeClassA2
            // 
            this.txtSizeClassA2.AccessibleDescription = null;
            this.txtSizeClassA2.AccessibleName = null;
            resources.ApplyResources(this.txtSizeClassA2, "txtSizeClassA2");
            this.txtSizeClassA2.BackgroundImage = null;
            this.txtSizeClassA2.Font = null;
            this.txtSizeClassA2.Name = "txtSizeClassA2";
            this.txtSizeClassA2.ReadOnly = true;
            // 
            // lblSizeClass
            // 
            this.lblSizeClass.AccessibleDescription = null;
            this.lblSizeClass.AccessibleName = null;
            resources.ApplyResources(this.lblSizeClass, "lblSizeClass");
            this.lblSizeClass.Font = null;
            this.lblSizeClass.Name = "lblSizeClass";
            // 
            // DataGridAverageCatch
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lblSizeClass);
            this.Controls.Add(this.txtSizeClassE2);
            this.Controls.Add(this.txtSizeClassD2);
            this.Controls.Add(this.txtSizeClassC2);
            this.Controls.Add(this.txtSizeClassB2);
            this.Controls.Add(this.txtSizeClassA2);
            this.Controls.Add(this.txtTotalNoClassEPlus);
            this.Controls.Add(this.txtTotalNoClassE);
            this.Controls.Add(this.lblCm);
            this.Controls.Add(this.txtTotalNoClassD);
            this.Controls.Add(this.lblSizeClassEPlus);
            this.Controls.Add(this.txtTotalNoClassC);
            this.Controls.Add(this.lblSizeClassE);
            this.Controls.Add(this.txtTotalNoClassB);
            this.Controls.Add(this.lblSizeClassD);
            this.Controls.Add(this.txtTotalNoClassA);
            this.Controls.Add(this.lblSizeClassC);
            this.Controls.Add(this.lblTotalNo);
            this.Controls.Add(this.lblSizeClassB);
            this.Controls.Add(this.lblSizeClassA);
            this.Controls.Add(this.txtSizeClassEPlusCm2);
            this.Controls.Add(this.txtSizeClassEPlus2);
            this.Controls.Add(this.txtSizeClassEPlusCm);
            this.Controls.Add(this.txtSizeClassEPlus);
            this.Controls.Add(this.txtSizeClassE);
            this.Controls.Add(this.txtSizeClassD);
            this.Controls.Add(this.txtSizeClassC);
            this.Controls.Add(this.txtSizeClassB);
            this.Controls.Add(this.txtSizeClassA);
            this.Controls.Add(this.txtTotalKg);
            this.Controls.Add(this.lblTotalKg);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.rdKg);
            this.Controls.Add(this.rdNumber);
            this.Font = null;
            this.Name = "DataGridAverageCatch";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Assigning null only stores the reference and leaves the boxes showing whatever they held
        /// before.
        /// </summary>
        public IFinfishAvgCatch FinfishCatch
        {
            get { return avgCatch; }
            set
            {
                avgCatch = value;
                if (avgCatch != null)
                    LoadCatch();
            }
        }

        /// <summary>
        /// Requires avgCatch to be non-null. Setting a radio button raises rdNumber_CheckedChanged,
        /// because checking rdKg unchecks rdNumber in the same container. With the flag up, that
        /// handler only syncs ByNumber and skips the conversion.
        /// </summary>
        public void LoadCatch()
        {
            loadCatch = true;
            if (avgCatch.ByNumber == 1)
                rdNumber.Checked = true;
            else
                rdKg.Checked = true;
            txtSizeClassA.Text = avgCatch.GetValue("A", 0);
            txtSizeClassB.Text = avgCatch.GetValue("B", 0);
            txtSizeClassC.Text = avgCatch.GetValue("C", 0);
            txtSizeClassD.Text = avgCatch.GetValue("D", 0);
            txtSizeClassE.Text = avgCatch.GetValue("E", 0);
            // The "F" key backs the E+ boxes: index 0 and index 1 are the two rows, and each row's
            // cm value comes from GetEPlusSize with the same index.
            txtSizeClassEPlus.Text = avgCatch.GetValue("F", 0);
            txtSizeClassEPlus2.Text = avgCatch.GetValue("F", 1);
            txtSizeClassEPlusCm.Text = avgCatch.GetEPlusSize(0);
            txtSizeClassEPlusCm2.Text = avgCatch.GetEPlusSize(1);
            txtTotalNoClassA.Text = avgCatch.GetTotalNumber("A");
            txtTotalNoClassB.Text = avgCatch.GetTotalNumber("B");
            txtTotalNoClassC.Text = avgCatch.GetTotalNumber("C");
            txtTotalNoClassD.Text = avgCatch.GetTotalNumber("D");
            txtTotalNoClassE.Text = avgCatch.GetTotalNumber("E");
            txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
            txtTotalKg.Text = avgCatch.GetTotalWeight();
            // Lowered only after every box is set, so later edits by the user reach SetValue
            // again.
            loadCatch = false;
        }

        public DataGridAverageCatch()
        {
            loadCatch = false;
			InitializeComponent();
		}

        #region Event Handlers

        private void txtSizeClassA_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                // The fourth argument is a fixed value per class (8, 16, 24, 32 and 40 for A to
                // E). The E+ rows pass the text of their cm box in this position instead.
                avgCatch.SetValue("A", 0, txtSizeClassA.Text, 8D);
                txtTotalNoClassA.Text = avgCatch.GetTotalNumber("A");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassB_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("B", 0, txtSizeClassB.Text, 16D);
                txtTotalNoClassB.Text = avgCatch.GetTotalNumber("B");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassC_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("C", 0, txtSizeClassC.Text, 24D);
                txtTotalNoClassC.Text = avgCatch.GetTotalNumber("C");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassD_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("D", 0, txtSizeClassD.Text, 32D);
                txtTotalNoClassD.Text = avgCatch.GetTotalNumber("D");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassE_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("E", 0, txtSizeClassE.Text, 40D);
                txtTotalNoClassE.Text = avgCatch.GetTotalNumber("E");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassEPlus_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                // The count handler and the cm handler for row 0 send the same pair, so changing
                // either one resubmits the whole row.
                avgCatch.SetValue("F", 0, txtSizeClassEPlus.Text, txtSizeClassEPlusCm.Text);
                txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassEPlusCm_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("F", 0, txtSizeClassEPlus.Text, txtSizeClassEPlusCm.Text);
                txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassEPlus2_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                // Row 1 mirrors row 0 but pairs the second count box with the second cm box at
                // index 1.
                avgCatch.SetValue("F", 1, txtSizeClassEPlus2.Text, txtSizeClassEPlusCm2.Text);
                txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        private void txtSizeClassEPlusCm2_TextChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
            {
                avgCatch.SetValue("F", 1, txtSizeClassEPlus2.Text, txtSizeClassEPlusCm2.Text);
                txtTotalNoClassEPlus.Text = avgCatch.GetTotalNumber("F");
                txtTotalKg.Text = avgCatch.GetTotalWeight();
            }
        }

        /// <summary>
        /// Acts only when avgCatch is a SemFinfisherAvgCatches collection. For any other
        /// implementation nothing is converted or reloaded. Each entry keeps its entered figure in
        /// Number or TotalWeight depending on the mode, and this method moves the figure to the
        /// other field and recomputes that field.
        /// </summary>
        private void InvertNumberAndWeight()
        {
            SemFinfisherAvgCatches catches = avgCatch as SemFinfisherAvgCatches;

            if (catches != null)
            {
                foreach (SemFinfisherAvgCatch catch1 in catches)
                {
                    if (rdNumber.Checked)
                    {
                        // To number mode: the figure held in TotalWeight becomes Number. This must
                        // happen first, because the next line computes weight from the new Number.
                        catch1.Number = catch1.TotalWeight;
                        // Weight = Number × FinfishCoeffA × 0.001 × Size^FinfishCoeffB. For
                        // example, Number 10, coefficient A 0.01, B 3 and Size 20 give 10 × 0.01 ×
                        // 0.001 × 8000 = 0.8.
                        catch1.TotalWeight = catch1.Number * catches.FinfishCoeffA * 0.001 * Math.Pow(catch1.Size, catches.FinfishCoeffB);
                        catch1.ByNumber = 1;
                        avgCatch.ByNumber = 1;
                    }
                    else
                    {
                        catch1.ByNumber = 0;
                        avgCatch.ByNumber = 0;
                        // To kg mode: TotalWeight takes Number before Number is overwritten.
                        // Reversing these two steps would lose the entered figure.
                        catch1.TotalWeight = catch1.Number;
                        // Number is TotalWeight divided by the same weight-per-fish term. A Size
                        // of 0 sets Number to 0 rather than dividing, since 0 raised to a positive
                        // power makes the divisor 0.
                        if (catch1.Size > 0)
                            catch1.Number = catch1.TotalWeight / (catches.FinfishCoeffA * 0.001 * Math.Pow(catch1.Size, catches.FinfishCoeffB));
                        else
                            catch1.Number = 0;
                    }
                }
            }
            // Reloads the boxes only when the collection has entries. An empty collection leaves
            // the boxes untouched.
            if (catches != null && catches.Count > 0)
                LoadCatch();
        }

        #endregion

        /// <summary>
        /// Fires when rdNumber becomes checked and again when it is unchecked by clicking rdKg, so
        /// both directions of the toggle arrive here. ByNumber is written afterwards in every case,
        /// including during LoadCatch.
        /// </summary>
        private void rdNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (!loadCatch)
                InvertNumberAndWeight();
            if (rdNumber.Checked)
                avgCatch.ByNumber = 1;
            else
                avgCatch.ByNumber = 0;
        }

    }
}
