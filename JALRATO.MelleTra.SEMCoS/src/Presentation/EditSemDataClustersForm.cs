/*
 * Dockable editor for the data clusters of one SemDataSource: a list box selects a cluster and the
 * DataClusterEditCtrl beside it edits that cluster. The constructor loads the cluster list through
 * SemDataClusterBll, and Load binds it to the list box. Selecting an item makes it currentCluster
 * and hooks its PropertyChanged, so the first edit switches the form into editing mode. Editing
 * mode locks the list and New and enables Save and Undo until a save succeeds or the changes are
 * undone. New, Save, Undo, Delete and closing the form all act on currentCluster through the
 * business layer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation.Controls;

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    /// <summary>
    /// Summary description for EditSemDataClusters
    /// </summary>
    public class EditSemDataClustersForm : DockContent
	{
	
		private System.ComponentModel.IContainer components;

        private TableLayoutPanel tlpChooser;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripBtnNew;
        private ToolStripButton toolStripBtnSave;
        private ToolStripButton toolStripBtnUndo;
        private ToolStripButton toolStripBtnDelete;
        private ListBox lstClusters;
        private DataClusterEditCtrl dataClusterEditCtrl;
        
        private SemDataSource semDataSource;
        private SemDataClusterBll semDataClusterBll;
        /// <summary>
        /// Shared with lstClusters as its data source, so adding, replacing or removing items here
        /// updates the list box.
        /// </summary>
        private BindingList<SemDataCluster> clusterList;
        /// <summary>
        /// Cluster shown in the editor; null until a list item is selected, and null again right
        /// after a delete.
        /// </summary>
        private SemDataCluster currentCluster;

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSemDataClustersForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.lstClusters = new System.Windows.Forms.ListBox();
            this.dataClusterEditCtrl = new JALRATO.MelleTra.SEMCoS.Presentation.DataClusterEditCtrl();
            this.tlpChooser = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.tlpChooser.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.dataClusterEditCtrl);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.toolStrip, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lstClusters, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnNew,
            this.toolStripBtnSave,
            this.toolStripBtnUndo,
            this.toolStripBtnDelete});
            this.toolStrip.Name = "toolStrip";
            // 
            // toolStripBtnNew
            // 
            resources.ApplyResources(this.toolStripBtnNew, "toolStripBtnNew");
            this.toolStripBtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnNew.Name = "toolStripBtnNew";
            this.toolStripBtnNew.Click += new System.EventHandler(this.toolStripBtnNew_Click);
            // 
            // toolStripBtnSave
            // 
            resources.ApplyResources(this.toolStripBtnSave, "toolStripBtnSave");
            this.toolStripBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnSave.Name = "toolStripBtnSave";
            this.toolStripBtnSave.Click += new System.EventHandler(this.toolStripBtnSave_Click);
            // 
            // toolStripBtnUndo
            // 
            resources.ApplyResources(this.toolStripBtnUndo, "toolStripBtnUndo");
            this.toolStripBtnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnUndo.Name = "toolStripBtnUndo";
            this.toolStripBtnUndo.Click += new System.EventHandler(this.toolStripBtnUndo_Click);
            // 
            // toolStripBtnDelete
            // 
            resources.ApplyResources(this.toolStripBtnDelete, "toolStripBtnDelete");
            this.toolStripBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnDelete.Name = "toolStripBtnDelete";
            this.toolStripBtnDelete.Click += new System.EventHandler(this.toolStripBtnDelete_Click);
            // 
            // lstClusters
            // 
            resources.ApplyResources(this.lstClusters, "lstClusters");
            this.lstClusters.FormattingEnabled = true;
            this.lstClusters.Name = "lstClusters";
            this.lstClusters.SelectedIndexChanged += new System.EventHandler(this.lstClusters_SelectedIndexChanged);
            // 
            // dataClusterEditCtrl
            // 
            resources.ApplyResources(this.dataClusterEditCtrl, "dataClusterEditCtrl");
            this.dataClusterEditCtrl.CurrentCluster = null;
            this.dataClusterEditCtrl.Name = "dataClusterEditCtrl";
            // 
            // tlpChooser
            // 
            resources.ApplyResources(this.tlpChooser, "tlpChooser");
            this.tlpChooser.Controls.Add(this.splitContainer1, 0, 0);
            this.tlpChooser.Name = "tlpChooser";
            // 
            // EditSemDataClustersForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpChooser);
            this.Name = "EditSemDataClustersForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditSemDataClustersForm_FormClosing);
            this.Load += new System.EventHandler(this.EditSemDataClustersForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tlpChooser.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion Windows Form Designer generated code

        public EditSemDataClustersForm(SemDataSource semDataSource)
        {
            this.semDataSource = semDataSource;

            this.semDataClusterBll = new SemDataClusterBll(semDataSource);
            this.clusterList = new BindingList<SemDataCluster>();

            // Loaded before the controls exist; binding to lstClusters waits until Load.
            this.semDataClusterBll.RetrieveAll(this.clusterList);

            InitializeComponent();
            // Copies the caption after InitializeComponent has applied resources, so the dock tab
            // shows the same text.
            this.TabText = this.Text;
        }

        private void EditSemDataClustersForm_Load(object sender, EventArgs e)
        {
            this.lstClusters.DataSource = this.clusterList;
            this.lstClusters.DisplayMember = "Name";

            // Starts outside editing mode; Delete is enabled only if the loaded list is non-empty.
            this.EnableChooserControls(false);

            dataClusterEditCtrl.Initialize(this.semDataSource);
        }

        private void EnableChooserControls(bool editingMode)
        {
            if (editingMode)
            {
                this.lstClusters.Enabled = false;
                this.toolStripBtnNew.Enabled = false;
                this.toolStripBtnSave.Enabled = true;
                this.toolStripBtnUndo.Enabled = true;
            }
            else
            {
                this.lstClusters.Enabled = true;
                this.toolStripBtnNew.Enabled = true;
                this.toolStripBtnSave.Enabled = false;
                this.toolStripBtnUndo.Enabled = false;
            }

            // Delete follows the item count regardless of mode, so it stays enabled while editing.
            if (this.lstClusters.Items.Count > 0)
            {
                this.toolStripBtnDelete.Enabled = true;
            }
            else
            {
                this.toolStripBtnDelete.Enabled = false;
            }

        }

        private void currentCluster_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the current cluster, such as typing in the editor, switches
            // to editing mode.
            if (this.currentCluster != null)
            {
                this.EnableChooserControls(true);
            }
        }

        private void toolStripBtnNew_Click(object sender, EventArgs e)
        {
            SemDataCluster semDataCluster = new SemDataCluster();

            semDataCluster.PropertyChanged += new PropertyChangedEventHandler(this.currentCluster_PropertyChanged);
            this.dataClusterEditCtrl.CurrentCluster = semDataCluster;
            this.clusterList.Add(semDataCluster);
            // Selecting the new last item raises SelectedIndexChanged, which makes it
            // currentCluster when its ID differs from the previous cluster's ID.
            this.lstClusters.SelectedIndex = this.lstClusters.Items.Count - 1;

            this.EnableChooserControls(true);
        }

        private void toolStripBtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private bool Save()
        {
            bool bOk = false;

            string strErrors;
            // Checks run in order and stop at the first failure: the editor's validation, then the
            // business-layer validation, then the save. Only when all three pass does the form
            // leave editing mode and return true.
            if (this.dataClusterEditCtrl.ValidateCurrentCluster() &&
                this.semDataClusterBll.Validate(this.currentCluster, out strErrors) &&
                this.semDataClusterBll.Save(this.currentCluster))
            {
                this.EnableChooserControls(false);
                bOk = true;
            }

            return bOk;
        }

        private void toolStripBtnUndo_Click(object sender, EventArgs e)
        {
            SemDataCluster newCluster = null; 
            
            DialogResult result = MessageBox.Show(this, Strings.EditSemDataClustersForm_Undo_Warning, 
                Strings.General_Warning, 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.No)
                return;

            // An unsaved new cluster has nothing to reload, so it is replaced by an empty one;
            // otherwise the stored version is fetched by ID.
            if (this.currentCluster.ObjectState == DataObjectState.Added)
                newCluster = new SemDataCluster();
            else
                newCluster = this.semDataClusterBll.Retrieve(this.currentCluster.ID);

            int index = this.clusterList.IndexOf(this.currentCluster);

            if (index >= 0)
            {
                // Replacing the item keeps its position in the list box. The fresh object gets the
                // PropertyChanged hook so later edits re-enter editing mode.
                this.clusterList[index] = newCluster;
                this.currentCluster = newCluster;
                this.currentCluster.PropertyChanged += new PropertyChangedEventHandler(this.currentCluster_PropertyChanged);
                this.dataClusterEditCtrl.CurrentCluster = this.currentCluster;

                this.EnableChooserControls(false);
            }
        }

        private void toolStripBtnDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this, Strings.EditSemDataClustersForm_Deletion_Warning, 
                                                  Strings.General_Warning, 
                                                  MessageBoxButtons.YesNo, 
                                                  MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.No)
                return;
            
            // The list entry is removed only after the business layer reports a successful delete.
            if (this.currentCluster != null && this.semDataClusterBll.Delete(this.currentCluster))
            {
                SemDataCluster deletedCluster = this.currentCluster;
                // Cleared first so the selection handler below treats whatever is selected next as
                // a new cluster.
                this.currentCluster = null;
                this.clusterList.Remove(deletedCluster);

                // If the removal left nothing selected, the last remaining item is chosen.
                if (this.lstClusters.SelectedIndex == -1 && this.lstClusters.Items.Count > 0)
                    this.lstClusters.SelectedIndex = this.lstClusters.Items.Count - 1;

                // Called directly so currentCluster and the editor pick up the item now selected;
                // with an empty list the handler finds no item and currentCluster stays null.
                this.lstClusters_SelectedIndexChanged(this, EventArgs.Empty);

                this.EnableChooserControls(false);

            }
        }

        private void lstClusters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a ValueMember, SelectedValue is the bound SemDataCluster itself; it is null
            // when nothing is selected.
            SemDataCluster semDataCluster = this.lstClusters.SelectedValue as SemDataCluster;

            if (semDataCluster != null)
            {
                // Reselecting a cluster with the same ID as currentCluster changes nothing.
                if (this.currentCluster == null || this.currentCluster.ID != semDataCluster.ID)
                {
                    this.currentCluster = semDataCluster;
                    this.dataClusterEditCtrl.CurrentCluster = semDataCluster;
                    this.currentCluster.PropertyChanged += new PropertyChangedEventHandler(this.currentCluster_PropertyChanged);
                }
            }
        }

        private void EditSemDataClustersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a current cluster whose state is not Unchanged triggers the prompt; answering
            // No closes the form without saving.
            if (this.currentCluster != null && this.currentCluster.ObjectState != DataObjectState.Unchanged)
            {
                if (MessageBox.Show(this, 
                    Strings.EditSemDataClustersForm_Not_Saved_Warning, 
                    Strings.General_Warning, 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A failed validation or save keeps the form open.
                    if (!Save())
                        e.Cancel = true;
                }
            }
        }

    }
}
