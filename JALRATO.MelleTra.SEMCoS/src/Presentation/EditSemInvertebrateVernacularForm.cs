/*
 * A Windows Forms dialog that lists invertebrate vernacular records and lets the user add, change
 * and delete them through the business object passed to its constructor. On load the business
 * object fills a BindingList, and the list box is bound to it. Selecting an item copies its values
 * into the fields and enables Update and Delete. Add and Update check the name, copy the fields
 * onto an entity and call Save. The bound list changes only when Save or Delete reports success,
 * and a failed Update puts the old values back.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.ComponentModel;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Business;
#endregion

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    /// <summary>
    /// Edits the invertebrate vernacular categories held in categoryList, which the list box is
    /// bound to.
    /// </summary>
    public class EditSemInvertebrateVernacularForm : Form
    {
        #region Fields
        /// <summary>
        /// The list box's data source, so adding to or removing from it is what changes the visible
        /// list.
        /// </summary>
        private BindingList<SemInvertebrateVernacular> categoryList = new BindingList<SemInvertebrateVernacular>();
        /// <summary>
        /// Set only by the second constructor. Every load, create, save and delete this form does
        /// goes through it.
        /// </summary>
        private SemInvertebrateVernacularBll categoryBll;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCustomCode;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ListBox lstCategories;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Label lblAvgWeight;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtAverageWeight;
        private System.Windows.Forms.Label lblgPerPiece;
        private System.Windows.Forms.Label lblPercentageEdible;
        private JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox txtPercentageEdible;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the controls only and leaves categoryBll unset.
        /// </summary>
        public EditSemInvertebrateVernacularForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load, Add, Update and Delete all use the business object given here.
        /// </summary>
        public EditSemInvertebrateVernacularForm(SemInvertebrateVernacularBll categoryBll)
        {
            InitializeComponent();
            this.categoryBll = categoryBll;
        }
        #endregion

        #region Event Handlers
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                // The new entity comes from the business object and stays out of the list until it
                // is saved.
                SemInvertebrateVernacular category = categoryBll.New();
                category.Name = txtName.Text;
                category.GPerPiece = Convert.ToDouble(txtAverageWeight.Text);
                //The percent entered by the user is entered as a whole number which is 100 times greater then the actual value in the database.
                category.PercentEdible = Convert.ToDouble(txtPercentageEdible.Text)/100.0;
                category.Code = txtCode.Text;
                category.Comments = txtComments.Text;

                // On a failed Save the fields keep what was typed, so the user can correct it and
                // try again.
                if (categoryBll.Save(category))
                {
                    // The item goes into the bound list only after Save succeeds, and the list box
                    // then shows it.
                    categoryList.Add(category);
                    // Clear the selection before Reset so the new item's values are not loaded
                    // back into the fields.
                    lstCategories.SelectedIndex = -1;
                    Reset();
                }
            }
        }

        /// <summary>
        /// Called from Reset and on selection, so a name error does not outlive the values it was
        /// about.
        /// </summary>
        private void ResetError()
        {
            // txtName is the only control this form ever marks with an error.
            errorProvider1.SetError(txtName, "");
        }

        /// <summary>
        /// Empties every input and disables Update and Delete, because callers clear the selection
        /// first and no item is then being edited.
        /// </summary>
        private void Reset()
        {
            txtName.Text = "";
            // Null leaves the nullable boxes empty rather than showing 0.
            txtAverageWeight.Text = null;
            txtPercentageEdible.Text = null;
            txtCode.Text = "";
            txtComments.Text = "";
            btnDelete.Enabled = false;
            btnUpdate.Enabled = false;
            ResetError();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The selected item is the same object held in categoryList, so the edits below change
            // it in place rather than a copy.
            SemInvertebrateVernacular category = lstCategories.SelectedItem as SemInvertebrateVernacular;
            // With nothing selected the method does nothing, and no validation message appears
            // either.
            if (category != null && ValidateForm())
            {
                // The old values are kept first so a failed Save can undo the in-place edits.
                string oldName = category.Name;
                double oldWeight = category.GPerPiece;
                double oldPercent = category.PercentEdible;
                string oldCode = category.Code;
                string oldComments = category.Comments;
                category.Name = txtName.Text;
                category.GPerPiece = Convert.ToDouble(txtAverageWeight.Text);
                //The percent entered by the user is entered as a whole number which is 100 times greater then the actual value in the database.
                category.PercentEdible = Convert.ToDouble(txtPercentageEdible.Text) / 100.0;
                category.Code = txtCode.Text;
                category.Comments =  txtComments.Text;

                if (!categoryBll.Save(category))
                {
                    // Put the stored values back so the bound list keeps showing what is saved.
                    category.Name = oldName;
                    category.GPerPiece = oldWeight;
                    category.PercentEdible = oldPercent;
                    category.Code = oldCode;
                    category.Comments = oldComments;
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            SemInvertebrateVernacular category = lstCategories.SelectedItem as SemInvertebrateVernacular;
            if (category != null)
            {
                // Delete asks the business object first, and the list is left untouched on
                // failure.
                if (categoryBll.Delete(category))
                {
                    // The item leaves the bound list only when Delete reports success.
                    categoryList.Remove(category);
                    // Removing the item can leave another one selected, so the selection is
                    // cleared before the fields are emptied.
                    lstCategories.SelectedIndex = -1;
                    Reset();
                }
            }
        }

        private void EditCategoriesForm_Load(object sender, EventArgs e)
        {
            // With the parameterless constructor categoryBll is null, so nothing is bound.
            if (categoryBll != null)
            {
                // RetrieveAll fills categoryList itself, so it must run before the list is bound.
                categoryBll.RetrieveAll(categoryList);
                lstCategories.DataSource = categoryList;
                // Items show their Name, and ID serves as their value.
                lstCategories.DisplayMember = "Name";
                lstCategories.ValueMember = "ID";
                // Setting DataSource selects the first item, so clear the selection to open the
                // form with empty fields and Update and Delete disabled.
                lstCategories.SelectedIndex = -1;
                Reset();
            }
        }

        /// <summary>
        /// This also fires when the code sets SelectedIndex to -1. SelectedItem is then null and
        /// the fields are left as they are.
        /// </summary>
        private void lstCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            SemInvertebrateVernacular category = lstCategories.SelectedItem as SemInvertebrateVernacular;
            if (category != null)
            {
                txtName.Text = category.Name;
                // Text on these boxes holds a double? rather than a string, so the stored value is
                // assigned directly. A stored PercentEdible of 0.25 is shown as 25.
                txtAverageWeight.Text = category.GPerPiece;
                //The percent entered by the user is entered as a whole number which is 100 times greater then the actual value in the database.
                txtPercentageEdible.Text = category.PercentEdible * 100;
                txtCode.Text = category.Code;
                txtComments.Text = category.Comments;
                btnDelete.Enabled = true;
                btnUpdate.Enabled = true;
                ResetError();
            }
        }

        /// <summary>
        /// ControlBox is false in the designer, so this button is the form's own way to close.
        /// </summary>
        private void btnQuit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Validation
        /// <summary>
        /// Only the name is checked here. The numeric boxes carry their own limits: 0 to 100 for
        /// the percentage and 0 to 10000 for the weight.
        /// </summary>
        private bool ValidateForm()
        {
            // Further checks would go here, each setting isValid to false while the loop of icons
            // marks the fields.
            bool isValid = true;
            if (!ValidateName())
            {
                isValid = false;
            }
            if (!isValid)
            {
                // One summary message is shown on top of the error icon beside the field.
                MessageBox.Show(this, Strings.General_Error_Correct_Data, Strings.General_Validation_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return isValid;
        }

        /// <summary>
        /// Returns whether txtName is non-empty and sets or clears its error icon to match. It is
        /// used both by Add and Update and when focus leaves the box.
        /// </summary>
        private bool ValidateName()
        {

            bool isValid = true;
            // A name of spaces only is not empty and passes.
            if (txtName.Text == "")
            {
                errorProvider1.SetError(txtName, Strings.EditSemInvertebrateVernacularForm_Error_Invert_Name);
                isValid = false;
            }
            else
            {
                errorProvider1.SetError(txtName, "");
            }
            return isValid;
        }

        /// <summary>
        /// e.Cancel is never set, so focus may leave an empty name. This only shows the error icon.
        /// </summary>
        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            ValidateName();
        }
        #endregion
        #region Bulid Form
        /// <summary>
        /// The container holds errorProvider1, the only component created with it here. The base
        /// call then disposes the form's controls.
        /// </summary>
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
        /// Builds every control from the form's resources, wires each event handler, and sets the
        /// numeric boxes' ranges to 0–100 and 0–10000 with 0 as their starting value. When a
        /// business object is supplied, Reset on Load empties those boxes again.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JALRATO.MelleTra.SEMCoS.Presentation.EditSemInvertebrateVernacularForm));
            this.lblName = new System.Windows.Forms.Label();
            this.lblCustomCode = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lstCategories = new System.Windows.Forms.ListBox();
            this.btnQuit = new System.Windows.Forms.Button();
            this.lblAvgWeight = new System.Windows.Forms.Label();
            this.lblgPerPiece = new System.Windows.Forms.Label();
            this.lblPercentageEdible = new System.Windows.Forms.Label();
            this.lblPercent = new System.Windows.Forms.Label();
            this.txtPercentageEdible = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.txtAverageWeight = new JALRATO.MelleTra.ToolBox.Controls.NullableDoubleTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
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
            // lblCustomCode
            // 
            this.lblCustomCode.AccessibleDescription = null;
            this.lblCustomCode.AccessibleName = null;
            resources.ApplyResources(this.lblCustomCode, "lblCustomCode");
            this.errorProvider1.SetError(this.lblCustomCode, resources.GetString("lblCustomCode.Error"));
            this.lblCustomCode.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblCustomCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblCustomCode.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblCustomCode, ((int)(resources.GetObject("lblCustomCode.IconPadding"))));
            this.lblCustomCode.Name = "lblCustomCode";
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
            // txtName
            // 
            this.txtName.AccessibleDescription = null;
            this.txtName.AccessibleName = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtName, resources.GetString("txtName.Error"));
            this.txtName.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtName, ((int)(resources.GetObject("txtName.IconPadding"))));
            this.txtName.Name = "txtName";
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // txtCode
            // 
            this.txtCode.AccessibleDescription = null;
            this.txtCode.AccessibleName = null;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtCode, resources.GetString("txtCode.Error"));
            this.txtCode.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtCode.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtCode, ((int)(resources.GetObject("txtCode.IconPadding"))));
            this.txtCode.Name = "txtCode";
            // 
            // txtComments
            // 
            this.txtComments.AccessibleDescription = null;
            this.txtComments.AccessibleName = null;
            resources.ApplyResources(this.txtComments, "txtComments");
            this.txtComments.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtComments, resources.GetString("txtComments.Error"));
            this.txtComments.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtComments, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtComments.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtComments, ((int)(resources.GetObject("txtComments.IconPadding"))));
            this.txtComments.Name = "txtComments";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleDescription = null;
            this.btnAdd.AccessibleName = null;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnAdd, resources.GetString("btnAdd.Error"));
            this.btnAdd.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnAdd.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnAdd, ((int)(resources.GetObject("btnAdd.IconPadding"))));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleDescription = null;
            this.btnUpdate.AccessibleName = null;
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnUpdate, resources.GetString("btnUpdate.Error"));
            this.btnUpdate.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnUpdate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnUpdate.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnUpdate, ((int)(resources.GetObject("btnUpdate.IconPadding"))));
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = null;
            this.btnDelete.AccessibleName = null;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnDelete, resources.GetString("btnDelete.Error"));
            this.btnDelete.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnDelete.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnDelete, ((int)(resources.GetObject("btnDelete.IconPadding"))));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lstCategories
            // 
            this.lstCategories.AccessibleDescription = null;
            this.lstCategories.AccessibleName = null;
            resources.ApplyResources(this.lstCategories, "lstCategories");
            this.lstCategories.BackgroundImage = null;
            this.errorProvider1.SetError(this.lstCategories, resources.GetString("lstCategories.Error"));
            this.lstCategories.Font = null;
            this.lstCategories.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.lstCategories, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lstCategories.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lstCategories, ((int)(resources.GetObject("lstCategories.IconPadding"))));
            this.lstCategories.Name = "lstCategories";
            this.lstCategories.SelectedIndexChanged += new System.EventHandler(this.lstCategories_SelectedIndexChanged);
            // 
            // btnQuit
            // 
            this.btnQuit.AccessibleDescription = null;
            this.btnQuit.AccessibleName = null;
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.BackgroundImage = null;
            this.errorProvider1.SetError(this.btnQuit, resources.GetString("btnQuit.Error"));
            this.btnQuit.Font = null;
            this.errorProvider1.SetIconAlignment(this.btnQuit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnQuit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.btnQuit, ((int)(resources.GetObject("btnQuit.IconPadding"))));
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // lblAvgWeight
            // 
            this.lblAvgWeight.AccessibleDescription = null;
            this.lblAvgWeight.AccessibleName = null;
            resources.ApplyResources(this.lblAvgWeight, "lblAvgWeight");
            this.errorProvider1.SetError(this.lblAvgWeight, resources.GetString("lblAvgWeight.Error"));
            this.lblAvgWeight.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblAvgWeight, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblAvgWeight.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblAvgWeight, ((int)(resources.GetObject("lblAvgWeight.IconPadding"))));
            this.lblAvgWeight.Name = "lblAvgWeight";
            // 
            // lblgPerPiece
            // 
            this.lblgPerPiece.AccessibleDescription = null;
            this.lblgPerPiece.AccessibleName = null;
            resources.ApplyResources(this.lblgPerPiece, "lblgPerPiece");
            this.errorProvider1.SetError(this.lblgPerPiece, resources.GetString("lblgPerPiece.Error"));
            this.lblgPerPiece.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblgPerPiece, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblgPerPiece.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblgPerPiece, ((int)(resources.GetObject("lblgPerPiece.IconPadding"))));
            this.lblgPerPiece.Name = "lblgPerPiece";
            // 
            // lblPercentageEdible
            // 
            this.lblPercentageEdible.AccessibleDescription = null;
            this.lblPercentageEdible.AccessibleName = null;
            resources.ApplyResources(this.lblPercentageEdible, "lblPercentageEdible");
            this.errorProvider1.SetError(this.lblPercentageEdible, resources.GetString("lblPercentageEdible.Error"));
            this.lblPercentageEdible.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblPercentageEdible, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPercentageEdible.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPercentageEdible, ((int)(resources.GetObject("lblPercentageEdible.IconPadding"))));
            this.lblPercentageEdible.Name = "lblPercentageEdible";
            // 
            // lblPercent
            // 
            this.lblPercent.AccessibleDescription = null;
            this.lblPercent.AccessibleName = null;
            resources.ApplyResources(this.lblPercent, "lblPercent");
            this.errorProvider1.SetError(this.lblPercent, resources.GetString("lblPercent.Error"));
            this.lblPercent.Font = null;
            this.errorProvider1.SetIconAlignment(this.lblPercent, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblPercent.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.lblPercent, ((int)(resources.GetObject("lblPercent.IconPadding"))));
            this.lblPercent.Name = "lblPercent";
            // 
            // txtPercentageEdible
            // 
            this.txtPercentageEdible.AccessibleDescription = null;
            this.txtPercentageEdible.AccessibleName = null;
            resources.ApplyResources(this.txtPercentageEdible, "txtPercentageEdible");
            this.txtPercentageEdible.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtPercentageEdible, resources.GetString("txtPercentageEdible.Error"));
            this.txtPercentageEdible.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtPercentageEdible, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtPercentageEdible.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtPercentageEdible, ((int)(resources.GetObject("txtPercentageEdible.IconPadding"))));
            this.txtPercentageEdible.Maximum = 100D;
            this.txtPercentageEdible.Minimum = 0D;
            this.txtPercentageEdible.Name = "txtPercentageEdible";
            this.txtPercentageEdible.RegexMask = null;
            this.txtPercentageEdible.Text = ((System.Nullable<double>)(0D));
            // 
            // txtAverageWeight
            // 
            this.txtAverageWeight.AccessibleDescription = null;
            this.txtAverageWeight.AccessibleName = null;
            resources.ApplyResources(this.txtAverageWeight, "txtAverageWeight");
            this.txtAverageWeight.BackgroundImage = null;
            this.errorProvider1.SetError(this.txtAverageWeight, resources.GetString("txtAverageWeight.Error"));
            this.txtAverageWeight.Font = null;
            this.errorProvider1.SetIconAlignment(this.txtAverageWeight, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtAverageWeight.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.txtAverageWeight, ((int)(resources.GetObject("txtAverageWeight.IconPadding"))));
            this.txtAverageWeight.Maximum = 10000D;
            this.txtAverageWeight.Minimum = 0D;
            this.txtAverageWeight.Name = "txtAverageWeight";
            this.txtAverageWeight.RegexMask = null;
            this.txtAverageWeight.Text = ((System.Nullable<double>)(0D));
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // EditSemInvertebrateVernacularForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.txtPercentageEdible);
            this.Controls.Add(this.lblPercentageEdible);
            this.Controls.Add(this.lblgPerPiece);
            this.Controls.Add(this.txtAverageWeight);
            this.Controls.Add(this.lblAvgWeight);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.lstCategories);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.lblCustomCode);
            this.Controls.Add(this.lblName);
            this.Font = null;
            this.Icon = null;
            this.Name = "EditSemInvertebrateVernacularForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.EditCategoriesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
