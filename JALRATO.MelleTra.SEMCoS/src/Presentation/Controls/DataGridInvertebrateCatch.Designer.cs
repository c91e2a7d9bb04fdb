namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    partial class DataGridInvertebrateCatch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridInvertebrateCatch));
            // A grid whose new row adds one item only when typed into.
            this.dgvCatch = new NewRowDataGridView();
            this.Species = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Activity = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.InvNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Consumption = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Gift = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatch)).BeginInit();
            this.SuspendLayout();
            //
            // dgvCatch
            //
            this.dgvCatch.AccessibleDescription = null;
            this.dgvCatch.AccessibleName = null;
            this.dgvCatch.AllowUserToResizeColumns = false;
            resources.ApplyResources(this.dgvCatch, "dgvCatch");
            this.dgvCatch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCatch.BackgroundImage = null;
            this.dgvCatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Species,
            this.Activity,
            this.InvNumber,
            this.InvSize,
            this.InvWeight,
            this.Consumption,
            this.Gift,
            this.Sale});
            this.dgvCatch.Font = null;
            this.dgvCatch.Name = "dgvCatch";
            this.dgvCatch.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvCatch_DataError);
            //
            // Species
            //
            this.Species.CellTemplate = new LookupComboBoxCell();
            this.Species.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Species.FillWeight = 200F;
            resources.ApplyResources(this.Species, "Species");
            this.Species.Name = "Species";
            //
            // Activity
            //
            this.Activity.CellTemplate = new LookupComboBoxCell();
            this.Activity.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Activity.FillWeight = 200F;
            resources.ApplyResources(this.Activity, "Activity");
            this.Activity.Name = "Activity";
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
            resources.ApplyResources(this.InvWeight, "InvWeight");
            this.InvWeight.Name = "InvWeight";
            //
            // Consumption
            //
            this.Consumption.CellTemplate = new ValueCheckBoxCell();
            this.Consumption.FalseValue = 0;
            resources.ApplyResources(this.Consumption, "Consumption");
            this.Consumption.Name = "Consumption";
            this.Consumption.TrueValue = 1;
            //
            // Gift
            //
            this.Gift.CellTemplate = new ValueCheckBoxCell();
            this.Gift.FalseValue = 0;
            resources.ApplyResources(this.Gift, "Gift");
            this.Gift.Name = "Gift";
            this.Gift.TrueValue = 1;
            //
            // Sale
            //
            this.Sale.CellTemplate = new ValueCheckBoxCell();
            this.Sale.FalseValue = 0;
            resources.ApplyResources(this.Sale, "Sale");
            this.Sale.Name = "Sale";
            this.Sale.TrueValue = 1;
            //
            // DataGridInvertebrateCatch
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.dgvCatch);
            this.Font = null;
            this.Name = "DataGridInvertebrateCatch";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NewRowDataGridView dgvCatch;
        private System.Windows.Forms.DataGridViewComboBoxColumn Species;
        private System.Windows.Forms.DataGridViewComboBoxColumn Activity;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvWeight;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Consumption;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Gift;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sale;
    }
}
