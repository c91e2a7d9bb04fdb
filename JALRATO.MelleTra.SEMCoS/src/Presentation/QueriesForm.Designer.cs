namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    partial class QueriesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueriesForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lstQueries = new System.Windows.Forms.ListBox();
            this.lblQueries = new System.Windows.Forms.Label();
            this.grdResults = new System.Windows.Forms.DataGridView();
            this.tlpQuery = new System.Windows.Forms.TableLayoutPanel();
            this.btnRun = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            this.tlpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(760, 480);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lstQueries);
            this.splitContainer1.Panel1.Controls.Add(this.lblQueries);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdResults);
            this.splitContainer1.Panel2.Controls.Add(this.tlpQuery);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 6, 6, 6);
            // 
            // lblQueries
            // 
            resources.ApplyResources(this.lblQueries, "lblQueries");
            this.lblQueries.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblQueries.Name = "lblQueries";
            this.lblQueries.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblQueries.Size = new System.Drawing.Size(224, 20);
            this.lblQueries.TabIndex = 0;
            // 
            // lstQueries
            // 
            this.lstQueries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstQueries.IntegralHeight = false;
            this.lstQueries.Name = "lstQueries";
            this.lstQueries.TabIndex = 1;
            this.lstQueries.SelectedIndexChanged += new System.EventHandler(this.lstQueries_SelectedIndexChanged);
            // 
            // tlpQuery
            // 
            // One row per parameter of the selected query (a caption and its input), then the Run
            // button; the rows are built when a query is selected.
            this.tlpQuery.AutoSize = true;
            this.tlpQuery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpQuery.ColumnCount = 2;
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpQuery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpQuery.Name = "tlpQuery";
            this.tlpQuery.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.tlpQuery.TabIndex = 2;
            // 
            // btnRun
            // 
            resources.ApplyResources(this.btnRun, "btnRun");
            this.btnRun.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(90, 25);
            this.btnRun.TabIndex = 3;
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // grdResults
            // 
            // The grid only shows the rows of a run; nothing is written back.
            this.grdResults.AllowUserToAddRows = false;
            this.grdResults.AllowUserToDeleteRows = false;
            this.grdResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResults.Name = "grdResults";
            this.grdResults.ReadOnly = true;
            this.grdResults.RowHeadersVisible = false;
            this.grdResults.TabIndex = 4;
            // 
            // QueriesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.splitContainer1);
            this.Name = "QueriesForm";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            this.tlpQuery.ResumeLayout(false);
            this.tlpQuery.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblQueries;
        private System.Windows.Forms.ListBox lstQueries;
        private System.Windows.Forms.TableLayoutPanel tlpQuery;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.DataGridView grdResults;
    }
}
