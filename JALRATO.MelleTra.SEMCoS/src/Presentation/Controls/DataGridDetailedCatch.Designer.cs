namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    partial class DataGridDetailedCatch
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridDetailedCatch));
            this.txtTotalKg = new System.Windows.Forms.TextBox();
            this.lblTotalKg = new System.Windows.Forms.Label();
            this.txtSumEPlus = new System.Windows.Forms.TextBox();
            this.txtSumE = new System.Windows.Forms.TextBox();
            this.txtSumD = new System.Windows.Forms.TextBox();
            this.txtSumC = new System.Windows.Forms.TextBox();
            this.txtSumB = new System.Windows.Forms.TextBox();
            this.txtSumA = new System.Windows.Forms.TextBox();
            this.lblTotalNo = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.rdKg = new System.Windows.Forms.RadioButton();
            this.rdNumber = new System.Windows.Forms.RadioButton();
            // A grid whose new row adds a row only when typed into.
            this.dgvCatch = new NewRowDataGridView();
            this.Species = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ClassA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.E_Plus_Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatch)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTotalKg
            // 
            this.txtTotalKg.AccessibleDescription = null;
            this.txtTotalKg.AccessibleName = null;
            resources.ApplyResources(this.txtTotalKg, "txtTotalKg");
            this.txtTotalKg.BackgroundImage = null;
            this.txtTotalKg.Font = null;
            this.txtTotalKg.Name = "txtTotalKg";
            this.txtTotalKg.ReadOnly = true;
            // 
            // lblTotalKg
            // 
            this.lblTotalKg.AccessibleDescription = null;
            this.lblTotalKg.AccessibleName = null;
            resources.ApplyResources(this.lblTotalKg, "lblTotalKg");
            this.lblTotalKg.Font = null;
            this.lblTotalKg.Name = "lblTotalKg";
            // 
            // txtSumEPlus
            // 
            this.txtSumEPlus.AccessibleDescription = null;
            this.txtSumEPlus.AccessibleName = null;
            resources.ApplyResources(this.txtSumEPlus, "txtSumEPlus");
            this.txtSumEPlus.BackgroundImage = null;
            this.txtSumEPlus.Font = null;
            this.txtSumEPlus.Name = "txtSumEPlus";
            this.txtSumEPlus.ReadOnly = true;
            // 
            // txtSumE
            // 
            this.txtSumE.AccessibleDescription = null;
            this.txtSumE.AccessibleName = null;
            resources.ApplyResources(this.txtSumE, "txtSumE");
            this.txtSumE.BackgroundImage = null;
            this.txtSumE.Font = null;
            this.txtSumE.Name = "txtSumE";
            this.txtSumE.ReadOnly = true;
            // 
            // txtSumD
            // 
            this.txtSumD.AccessibleDescription = null;
            this.txtSumD.AccessibleName = null;
            resources.ApplyResources(this.txtSumD, "txtSumD");
            this.txtSumD.BackgroundImage = null;
            this.txtSumD.Font = null;
            this.txtSumD.Name = "txtSumD";
            this.txtSumD.ReadOnly = true;
            // 
            // txtSumC
            // 
            this.txtSumC.AccessibleDescription = null;
            this.txtSumC.AccessibleName = null;
            resources.ApplyResources(this.txtSumC, "txtSumC");
            this.txtSumC.BackgroundImage = null;
            this.txtSumC.Font = null;
            this.txtSumC.Name = "txtSumC";
            this.txtSumC.ReadOnly = true;
            // 
            // txtSumB
            // 
            this.txtSumB.AccessibleDescription = null;
            this.txtSumB.AccessibleName = null;
            resources.ApplyResources(this.txtSumB, "txtSumB");
            this.txtSumB.BackgroundImage = null;
            this.txtSumB.Font = null;
            this.txtSumB.Name = "txtSumB";
            this.txtSumB.ReadOnly = true;
            // 
            // txtSumA
            // 
            this.txtSumA.AccessibleDescription = null;
            this.txtSumA.AccessibleName = null;
            resources.ApplyResources(this.txtSumA, "txtSumA");
            this.txtSumA.BackgroundImage = null;
            this.txtSumA.Font = null;
            this.txtSumA.Name = "txtSumA";
            this.txtSumA.ReadOnly = true;
            // 
            // lblTotalNo
            // 
            this.lblTotalNo.AccessibleDescription = null;
            this.lblTotalNo.AccessibleName = null;
            resources.ApplyResources(this.lblTotalNo, "lblTotalNo");
            this.lblTotalNo.Font = null;
            this.lblTotalNo.Name = "lblTotalNo";
            // 
            // lblUnit
            // 
            this.lblUnit.AccessibleDescription = null;
            this.lblUnit.AccessibleName = null;
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.Font = null;
            this.lblUnit.Name = "lblUnit";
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
            // dgvCatch
            // 
            this.dgvCatch.AccessibleDescription = null;
            this.dgvCatch.AccessibleName = null;
            this.dgvCatch.AllowUserToResizeColumns = false;
            this.dgvCatch.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvCatch, "dgvCatch");
            this.dgvCatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCatch.BackgroundImage = null;
            this.dgvCatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            ((System.Windows.Forms.DataGridViewColumn)(this.Species)),
            ((System.Windows.Forms.DataGridViewColumn)(this.ClassA)),
            ((System.Windows.Forms.DataGridViewColumn)(this.ClassB)),
            ((System.Windows.Forms.DataGridViewColumn)(this.ClassC)),
            ((System.Windows.Forms.DataGridViewColumn)(this.ClassD)),
            ((System.Windows.Forms.DataGridViewColumn)(this.ClassE)),
            ((System.Windows.Forms.DataGridViewColumn)(this.ClassF)),
            ((System.Windows.Forms.DataGridViewColumn)(this.E_Plus_Size))});
            this.dgvCatch.Font = null;
            this.dgvCatch.Name = "dgvCatch";
            this.dgvCatch.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvCatch_UserDeletingRow);
            this.dgvCatch.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvCatch_UserDeletedRow);
            this.dgvCatch.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCatch_CellValueChanged);
            // 
            // Species
            // 
            // Cells that show and take back the names of their IDs.
            this.Species.CellTemplate = new LookupComboBoxCell();
            this.Species.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Species.FillWeight = 250F;
            resources.ApplyResources(this.Species, "Species");
            this.Species.Name = "Species";
            this.Species.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Species.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ClassA
            // 
            resources.ApplyResources(this.ClassA, "ClassA");
            this.ClassA.Name = "ClassA";
            // 
            // ClassB
            // 
            resources.ApplyResources(this.ClassB, "ClassB");
            this.ClassB.Name = "ClassB";
            // 
            // ClassC
            // 
            resources.ApplyResources(this.ClassC, "ClassC");
            this.ClassC.Name = "ClassC";
            // 
            // ClassD
            // 
            resources.ApplyResources(this.ClassD, "ClassD");
            this.ClassD.Name = "ClassD";
            // 
            // ClassE
            // 
            resources.ApplyResources(this.ClassE, "ClassE");
            this.ClassE.Name = "ClassE";
            // 
            // ClassF
            // 
            resources.ApplyResources(this.ClassF, "ClassF");
            this.ClassF.Name = "ClassF";
            // 
            // E_Plus_Size
            // 
            resources.ApplyResources(this.E_Plus_Size, "E_Plus_Size");
            this.E_Plus_Size.Name = "E_Plus_Size";
            // 
            // DataGridDetailedCatch
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.txtTotalKg);
            this.Controls.Add(this.lblTotalKg);
            this.Controls.Add(this.txtSumEPlus);
            this.Controls.Add(this.txtSumE);
            this.Controls.Add(this.txtSumD);
            this.Controls.Add(this.txtSumC);
            this.Controls.Add(this.txtSumB);
            this.Controls.Add(this.txtSumA);
            this.Controls.Add(this.lblTotalNo);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.rdKg);
            this.Controls.Add(this.rdNumber);
            this.Controls.Add(this.dgvCatch);
            this.Font = null;
            this.Name = "DataGridDetailedCatch";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtTotalKg;
        private System.Windows.Forms.Label lblTotalKg;
        private System.Windows.Forms.TextBox txtSumEPlus;
        private System.Windows.Forms.TextBox txtSumE;
        private System.Windows.Forms.TextBox txtSumD;
        private System.Windows.Forms.TextBox txtSumC;
        private System.Windows.Forms.TextBox txtSumB;
        private System.Windows.Forms.TextBox txtSumA;
        private System.Windows.Forms.Label lblTotalNo;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.RadioButton rdKg;
        private System.Windows.Forms.RadioButton rdNumber;
        private NewRowDataGridView dgvCatch;
        private System.Windows.Forms.DataGridViewComboBoxColumn Species;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClassF;
        private System.Windows.Forms.DataGridViewTextBoxColumn E_Plus_Size;


    }
}
