namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    partial class EditComRegionsForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditComRegionsForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvRegions = new System.Windows.Forms.TreeView();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.comRegionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddUpdate = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.lblNewRegion = new System.Windows.Forms.Label();
            this.cbRegionTypes = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblParentRegion = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cbRegions = new System.Windows.Forms.ComboBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comRegionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.errorProvider1.SetError(this.splitContainer1, resources.GetString("splitContainer1.Error"));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Font = null;
            this.errorProvider1.SetIconAlignment(this.splitContainer1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("splitContainer1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.splitContainer1, ((int)(resources.GetObject("splitContainer1.IconPadding"))));
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.tvRegions);
            this.errorProvider1.SetError(this.splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.Error"));
            this.splitContainer1.Panel1.Font = null;
            this.errorProvider1.SetIconAlignment(this.splitContainer1.Panel1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("splitContainer1.Panel1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.splitContainer1.Panel1, ((int)(resources.GetObject("splitContainer1.Panel1.IconPadding"))));
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.txtComments);
            this.splitContainer1.Panel2.Controls.Add(this.btnAddUpdate);
            this.splitContainer1.Panel2.Controls.Add(this.lblType);
            this.splitContainer1.Panel2.Controls.Add(this.lblNewRegion);
            this.splitContainer1.Panel2.Controls.Add(this.cbRegionTypes);
            this.splitContainer1.Panel2.Controls.Add(this.lblName);
            this.splitContainer1.Panel2.Controls.Add(this.txtCode);
            this.splitContainer1.Panel2.Controls.Add(this.lblParentRegion);
            this.splitContainer1.Panel2.Controls.Add(this.txtName);
            this.splitContainer1.Panel2.Controls.Add(this.cbRegions);
            this.splitContainer1.Panel2.Controls.Add(this.lblComments);
            this.splitContainer1.Panel2.Controls.Add(this.lblCode);
            this.errorProvider1.SetError(this.splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.Error"));
            this.splitContainer1.Panel2.Font = null;
            this.errorProvider1.SetIconAlignment(this.splitContainer1.Panel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("splitContainer1.Panel2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.splitContainer1.Panel2, ((int)(resources.GetObject("splitContainer1.Panel2.IconPadding"))));
            // 
            // tvRegions
            // 
            this.tvRegions.AccessibleDescription = null;
            this.tvRegions.AccessibleName = null;
            resources.ApplyResources(this.tvRegions, "tvRegions");
            this.tvRegions.BackgroundImage = null;
            this.errorProvider1.SetError(this.tvRegions, resources.GetString("tvRegions.Error"));
            this.tvRegions.Font = null;
            this.errorProvider1.SetIconAlignment(this.tvRegions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tvRegions.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.tvRegions, ((int)(resources.GetObject("tvRegions.IconPadding"))));
            this.tvRegions.Name = "tvRegions";
            this.tvRegions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRegions_AfterSelect);
            this.tvRegions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvRegions_MouseDown);
            // 
            // txtComments
            // 
            this.txtComments.AccessibleDescription = null;
            this.txtComments.AccessibleName = null;
            this.txtComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.comRegionBindingSource, "Comments", true));
            resources.ApplyResources(this.txtComments, "txtComments");
            this.txtComments.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtComments, resources.GetString("txtComments.Error"));
            this.txtComments.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtComments, ((int)(resources.GetObject("txtComments.IconPadding"))));
            this.txtComments.Name = "txtComments";
            // 
            // comRegionBindingSource
            // 
            this.comRegionBindingSource.DataSource = typeof(JALRATO.MelleTra.SEMCoS.Entities.ComRegion);
            // 
            // btnAddUpdate
            // 
            this.btnAddUpdate.AccessibleDescription = null;
            this.btnAddUpdate.AccessibleName = null;
            resources.ApplyResources(this.btnAddUpdate, "btnAddUpdate");
            this.btnAddUpdate.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnAddUpdate, resources.GetString("btnAddUpdate.Error"));
            this.btnAddUpdate.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnAddUpdate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnAddUpdate.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnAddUpdate, ((int)(resources.GetObject("btnAddUpdate.IconPadding"))));
            this.btnAddUpdate.Name = "btnAddUpdate";
            this.btnAddUpdate.UseVisualStyleBackColor = true;
            this.btnAddUpdate.Click += new System.EventHandler(this.btnAddUpdate_Click);
            // 
            // lblType
            // 
            this.lblType.AccessibleDescription = null;
            this.lblType.AccessibleName = null;
            resources.ApplyResources(this.lblType, "lblType");
            this.errorProvider1.SetError(this.lblType, resources.GetString("lblType.Error"));
            this.lblType.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblType, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblType.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblType, ((int)(resources.GetObject("lblType.IconPadding"))));
            this.lblType.Name = "lblType";
            // 
            // lblNewRegion
            // 
            this.lblNewRegion.AccessibleDescription = null;
            this.lblNewRegion.AccessibleName = null;
            resources.ApplyResources(this.lblNewRegion, "lblNewRegion");
            this.errorProvider1.SetError(this.lblNewRegion, resources.GetString("lblNewRegion.Error"));
            this.errorProvider1.SetIconAlignment(this.lblNewRegion, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblNewRegion.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblNewRegion, ((int)(resources.GetObject("lblNewRegion.IconPadding"))));
            this.lblNewRegion.Name = "lblNewRegion";
            // 
            // cbRegionTypes
            // 
            this.cbRegionTypes.AccessibleDescription = null;
            this.cbRegionTypes.AccessibleName = null;
            this.cbRegionTypes.BackgroundImage = null;
            // An empty choice goes back as Guid.Empty.
            this.cbRegionTypes.DataBindings.Add("SelectedValue", this.comRegionBindingSource, "RegionTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = System.Guid.Empty;
            this.cbRegionTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegionTypes.FormattingEnabled = true;
            resources.ApplyResources(this.cbRegionTypes, "cbRegionTypes");
            this.errorProvider1.SetError(this.cbRegionTypes, resources.GetString("cbRegionTypes.Error"));
            this.cbRegionTypes.Font = null;
            this.errorProvider1.SetIconAlignment(this.cbRegionTypes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbRegionTypes.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbRegionTypes, ((int)(resources.GetObject("cbRegionTypes.IconPadding"))));
            this.cbRegionTypes.Name = "cbRegionTypes";
            // 
            // lblName
            // 
            this.lblName.AccessibleDescription = null;
            this.lblName.AccessibleName = null;
            resources.ApplyResources(this.lblName, "lblName");
            this.errorProvider1.SetError(this.lblName, resources.GetString("lblName.Error"));
            this.lblName.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblName, ((int)(resources.GetObject("lblName.IconPadding"))));
            this.lblName.Name = "lblName";
            // 
            // txtCode
            // 
            this.txtCode.AccessibleDescription = null;
            this.txtCode.AccessibleName = null;
            this.txtCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.comRegionBindingSource, "Code", true));
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtCode, resources.GetString("txtCode.Error"));
            this.txtCode.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCode.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCode, ((int)(resources.GetObject("txtCode.IconPadding"))));
            this.txtCode.Name = "txtCode";
            // 
            // lblParentRegion
            // 
            this.lblParentRegion.AccessibleDescription = null;
            this.lblParentRegion.AccessibleName = null;
            resources.ApplyResources(this.lblParentRegion, "lblParentRegion");
            this.errorProvider1.SetError(this.lblParentRegion, resources.GetString("lblParentRegion.Error"));
            this.lblParentRegion.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblParentRegion, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblParentRegion.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblParentRegion, ((int)(resources.GetObject("lblParentRegion.IconPadding"))));
            this.lblParentRegion.Name = "lblParentRegion";
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = null;
            this.txtName.AccessibleName = null;
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.comRegionBindingSource, "Name", true));
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtName, resources.GetString("txtName.Error"));
            this.txtName.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtName, ((int)(resources.GetObject("txtName.IconPadding"))));
            this.txtName.Name = "txtName";
            // 
            // cbRegions
            // 
            this.cbRegions.AccessibleDescription = null;
            this.cbRegions.AccessibleName = null;
            this.cbRegions.BackgroundImage = null;
            // An empty choice goes back as Guid.Empty.
            this.cbRegions.DataBindings.Add("SelectedValue", this.comRegionBindingSource, "ParentRegionID", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null).DataSourceNullValue = System.Guid.Empty;
            this.cbRegions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegions.FormattingEnabled = true;
            resources.ApplyResources(this.cbRegions, "cbRegions");
            this.errorProvider1.SetError(this.cbRegions, resources.GetString("cbRegions.Error"));
            this.cbRegions.Font = null;
            this.errorProvider1.SetIconAlignment(this.cbRegions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbRegions.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.cbRegions, ((int)(resources.GetObject("cbRegions.IconPadding"))));
            this.cbRegions.Name = "cbRegions";
            this.cbRegions.SelectedIndexChanged += new System.EventHandler(this.cbRegions_SelectedIndexChanged);
            // 
            // lblComments
            // 
            this.lblComments.AccessibleDescription = null;
            this.lblComments.AccessibleName = null;
            resources.ApplyResources(this.lblComments, "lblComments");
            this.errorProvider1.SetError(this.lblComments, resources.GetString("lblComments.Error"));
            this.lblComments.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblComments, ((int)(resources.GetObject("lblComments.IconPadding"))));
            this.lblComments.Name = "lblComments";
            // 
            // lblCode
            // 
            this.lblCode.AccessibleDescription = null;
            this.lblCode.AccessibleName = null;
            resources.ApplyResources(this.lblCode, "lblCode");
            this.errorProvider1.SetError(this.lblCode, resources.GetString("lblCode.Error"));
            this.lblCode.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCode.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblCode, ((int)(resources.GetObject("lblCode.IconPadding"))));
            this.lblCode.Name = "lblCode";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // EditComRegionsForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Font = null;
            this.Icon = null;
            this.Name = "EditComRegionsForm";
            this.Load += new System.EventHandler(this.EditComRegionsForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comRegionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tvRegions;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbRegionTypes;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblParentRegion;
        private System.Windows.Forms.ComboBox cbRegions;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Label lblNewRegion;
        private System.Windows.Forms.Button btnAddUpdate;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.BindingSource comRegionBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
