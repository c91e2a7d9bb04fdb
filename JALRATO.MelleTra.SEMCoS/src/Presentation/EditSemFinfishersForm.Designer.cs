namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    partial class EditSemFinfishersForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSemFinfishersForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tlpChooser = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.cbRegions = new System.Windows.Forms.ComboBox();
            this.grdFinfishers = new System.Windows.Forms.DataGridView();
            this.finfisherEditCtrl = new FinfisherEditCtrl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tlpChooser.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFinfishers)).BeginInit();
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
            this.splitContainer1.Panel2.Controls.Add(this.finfisherEditCtrl);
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
            this.tlpChooser.Controls.Add(this.grdFinfishers, 0, 2);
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
            // grdFinfishers
            // 
            this.grdFinfishers.AccessibleDescription = null;
            this.grdFinfishers.AccessibleName = null;
            this.grdFinfishers.AllowUserToAddRows = false;
            this.grdFinfishers.AllowUserToDeleteRows = false;
            this.grdFinfishers.AllowUserToOrderColumns = true;
            this.grdFinfishers.AllowUserToResizeRows = false;
            resources.ApplyResources(this.grdFinfishers, "grdFinfishers");
            this.grdFinfishers.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.grdFinfishers.BackgroundImage = null;
            this.grdFinfishers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFinfishers.Font = null;
            this.grdFinfishers.GridColor = System.Drawing.SystemColors.Control;
            this.grdFinfishers.MultiSelect = false;
            this.grdFinfishers.Name = "grdFinfishers";
            this.grdFinfishers.RowHeadersVisible = false;
            this.grdFinfishers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFinfishers.ShowCellErrors = false;
            this.grdFinfishers.ShowCellToolTips = false;
            this.grdFinfishers.ShowEditingIcon = false;
            this.grdFinfishers.ShowRowErrors = false;
            this.grdFinfishers.VirtualMode = true;
            this.grdFinfishers.SelectionChanged += new System.EventHandler(this.grdFinfishers_SelectionChanged);
            // 
            // finfisherEditCtrl
            // 
            this.finfisherEditCtrl.AccessibleDescription = null;
            this.finfisherEditCtrl.AccessibleName = null;
            resources.ApplyResources(this.finfisherEditCtrl, "finfisherEditCtrl");
            this.finfisherEditCtrl.BackgroundImage = null;
            this.finfisherEditCtrl.CurrentFisher = null;
            this.finfisherEditCtrl.Font = null;
            this.finfisherEditCtrl.Name = "finfisherEditCtrl";
            // 
            // EditSemFinfishersForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Font = null;
            this.Icon = null;
            this.Name = "EditSemFinfishersForm";
            this.ToolTipText = null;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditSemFinfishersForm_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tlpChooser.ResumeLayout(false);
            this.tlpChooser.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFinfishers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private FinfisherEditCtrl finfisherEditCtrl;
        private System.Windows.Forms.TableLayoutPanel tlpChooser;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripBtnNew;
        private System.Windows.Forms.ToolStripButton toolStripBtnSave;
        private System.Windows.Forms.ToolStripButton toolStripBtnUndo;
        private System.Windows.Forms.ToolStripButton toolStripBtnDelete;
        private System.Windows.Forms.ComboBox cbRegions;
        private System.Windows.Forms.DataGridView grdFinfishers;
    }
}
