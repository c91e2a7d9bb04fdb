/*
 * Edits one SemSurvey through semSurveyBindingSource, which the designer binds to name, code,
 * comments and dates and the constructor binds to can weights and finfish coefficients. On load
 * the survey becomes the binding source's item, and the region, reference region and status lists
 * are fetched and bound by ID. OK validates the bound values and saves through SemSurveyBll, and
 * closes only when the save succeeds. Cancel closes without saving. Loading, validation and saving
 * read the survey and data source given to the second constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using System.Globalization;

namespace JALRATO.MelleTra.SEMCoS.Presentation
{
    public partial class EditSemSurveyForm : Form
    {
        private SemSurvey survey = null;
        private SemDataSource semDataSource = null;

        public EditSemSurveyForm()
        {
            InitializeComponent();
        }

        public EditSemSurveyForm(SemSurvey survey, SemDataSource semDataSource)
        {
            InitializeComponent();

            this.survey = survey;
            this.semDataSource = semDataSource;

            txtCanLarge.DataBindings.Add("Text", semSurveyBindingSource, "CanWeightLarge", true);
            txtCanMedium.DataBindings.Add("Text", semSurveyBindingSource, "CanWeightMedium", true);
            txtCanSmall.DataBindings.Add("Text", semSurveyBindingSource, "CanWeightSmall", true);
            // The can weights are doubles and these boxes show an Int32?, so the weights are rounded
            // here for display.
            foreach (Control canBox in new Control[] { txtCanLarge, txtCanMedium, txtCanSmall })
            {
                // Convert.ToInt32 rounds halves to the even integer, so 2.5 shows as 2 and 3.5
                // shows as 4.
                canBox.DataBindings["Text"].Format += delegate(object sender, ConvertEventArgs e) { e.Value = (int?)Convert.ToInt32(e.Value); };
            }

            txtCoeffB.DataBindings.Add("Text", semSurveyBindingSource, "FinfishCoeffB", true);
            txtCoeffA.DataBindings.Add("Text", semSurveyBindingSource, "FinfishCoeffA", true);

            // The quoted slashes stay literal whatever the culture's date separator, giving
            // 03/07/2024 for March 7. Other cultures keep the designer's Short format.
            if (CultureInfo.CurrentUICulture.Name == "en-US")
            {
                this.dtpStartDate.Format = DateTimePickerFormat.Custom;
                this.dtpStartDate.CustomFormat = "MM'/'dd'/'yyyy";
                this.dtpEndDate.Format = DateTimePickerFormat.Custom;
                this.dtpEndDate.CustomFormat = "MM'/'dd'/'yyyy";
            }
        }

        private void EditSemSurveyForm_Load(object sender, EventArgs e)
        {
            if (survey != null)
            {
                // Adding the survey makes it the binding source's current item, so every binding
                // shows its values. With a null survey the source stays empty.
                semSurveyBindingSource.Add(survey);
            }

            // Two separate lists are needed. If both combos shared one list they would share one
            // CurrencyManager, and picking a region in one would move the other.
            BindingList<ComRegion> regions = new BindingList<ComRegion>();
            BindingList<ComRegion> regionsReference = new BindingList<ComRegion>();
            ComRegionBll cbll = new ComRegionBll(semDataSource);
            cbll.RetrieveAll(regions);
            cbll.RetrieveAll(regionsReference);

            cbRegions.DataSource = regions;
            cbRegions.DisplayMember = "Name";
            cbRegions.ValueMember = "ID";
            // This binding is added after DataSource and ValueMember are set, so SelectedValue
            // reads and writes the region's ID.
            cbRegions.DataBindings.Add("SelectedValue", semSurveyBindingSource, "RegionID");

            cbReferenceRegions.DataSource = regionsReference;
            cbReferenceRegions.DisplayMember = "Name";
            cbReferenceRegions.ValueMember = "ID";
            cbReferenceRegions.DataBindings.Add("SelectedValue", semSurveyBindingSource, "ReferenceRegionID");

            BindingList<ComSurveyStatus> semSurveyStatusList = new BindingList<ComSurveyStatus>();
            // Statuses come straight from the data layer, keyed by the source's name.
            ComSurveyStatusDal.RetrieveAll(semDataSource.SourceName, semSurveyStatusList);
            cbStatus.DataSource = semSurveyStatusList;
            cbStatus.DisplayMember = "Name";
            cbStatus.ValueMember = "ID";
            cbStatus.DataBindings.Add("SelectedValue", semSurveyBindingSource, "SurveyStatusID");
        }

        /// <summary>
        /// Every check runs even after one fails, so each control's error icon is set or cleared in
        /// a single pass. Setting string.Empty removes the icon. For example, an empty name and no
        /// region mark two controls and show one message box.
        /// </summary>
        private bool ValidateForm()
        {
            bool isValid = true;

            // Validate commits the focused control's pending edit to the survey before its fields
            // are checked.
            if (!this.Validate())
            {
                isValid = false;
            }

            if (survey.Name == null || survey.Name.Length == 0)
            {
                this.errorProvider1.SetError(txtName, Strings.EditSemSurveyForm_Error_No_Name);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(txtName, string.Empty);
            }

            // Guid.Empty counts as no selection, for the region, reference region and status
            // alike.
            if (survey.RegionID == Guid.Empty)
            {
                this.errorProvider1.SetError(cbRegions, Strings.EditSemSurveyForm_Error_No_Region);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(cbRegions, string.Empty);
            }

            if (survey.ReferenceRegionID == Guid.Empty)
            {
                this.errorProvider1.SetError(cbReferenceRegions, Strings.EditSemSurveyForm_Error_No_Reference_Region);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(cbReferenceRegions, string.Empty);
            }

            if (survey.SurveyStatusID == Guid.Empty)
            {
                this.errorProvider1.SetError(cbStatus, Strings.EditSemSurveyForm_Error_No_Status);
                isValid = false;
            }
            else
            {
                this.errorProvider1.SetError(cbStatus, string.Empty);
            }

            if (isValid == false)
            {
                MessageBox.Show(this, Strings.General_Error_Correct_Data, Strings.General_Validation_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return isValid;
        }

        /// <summary>
        /// The form stays open when validation fails or Save returns false.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                SemSurveyBll semSurveyBll = new SemSurveyBll(semDataSource);

                if (semSurveyBll.Save(survey))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Values the bindings have already written into the survey stay there. Only the save is
        /// skipped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
