using System;
using System.Data;
using System.Windows.Forms;

using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    /// <summary>
    /// How often something is eaten: a number of times and the period it counts in, e.g. 3 per
    /// week. The periods are the meal periods of the shared DataSet.
    /// </summary>
    public class WeekConsumption : UserControl
    {
        #region WeekConsumption fields

        private JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox txtFrequency;
        private System.Windows.Forms.ComboBox cbPeriods;
        private System.ComponentModel.IContainer components;//Required designer variable
        private DataView periodsView;
        /// <summary>
        /// Kept apart from the combo, which only takes a value once Initialize has filled it.
        /// </summary>
        private Guid period;
        /// <summary>
        /// Set while the list is filled or set from Period, so that only the user's choice is
        /// passed on.
        /// </summary>
        private bool settingPeriod;

        #endregion

        #region Events

        /// <summary>
        /// Raised when the number changes; bindings on Frequency update on it.
        /// </summary>
        public event EventHandler FrequencyChanged;

        /// <summary>
        /// Raised when the user picks another period; bindings on Period update on it.
        /// </summary>
        public event EventHandler PeriodChanged;

        #endregion

        #region Constructors

        public WeekConsumption()
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms Designer generated code

        private void InitializeComponent()
        {
            this.txtFrequency = new JALRATO.MelleTra.ToolBox.Controls.DoubleTextBox();
            this.cbPeriods = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            //
            // txtFrequency
            //
            this.txtFrequency.Location = new System.Drawing.Point(0, 1);
            this.txtFrequency.Maximum = 100;
            this.txtFrequency.Minimum = 0;
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(50, 20);
            this.txtFrequency.TabIndex = 0;
            this.txtFrequency.TextChanged += new System.EventHandler(this.txtFrequency_TextChanged);
            //
            // cbPeriods
            //
            this.cbPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriods.FormattingEnabled = true;
            this.cbPeriods.Location = new System.Drawing.Point(56, 0);
            this.cbPeriods.Name = "cbPeriods";
            this.cbPeriods.Size = new System.Drawing.Size(120, 21);
            this.cbPeriods.TabIndex = 1;
            this.cbPeriods.SelectedIndexChanged += new System.EventHandler(this.cbPeriods_SelectedIndexChanged);
            //
            // WeekConsumption
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtFrequency);
            this.Controls.Add(this.cbPeriods);
            this.Name = "WeekConsumption";
            this.Size = new System.Drawing.Size(180, 23);
            this.ResumeLayout(false);

        }

        #endregion Windows Forms Designer generated code

        #region WeekConsumption Properties

        /// <summary>
        /// Number of times per Period; an empty box reads as 0.
        /// </summary>
        public double Frequency
        {
            get
            {
                // A box holding only a separator (while ".5" is typed) also reads as 0.
                double value;
                double.TryParse(((TextBox)txtFrequency).Text, out value);
                return value;
            }
            set
            {
                // The same number is not written again, so a binding that reads the value back
                // while the user types (e.g. "2.") leaves the text and the caret alone.
                if (Frequency != value || txtFrequency.TextLength == 0)
                {
                    txtFrequency.Text = value;
                }
            }
        }

        /// <summary>
        /// ID of the period (a row of the Periods table); Guid.Empty selects nothing.
        /// </summary>
        public Guid Period
        {
            get { return period; }
            set
            {
                period = value;
                if (periodsView != null)
                {
                    settingPeriod = true;
                    cbPeriods.SelectedValue = value;
                    settingPeriod = false;
                }
            }
        }

        #endregion WeekConsumption Properties

        /// <summary>
        /// Fills the period list with the meal periods (Period_Group 'meal') of the shared DataSet,
        /// in the order they were loaded.
        /// </summary>
        public void Initialize(SemDataSource semDataSource)
        {
            settingPeriod = true;
            periodsView = new DataView(semDataSource.DataSet.Periods);
            periodsView.RowFilter = "Period_Group='meal'";

            cbPeriods.DataSource = periodsView;
            cbPeriods.DisplayMember = "Name";
            cbPeriods.ValueMember = "ID";
            cbPeriods.SelectedValue = period;
            settingPeriod = false;
        }

        #region Event Handlers

        private void txtFrequency_TextChanged(object sender, EventArgs e)
        {
            if (FrequencyChanged != null)
                FrequencyChanged(this, EventArgs.Empty);
        }

        private void cbPeriods_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!settingPeriod && cbPeriods.SelectedValue is Guid)
            {
                period = (Guid)cbPeriods.SelectedValue;
                if (PeriodChanged != null)
                    PeriodChanged(this, EventArgs.Empty);
            }
        }

        #endregion Event Handlers
    }
}
