/*
 * Edits one ComRegion. The constructor fixes the layout from hasParent. Load fills two combos
 * bound to Guid IDs and copies the text fields in. OK validates, writes the controls back, sets
 * the level from the parent found in the loaded region list, and saves. SelectID and SelectedID
 * turn a combo's selection into a Guid and back, with Guid.Empty for no selection. The same region
 * list feeds the parent choices, the loop check in IsValidParent and the level lookup, so all
 * three see only what Load retrieved.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
#endregion

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    /// <summary>
    /// Properties of one region, opened by ComRegionController from the navigation tree: name,
    /// code, region type, comments and, when hasParent is true, the parent region. The controls
    /// are filled from the region on Load and written back to it only when OK passes validation,
    /// so Cancel leaves the region as it was. OK saves through ComRegionBll and closes with
    /// DialogResult.OK; a failed save leaves the dialog open.
    /// </summary>
    public class EditComRegionForm : Form
    {
        #region Fields
        /// <summary>
        /// Vertical distance between two rows of the form; the rows below the parent row move up
        /// by this much when the parent row is hidden.
        /// </summary>
        private const int RowHeight = 27;

        /// <summary>
        /// Edited in place by btnOK_Click and then saved; Load only reads it.
        /// </summary>
        private ComRegion region;
        private SemDataSource semDataSource;
        /// <summary>
        /// Set once by the constructor. It also decides whether the parent list is loaded,
        /// validated and written.
        /// </summary>
        private bool hasParent;
        /// <summary>
        /// Stays empty when hasParent is false, so FindRegion then finds no parent and the level
        /// comes out as 1.
        /// </summary>
        private BindingList<ComRegion> regionList = new BindingList<ComRegion>();
        private BindingList<ComRegionType> regionTypeList = new BindingList<ComRegionType>();
        private System.Windows.Forms.Label lblParentRegion;
        private System.Windows.Forms.ComboBox cbRegions;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbRegionTypes;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        /// <summary>
        /// hasParent shows the parent region row (false for a new top region). The parent
        /// combo starts on the region's ParentRegionID; left empty, the region has no parent.
        /// </summary>
        public EditComRegionForm(ComRegion region, SemDataSource semDataSource, bool hasParent)
        {
            InitializeComponent();
            this.region = region;
            this.semDataSource = semDataSource;
            this.hasParent = hasParent;

            // Every control below the parent combo moves up one row, and the client height shrinks
            // by the same amount. For example, the OK button goes from 194 to 167 and the height
            // from 229 to 202.
            if (!hasParent)
            {
                lblParentRegion.Visible = false;
                cbRegions.Visible = false;
                foreach (Control control in Controls)
                {
                    if (control.Top > cbRegions.Bottom)
                    {
                        control.Top -= RowHeight;
                    }
                }
                ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height - RowHeight);
            }
        }
        #endregion

        #region Event Handlers
        private void EditComRegionForm_Load(object sender, EventArgs e)
        {
            // The selection is set only after DataSource, DisplayMember and ValueMember, because
            // SelectedValue is matched against the ValueMember of the bound items.
            ComRegionTypeDal.RetrieveAll(semDataSource.SourceName, regionTypeList);
            cbRegionTypes.DataSource = regionTypeList;
            cbRegionTypes.DisplayMember = "Name";
            cbRegionTypes.ValueMember = "ID";
            SelectID(cbRegionTypes, region.RegionTypeID);

            if (hasParent)
            {
                // Whatever RetrieveAll returns becomes both the parent choices and the set that
                // IsValidParent and FindRegion search. A choice that would create a loop is
                // refused by validation, not left out of the list.
                new ComRegionBll(semDataSource).RetrieveAll(regionList);
                cbRegions.DataSource = regionList;
                cbRegions.DisplayMember = "Name";
                cbRegions.ValueMember = "ID";
                SelectID(cbRegions, region.ParentRegionID);
            }

            txtName.Text = region.Name;
            txtCode.Text = region.Code;
            txtComments.Text = region.Comments;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                region.Name = txtName.Text;
                region.Code = txtCode.Text;
                region.Comments = txtComments.Text;
                // ValidateForm has already refused an empty type, so this is never Guid.Empty
                // here.
                region.RegionTypeID = SelectedID(cbRegionTypes);
                if (hasParent)
                {
                    // Guid.Empty when no parent is chosen, which makes this a top region.
                    region.ParentRegionID = SelectedID(cbRegions);
                }
                // One below the parent, 1 for a top region, as EditComRegionsForm sets it.
                ComRegion parentRegion = FindRegion(region.ParentRegionID);
                // A parent at Level 2 gives 3. No parent, a parent not in regionList, or hasParent
                // false (empty list) gives 1.
                region.Level = (parentRegion != null) ? parentRegion.Level + 1 : 1;

                // When the save fails, the region keeps the values just written while the dialog
                // stays open.
                if (new ComRegionBll(semDataSource).Save(region))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Guid.Empty leaves the combo empty. A bound combo goes back to its first item the first
        /// time SelectedIndex is set to -1 from another item, so -1 is set twice.
        /// </summary>
        private static void SelectID(ComboBox combo, Guid id)
        {
            combo.SelectedIndex = -1;
            combo.SelectedIndex = -1;
            if (id != Guid.Empty)
            {
                combo.SelectedValue = id;
            }
        }

        /// <summary>
        /// The ID of the combo's item, Guid.Empty when none is selected.
        /// </summary>
        private static Guid SelectedID(ComboBox combo)
        {
            // With no selection SelectedValue is not a Guid, so the result is Guid.Empty.
            return (combo.SelectedValue is Guid) ? (Guid)combo.SelectedValue : Guid.Empty;
        }

        /// <summary>
        /// Linear search of the loaded list. It returns null for Guid.Empty or for any ID that was
        /// not loaded.
        /// </summary>
        private ComRegion FindRegion(Guid id)
        {
            foreach (ComRegion listed in regionList)
            {
                if (listed.ID == id)
                {
                    return listed;
                }
            }
            return null;
        }
        #endregion

        #region Validation
        private bool ValidateForm()
        {
            bool isValid = true;

            // Every check runs even after a failure, so all errors show at once. An empty error
            // string clears the icon left by an earlier attempt.
            if (txtName.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtName, Strings.EditComRegionForm_Error_Region_Name);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(txtName, "");
            }

            if (SelectedID(cbRegionTypes) == Guid.Empty)
            {
                errorProvider1.SetError(cbRegionTypes, Strings.EditComRegionForm_Error_No_Region_Type);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(cbRegionTypes, "");
            }

            // With hasParent false the parent check is skipped and any old icon on the parent
            // combo is cleared.
            if (hasParent && !IsValidParent(SelectedID(cbRegions)))
            {
                errorProvider1.SetError(cbRegions, Strings.EditComRegionForm_Error_Bad_Parent_Region);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(cbRegions, "");
            }

            if (isValid == false)
            {
                MessageBox.Show(this, Strings.General_Error_Correct_Data, Strings.General_Validation_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return isValid;
        }

        /// <summary>
        /// A parent is valid unless it is the region itself or one of the regions below it:
        /// walking up the parent chain from the chosen parent must not reach the region. No
        /// parent (Guid.Empty) is valid. Visited regions stop the walk on a loop.
        /// </summary>
        private bool IsValidParent(Guid parentID)
        {
            // Example: editing A while B's parent is A. Choosing B starts the walk at B, records
            // B, moves to B's parent A, and the next pass returns false. Choosing a top region C
            // goes from C to Guid.Empty and returns true.
            List<Guid> visited = new List<Guid>();
            Guid id = parentID;
            while (id != Guid.Empty && !visited.Contains(id))
            {
                if (id == region.ID)
                {
                    return false;
                }
                visited.Add(id);
                ComRegion parentRegion = FindRegion(id);
                // A parent missing from regionList ends the walk as if the top had been reached.
                id = (parentRegion != null) ? parentRegion.ParentRegionID : Guid.Empty;
            }
            return true;
        }
        #endregion

        #region Build Form
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows sit 27 apart (12, 39, 66, 93, 120), matching RowHeight. The constructor's shift
        /// when the parent row is hidden only lines up while that spacing holds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblParentRegion = new System.Windows.Forms.Label();
            this.cbRegions = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbRegionTypes = new System.Windows.Forms.ComboBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblParentRegion
            // 
            this.lblParentRegion.AutoSize = true;
            this.lblParentRegion.Location = new System.Drawing.Point(12, 15);
            this.lblParentRegion.Name = "lblParentRegion";
            this.lblParentRegion.TabIndex = 0;
            this.lblParentRegion.Text = "Parent region";
            // 
            // cbRegions
            // 
            this.cbRegions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegions.FormattingEnabled = true;
            this.cbRegions.Location = new System.Drawing.Point(120, 12);
            this.cbRegions.Name = "cbRegions";
            this.cbRegions.Size = new System.Drawing.Size(270, 21);
            this.cbRegions.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 42);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 39);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(270, 20);
            this.txtName.TabIndex = 3;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 69);
            this.lblCode.Name = "lblCode";
            this.lblCode.TabIndex = 4;
            this.lblCode.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(120, 66);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(120, 20);
            this.txtCode.TabIndex = 5;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 96);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 6;
            this.lblType.Text = "Region type";
            // 
            // cbRegionTypes
            // 
            this.cbRegionTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegionTypes.FormattingEnabled = true;
            this.cbRegionTypes.Location = new System.Drawing.Point(120, 93);
            this.cbRegionTypes.Name = "cbRegionTypes";
            this.cbRegionTypes.Size = new System.Drawing.Size(180, 21);
            this.cbRegionTypes.TabIndex = 7;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(12, 123);
            this.lblComments.Name = "lblComments";
            this.lblComments.TabIndex = 8;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(120, 120);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(270, 60);
            this.txtComments.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(234, 194);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(315, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // EditComRegionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Text comes before ClientSize, so the caption takes none of the client area.
            this.Text = "Region Properties";
            this.ClientSize = new System.Drawing.Size(420, 229);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.cbRegionTypes);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbRegions);
            this.Controls.Add(this.lblParentRegion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditComRegionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.EditComRegionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
