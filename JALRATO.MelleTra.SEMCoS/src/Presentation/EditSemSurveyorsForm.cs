/*
 * Works on two bound lists that are filled once on Load: the countries feed the combo and the
 * surveyors feed the list box. Selecting a surveyor copies its person into the entry fields and
 * enables Update and Delete. Reset clears the fields and disables both buttons, so those two
 * buttons act only on a selected item. Add and Update both pass ValidateForm, then SetPerson
 * copies the fields into a person before the business object saves it. The bound list is changed
 * only after Save or Delete returns true.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.ComponentModel;

using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Plugin;
#endregion

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    /// <summary>
    /// Edits the surveyors held in surveyorList, which the list box is bound to: the person of
    /// each surveyor (first and last name, country, telephone, e-mails, code and comments).
    /// Deleting goes through SemSurveyorBll, which also drops the row from the shared DataSet;
    /// the callers re-read the DataSet's surveyors after the form closes, which brings in the
    /// added and renamed ones.
    /// </summary>
    public class EditSemSurveyorsForm : Form
    {
        #region Fields
        /// <summary>
        /// Bound to lstSurveyors in Load; being a BindingList, an Add or Remove here shows in the
        /// list box without rebinding.
        /// </summary>
        private BindingList<SemSurveyor> surveyorList = new BindingList<SemSurveyor>();
        /// <summary>
        /// Filled once in Load and bound to cbCountries, whose ValueMember ID is the Guid that
        /// SetPerson reads back.
        /// </summary>
        private BindingList<ComCountry> countryList = new BindingList<ComCountry>();
        private SemSurveyorBll surveyorBll;
        private ComCountryBll countryBll;
        private System.Windows.Forms.ListBox lstSurveyors;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cbCountries;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label lblEmail1;
        private System.Windows.Forms.TextBox txtEmail1;
        private System.Windows.Forms.Label lblEmail2;
        private System.Windows.Forms.TextBox txtEmail2;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        /// <summary>
        /// Both business objects share the data source passed in; nothing is read until Load, so
        /// both lists stay empty until the form is shown.
        /// </summary>
        public EditSemSurveyorsForm(SemDataSource semDataSource)
        {
            InitializeComponent();
            this.surveyorBll = new SemSurveyorBll(semDataSource);
            this.countryBll = new ComCountryBll(semDataSource);
        }
        #endregion

        #region Event Handlers
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Validation runs before a surveyor is created, so a rejected entry creates no object.
            if (ValidateForm())
            {
                SemSurveyor surveyor = surveyorBll.New();
                // The new surveyor's person gets the entered values before Save, so the saved
                // record already carries them.
                SetPerson(surveyor.Person);

                if (surveyorBll.Save(surveyor))
                {
                    // The surveyor goes into the bound list only after Save succeeds.
                    surveyorList.Add(surveyor);
                    // Clear the selection before Reset so the new surveyor is not loaded back
                    // into the fields.
                    lstSurveyors.SelectedIndex = -1;
                    Reset();
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when SelectedIndex is -1, which is the state Reset leaves after
            // Add and Delete.
            SemSurveyor surveyor = lstSurveyors.SelectedItem as SemSurveyor;
            if (surveyor != null && ValidateForm())
            {
                // Each change to the person raises "Person" on the surveyor, which marks it
                // Modified and lets the list box show the new name.
                SetPerson(surveyor.Person);

                // The same item stays selected, so the fields keep showing the values just saved.
                surveyorBll.Save(surveyor);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            SemSurveyor surveyor = lstSurveyors.SelectedItem as SemSurveyor;
            if (surveyor != null)
            {
                if (surveyorBll.Delete(surveyor))
                {
                    // The surveyor leaves the bound list only when Delete reports success.
                    surveyorList.Remove(surveyor);
                    // Removing the item can move the selection to a neighbour, which would fire
                    // SelectedIndexChanged and fill the fields; clearing it first lets Reset leave
                    // them empty.
                    lstSurveyors.SelectedIndex = -1;
                    Reset();
                }
            }
        }

        private void EditSemSurveyorsForm_Load(object sender, EventArgs e)
        {
            // Countries are bound before surveyors. Binding the surveyors selects the first one,
            // and its handler sets cbCountries.SelectedValue, which needs the combo's items
            // already in place.
            countryBll.RetrieveAll(countryList);
            cbCountries.DataSource = countryList;
            cbCountries.DisplayMember = "Name";
            cbCountries.ValueMember = "ID";

            surveyorBll.RetrieveAll(surveyorList);
            lstSurveyors.DataSource = surveyorList;
            lstSurveyors.DisplayMember = "Name";
            lstSurveyors.ValueMember = "ID";
            // Binding has already loaded the first surveyor through SelectedIndexChanged; clearing
            // the selection and calling Reset starts the form with empty fields and Update and
            // Delete disabled.
            lstSurveyors.SelectedIndex = -1;
            Reset();
        }

        private void lstSurveyors_SelectedIndexChanged(object sender, EventArgs e)
        {
            SemSurveyor surveyor = lstSurveyors.SelectedItem as SemSurveyor;
            // With no selection the handler leaves the fields untouched, so clearing them is left
            // to Reset.
            if (surveyor != null)
            {
                ComPerson person = surveyor.Person;
                txtFirstName.Text = person.FirstName;
                txtLastName.Text = person.LastName;
                // Guid.Empty means no country, which leaves the combo empty.
                ClearCountry();
                if (person.Country != Guid.Empty)
                {
                    cbCountries.SelectedValue = person.Country;
                }
                txtTel.Text = person.Tel;
                txtEmail1.Text = person.Email1;
                txtEmail2.Text = person.Email2;
                txtCode.Text = person.Code;
                txtComments.Text = person.Comments;
                btnDelete.Enabled = true;
                btnUpdate.Enabled = true;
                // Clears a name error left by a failed Add or Update on the previous entry.
                ResetError();
            }
        }

        private void btnQuit_Click(object sender, System.EventArgs e)
        {
            // ControlBox is false, so the form has no caption close box and this button closes it.
            this.Close();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Copies the entry controls into the person. No country selected gives Guid.Empty.
        /// </summary>
        private void SetPerson(ComPerson person)
        {
            person.FirstName = txtFirstName.Text;
            person.LastName = txtLastName.Text;
            // The type test guards the unboxing, because SelectedValue is not a Guid while no
            // country is selected.
            person.Country = (cbCountries.SelectedValue is Guid) ? (Guid)cbCountries.SelectedValue : Guid.Empty;
            person.Tel = txtTel.Text;
            person.Email1 = txtEmail1.Text;
            person.Email2 = txtEmail2.Text;
            person.Code = txtCode.Text;
            person.Comments = txtComments.Text;
        }

        /// <summary>
        /// A bound combo goes back to its first item the first time SelectedIndex is set to -1
        /// from another item, so -1 is set twice.
        /// </summary>
        private void ClearCountry()
        {
            cbCountries.SelectedIndex = -1;
            cbCountries.SelectedIndex = -1;
        }

        private void ResetError()
        {
            // The name is the only thing this form ever marks with an error.
            errorProvider1.SetError(txtFirstName, "");
        }

        /// <summary>
        /// Called from Load, Add and Delete, each of which clears the selection first, so disabling
        /// Update and Delete matches the empty selection.
        /// </summary>
        private void Reset()
        {
            txtFirstName.Text = "";
            txtLastName.Text = "";
            ClearCountry();
            txtTel.Text = "";
            txtEmail1.Text = "";
            txtEmail2.Text = "";
            txtCode.Text = "";
            txtComments.Text = "";
            btnDelete.Enabled = false;
            btnUpdate.Enabled = false;
            ResetError();
        }
        #endregion

        #region Validation
        /// <summary>
        /// One message box covers every failed check; the detail for each field is shown by the
        /// error provider icon.
        /// </summary>
        private bool ValidateForm()
        {
            bool isValid = true;
            if (!ValidateName())
            {
                isValid = false;
            }
            if (!isValid)
            {
                MessageBox.Show(this, Strings.General_Error_Correct_Data, Strings.General_Validation_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return isValid;
        }

        /// <summary>
        /// A surveyor needs a name: a first name, a last name or both.
        /// </summary>
        private bool ValidateName()
        {
            bool isValid = true;
            // Trim makes a name of only spaces count as empty. For example, first "  " with last
            // "" fails, while first "" with last "X" passes.
            if (txtFirstName.Text.Trim() == "" && txtLastName.Text.Trim() == "")
            {
                errorProvider1.SetError(txtFirstName, Strings.EditSemSurveyorsForm_Error_No_Name);
                isValid = false;
            }
            else
            {
                // Clearing the error on success removes an icon left by an earlier failed check.
                errorProvider1.SetError(txtFirstName, "");
            }
            return isValid;
        }
        #endregion

        #region Build Form
        /// <summary>
        /// errorProvider1 is created with components as its container in InitializeComponent, so
        /// disposing components also disposes the error provider.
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
        /// Only the list box selection, the four buttons and Load are wired to handlers; the other
        /// controls are read directly by SetPerson and ValidateName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstSurveyors = new System.Windows.Forms.ListBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cbCountries = new System.Windows.Forms.ComboBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.lblEmail1 = new System.Windows.Forms.Label();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.lblEmail2 = new System.Windows.Forms.Label();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstSurveyors
            // 
            this.lstSurveyors.FormattingEnabled = true;
            this.lstSurveyors.Location = new System.Drawing.Point(12, 12);
            this.lstSurveyors.Name = "lstSurveyors";
            this.lstSurveyors.Size = new System.Drawing.Size(416, 134);
            this.lstSurveyors.TabIndex = 0;
            this.lstSurveyors.SelectedIndexChanged += new System.EventHandler(this.lstSurveyors_SelectedIndexChanged);
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(12, 159);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.TabIndex = 1;
            this.lblFirstName.Text = "First name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(130, 156);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(280, 20);
            this.txtFirstName.TabIndex = 2;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(12, 185);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.TabIndex = 3;
            this.lblLastName.Text = "Last name";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(130, 182);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(280, 20);
            this.txtLastName.TabIndex = 4;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(12, 211);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.TabIndex = 5;
            this.lblCountry.Text = "Country";
            // 
            // cbCountries
            // 
            this.cbCountries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountries.FormattingEnabled = true;
            this.cbCountries.Location = new System.Drawing.Point(130, 208);
            this.cbCountries.Name = "cbCountries";
            this.cbCountries.Size = new System.Drawing.Size(200, 21);
            this.cbCountries.TabIndex = 6;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(12, 238);
            this.lblTel.Name = "lblTel";
            this.lblTel.TabIndex = 7;
            this.lblTel.Text = "Telephone";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(130, 235);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(200, 20);
            this.txtTel.TabIndex = 8;
            // 
            // lblEmail1
            // 
            this.lblEmail1.AutoSize = true;
            this.lblEmail1.Location = new System.Drawing.Point(12, 264);
            this.lblEmail1.Name = "lblEmail1";
            this.lblEmail1.TabIndex = 9;
            this.lblEmail1.Text = "E-mail 1";
            // 
            // txtEmail1
            // 
            this.txtEmail1.Location = new System.Drawing.Point(130, 261);
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(280, 20);
            this.txtEmail1.TabIndex = 10;
            // 
            // lblEmail2
            // 
            this.lblEmail2.AutoSize = true;
            this.lblEmail2.Location = new System.Drawing.Point(12, 290);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.TabIndex = 11;
            this.lblEmail2.Text = "E-mail 2";
            // 
            // txtEmail2
            // 
            this.txtEmail2.Location = new System.Drawing.Point(130, 287);
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(280, 20);
            this.txtEmail2.TabIndex = 12;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 316);
            this.lblCode.Name = "lblCode";
            this.lblCode.TabIndex = 13;
            this.lblCode.Text = "Code";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(130, 313);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(120, 20);
            this.txtCode.TabIndex = 14;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(12, 342);
            this.lblComments.Name = "lblComments";
            this.lblComments.TabIndex = 15;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(130, 339);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(280, 60);
            this.txtComments.TabIndex = 16;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 413);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 17;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(93, 413);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 18;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(174, 413);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(353, 413);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 23);
            this.btnQuit.TabIndex = 20;
            this.btnQuit.Text = "Close";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // EditSemSurveyorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Text comes before ClientSize, so the caption takes none of the client area.
            this.Text = "Edit Surveyors";
            this.ClientSize = new System.Drawing.Size(440, 448);
            this.ControlBox = false;
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtEmail2);
            this.Controls.Add(this.lblEmail2);
            this.Controls.Add(this.txtEmail1);
            this.Controls.Add(this.lblEmail1);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.cbCountries);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.lblLastName);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.lblFirstName);
            this.Controls.Add(this.lstSurveyors);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditSemSurveyorsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.EditSemSurveyorsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
