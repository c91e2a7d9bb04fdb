namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    partial class DataGridInvertPreservation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridInvertPreservation));
            this.tlpGrid = new System.Windows.Forms.TableLayoutPanel();
            // A grid whose new row adds one item only when typed into.
            this.dgvPreservation = new NewRowDataGridView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.Species = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FreshMeat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Dried = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Shell = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Smoked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Other = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OtherMethodID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tlpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreservation)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpGrid
            // 
            this.tlpGrid.AccessibleDescription = null;
            this.tlpGrid.AccessibleName = null;
            resources.ApplyResources(this.tlpGrid, "tlpGrid");
            this.tlpGrid.BackgroundImage = null;
            this.tlpGrid.Controls.Add(this.dgvPreservation, 0, 0);
            this.tlpGrid.Controls.Add(this.pnlButtons, 1, 0);
            this.tlpGrid.Font = null;
            this.tlpGrid.Name = "tlpGrid";
            // 
            // dgvPreservation
            // 
            this.dgvPreservation.AccessibleDescription = null;
            this.dgvPreservation.AccessibleName = null;
            this.dgvPreservation.AllowUserToResizeColumns = false;
            resources.ApplyResources(this.dgvPreservation, "dgvPreservation");
            this.dgvPreservation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPreservation.BackgroundImage = null;
            this.dgvPreservation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPreservation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Species,
            this.FreshMeat,
            this.Dried,
            this.Shell,
            this.Smoked,
            this.Other,
            this.OtherMethodID});
            this.dgvPreservation.Font = null;
            this.dgvPreservation.Name = "dgvPreservation";
            this.dgvPreservation.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPreservation_DataError);
            // 
            // pnlButtons
            // 
            this.pnlButtons.AccessibleDescription = null;
            this.pnlButtons.AccessibleName = null;
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.BackgroundImage = null;
            this.pnlButtons.Controls.Add(this.btnDown);
            this.pnlButtons.Controls.Add(this.btnUp);
            this.pnlButtons.Font = null;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnDown
            // 
            this.btnDown.AccessibleDescription = null;
            this.btnDown.AccessibleName = null;
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.BackgroundImage = null;
            this.btnDown.Font = null;
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = true;
            // 
            // btnUp
            // 
            this.btnUp.AccessibleDescription = null;
            this.btnUp.AccessibleName = null;
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.BackgroundImage = null;
            this.btnUp.Font = null;
            this.btnUp.Name = "btnUp";
            this.btnUp.UseVisualStyleBackColor = true;
            // 
            // Species
            // 
            this.Species.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Species.FillWeight = 200F;
            resources.ApplyResources(this.Species, "Species");
            this.Species.Name = "Species";
            // 
            // FreshMeat
            // 
            this.FreshMeat.CellTemplate = new ValueCheckBoxCell();
            this.FreshMeat.FalseValue = 0;
            resources.ApplyResources(this.FreshMeat, "FreshMeat");
            this.FreshMeat.Name = "FreshMeat";
            this.FreshMeat.TrueValue = 1;
            // 
            // Dried
            // 
            this.Dried.CellTemplate = new ValueCheckBoxCell();
            this.Dried.FalseValue = 0;
            resources.ApplyResources(this.Dried, "Dried");
            this.Dried.Name = "Dried";
            this.Dried.TrueValue = 1;
            // 
            // Shell
            // 
            this.Shell.CellTemplate = new ValueCheckBoxCell();
            this.Shell.FalseValue = 0;
            resources.ApplyResources(this.Shell, "Shell");
            this.Shell.Name = "Shell";
            this.Shell.TrueValue = 1;
            // 
            // Smoked
            // 
            this.Smoked.CellTemplate = new ValueCheckBoxCell();
            this.Smoked.FalseValue = 0;
            resources.ApplyResources(this.Smoked, "Smoked");
            this.Smoked.Name = "Smoked";
            this.Smoked.TrueValue = 1;
            // 
            // Other
            // 
            this.Other.CellTemplate = new ValueCheckBoxCell();
            this.Other.FalseValue = 0;
            resources.ApplyResources(this.Other, "Other");
            this.Other.Name = "Other";
            this.Other.TrueValue = 1;
            // 
            // OtherMethodID
            // 
            this.OtherMethodID.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.OtherMethodID.FillWeight = 200F;
            resources.ApplyResources(this.OtherMethodID, "OtherMethodID");
            this.OtherMethodID.Name = "OtherMethodID";
            // 
            // DataGridInvertPreservation
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tlpGrid);
            this.Font = null;
            this.Name = "DataGridInvertPreservation";
            this.tlpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreservation)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpGrid;
        private NewRowDataGridView dgvPreservation;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.DataGridViewComboBoxColumn Species;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FreshMeat;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Dried;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Shell;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Smoked;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Other;
        private System.Windows.Forms.DataGridViewComboBoxColumn OtherMethodID;
    }
}
