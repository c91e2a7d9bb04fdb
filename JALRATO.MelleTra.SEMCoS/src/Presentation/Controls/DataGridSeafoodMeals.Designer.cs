namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    partial class DataGridSeafoodMeals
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridSeafoodMeals));
            this.dgvSeafoodMeals = new NewRowDataGridView();
            this.tlpGrid = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.Species = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.InvNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeafoodMeals)).BeginInit();
            this.tlpGrid.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // dgvSeafoodMeals
            //
            this.dgvSeafoodMeals.AccessibleDescription = null;
            this.dgvSeafoodMeals.AccessibleName = null;
            this.dgvSeafoodMeals.AllowUserToResizeColumns = false;
            resources.ApplyResources(this.dgvSeafoodMeals, "dgvSeafoodMeals");
            this.dgvSeafoodMeals.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSeafoodMeals.BackgroundImage = null;
            this.dgvSeafoodMeals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeafoodMeals.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Species,
            this.InvNumber,
            this.InvSize,
            this.InvWeight});
            this.dgvSeafoodMeals.Font = null;
            this.dgvSeafoodMeals.Name = "dgvSeafoodMeals";
            this.dgvSeafoodMeals.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(dgvSeafoodMeals_DataError);
            //
            // tlpGrid
            //
            this.tlpGrid.AccessibleDescription = null;
            this.tlpGrid.AccessibleName = null;
            resources.ApplyResources(this.tlpGrid, "tlpGrid");
            this.tlpGrid.BackgroundImage = null;
            this.tlpGrid.Controls.Add(this.dgvSeafoodMeals, 0, 0);
            this.tlpGrid.Controls.Add(this.pnlButtons, 1, 0);
            this.tlpGrid.Font = null;
            this.tlpGrid.Name = "tlpGrid";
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
            this.Species.FillWeight = 250F;
            resources.ApplyResources(this.Species, "Species");
            this.Species.Name = "Species";
            //
            // InvNumber
            //
            resources.ApplyResources(this.InvNumber, "InvNumber");
            this.InvNumber.Name = "InvNumber";
            //
            // InvSize
            //
            resources.ApplyResources(this.InvSize, "InvSize");
            this.InvSize.Name = "InvSize";
            //
            // InvWeight
            //
            this.InvWeight.FillWeight = 150F;
            resources.ApplyResources(this.InvWeight, "InvWeight");
            this.InvWeight.Name = "InvWeight";
            //
            // DataGridSeafoodMeals
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tlpGrid);
            this.Font = null;
            this.Name = "DataGridSeafoodMeals";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeafoodMeals)).EndInit();
            this.tlpGrid.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NewRowDataGridView dgvSeafoodMeals;
        private System.Windows.Forms.TableLayoutPanel tlpGrid;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.DataGridViewComboBoxColumn Species;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvWeight;
    }
}
