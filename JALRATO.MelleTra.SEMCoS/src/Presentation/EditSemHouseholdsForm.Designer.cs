namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    partial class EditSemHouseholdsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSemHouseholdsForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tlpChooser = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.cbRegions = new System.Windows.Forms.ComboBox();
            this.grdHouseholds = new System.Windows.Forms.DataGridView();
            this.householdEditCtrl = new HouseholdEditCtrl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tlpChooser.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHouseholds)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.tlpChooser);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.householdEditCtrl);
            this.splitContainer1.Panel2.Font = null;
            // 
            // tlpChooser
            // 
            this.tlpChooser.AccessibleDescription = null;
            this.tlpChooser.AccessibleName = null;
            resources.ApplyResources(this.tlpChooser, "tlpChooser");
            this.tlpChooser.BackgroundImage = null;
            this.tlpChooser.Controls.Add(this.toolStrip, 0, 0);
            this.tlpChooser.Controls.Add(this.cbRegions, 0, 1);
            this.tlpChooser.Controls.Add(this.grdHouseholds, 0, 2);
            this.tlpChooser.Font = null;
            this.tlpChooser.Name = "tlpChooser";
            // 
            // toolStrip
            // 
            this.toolStrip.AccessibleDescription = null;
            this.toolStrip.AccessibleName = null;
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackgroundImage = null;
            this.toolStrip.Font = null;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnNew,
            this.toolStripBtnSave,
            this.toolStripBtnUndo,
            this.toolStripBtnDelete});
            this.toolStrip.Name = "toolStrip";
            // 
            // toolStripBtnNew
            // 
            this.toolStripBtnNew.AccessibleDescription = null;
            this.toolStripBtnNew.AccessibleName = null;
            resources.ApplyResources(this.toolStripBtnNew, "toolStripBtnNew");
            this.toolStripBtnNew.BackgroundImage = null;
            this.toolStripBtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnNew.Name = "toolStripBtnNew";
            this.toolStripBtnNew.Click += new System.EventHandler(this.toolStripBtnNew_Click);
            // 
            // toolStripBtnSave
            // 
            this.toolStripBtnSave.AccessibleDescription = null;
            this.toolStripBtnSave.AccessibleName = null;
            resources.ApplyResources(this.toolStripBtnSave, "toolStripBtnSave");
            this.toolStripBtnSave.BackgroundImage = null;
            this.toolStripBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnSave.Name = "toolStripBtnSave";
            this.toolStripBtnSave.Click += new System.EventHandler(this.toolStripBtnSave_Click);
            // 
            // toolStripBtnUndo
            // 
            this.toolStripBtnUndo.AccessibleDescription = null;
            this.toolStripBtnUndo.AccessibleName = null;
            resources.ApplyResources(this.toolStripBtnUndo, "toolStripBtnUndo");
            this.toolStripBtnUndo.BackgroundImage = null;
            this.toolStripBtnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnUndo.Name = "toolStripBtnUndo";
            this.toolStripBtnUndo.Click += new System.EventHandler(this.toolStripBtnUndo_Click);
            // 
            // toolStripBtnDelete
            // 
            this.toolStripBtnDelete.AccessibleDescription = null;
            this.toolStripBtnDelete.AccessibleName = null;
            resources.ApplyResources(this.toolStripBtnDelete, "toolStripBtnDelete");
            this.toolStripBtnDelete.BackgroundImage = null;
            this.toolStripBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnDelete.Name = "toolStripBtnDelete";
            this.toolStripBtnDelete.Click += new System.EventHandler(this.toolStripBtnDelete_Click);
            // 
            // cbRegions
            // 
            this.cbRegions.AccessibleDescription = null;
            this.cbRegions.AccessibleName = null;
            resources.ApplyResources(this.cbRegions, "cbRegions");
            this.cbRegions.BackgroundImage = null;
            this.cbRegions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegions.Font = null;
            this.cbRegions.FormattingEnabled = true;
            this.cbRegions.Name = "cbRegions";
            this.cbRegions.SelectedIndexChanged += new System.EventHandler(this.cbRegions_SelectedIndexChanged);
            // 
            // grdHouseholds
            // 
            this.grdHouseholds.AccessibleDescription = null;
            this.grdHouseholds.AccessibleName = null;
            this.grdHouseholds.AllowUserToAddRows = false;
            this.grdHouseholds.AllowUserToDeleteRows = false;
            this.grdHouseholds.AllowUserToOrderColumns = true;
            this.grdHouseholds.AllowUserToResizeRows = false;
            resources.ApplyResources(this.grdHouseholds, "grdHouseholds");
            this.grdHouseholds.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.grdHouseholds.BackgroundImage = null;
            this.grdHouseholds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHouseholds.Font = null;
            this.grdHouseholds.GridColor = System.Drawing.SystemColors.Control;
            this.grdHouseholds.MultiSelect = false;
            this.grdHouseholds.Name = "grdHouseholds";
            this.grdHouseholds.RowHeadersVisible = false;
            this.grdHouseholds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHouseholds.ShowCellErrors = false;
            this.grdHouseholds.ShowCellToolTips = false;
            this.grdHouseholds.ShowEditingIcon = false;
            this.grdHouseholds.ShowRowErrors = false;
            this.grdHouseholds.VirtualMode = true;
            this.grdHouseholds.SelectionChanged += new System.EventHandler(this.grdHouseholds_SelectionChanged);
            // 
            // householdEditCtrl
            // 
            this.householdEditCtrl.AccessibleDescription = null;
            this.householdEditCtrl.AccessibleName = null;
            resources.ApplyResources(this.householdEditCtrl, "householdEditCtrl");
            this.householdEditCtrl.BackgroundImage = null;
            this.householdEditCtrl.CurrentHousehold = null;
            this.householdEditCtrl.Font = null;
            this.householdEditCtrl.Name = "householdEditCtrl";
            // 
            // EditSemHouseholdsForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Font = null;
            this.Icon = null;
            this.Name = "EditSemHouseholdsForm";
            this.ToolTipText = null;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditSemHouseholdsForm_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tlpChooser.ResumeLayout(false);
            this.tlpChooser.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHouseholds)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private HouseholdEditCtrl householdEditCtrl;
        private System.Windows.Forms.TableLayoutPanel tlpChooser;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripBtnNew;
        private System.Windows.Forms.ToolStripButton toolStripBtnSave;
        private System.Windows.Forms.ToolStripButton toolStripBtnUndo;
        private System.Windows.Forms.ToolStripButton toolStripBtnDelete;
        private System.Windows.Forms.ComboBox cbRegions;
        private System.Windows.Forms.DataGridView grdHouseholds;
    }
}
