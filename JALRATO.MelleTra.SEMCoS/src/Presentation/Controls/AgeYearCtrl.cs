/*
 * Keeps an age box and a year-of-birth box in step, deriving each from the other by subtracting it
 * from BaseYear. Each box's TextChanged handler writes the other box, and the shared synchronizing
 * flag stops that write from re-entering the opposite handler. BaseYear starts at 0, so it should
 * be set before values are entered.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using JALRATO.MelleTra.ToolBox.Controls;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
	public class AgeYearCtrl : UserControl
	{
		/// <summary>
		/// Set while one handler writes the other box, so the TextChanged that write raises is
		/// ignored instead of bouncing back.
		/// </summary>
		private bool synchronizing = false;
		private int baseYear;

		private System.ComponentModel.IContainer components;
		private Label lblAge;
		private Label lblYearOfBirth;
		private NullableIntTextBox txtAge;
		private NullableIntTextBox txtYearOfBirth;
		
		public AgeYearCtrl()
		{
			InitializeComponent();
		}

		public int? Age
		{
			get
			{
				return this.txtAge.Text;
			}
			set
			{
				this.txtAge.Text = value;
			}
		}

		public int BaseYear
		{
			get
			{
				return this.baseYear;
			}
			set
			{
				this.baseYear = value;
			}
		}


		private void txtAge_TextChanged(object sender, EventArgs e)
		{
			if (!this.synchronizing)
			{
				this.synchronizing = true;
				if (this.txtAge.Text.HasValue)
				{ 
					// With BaseYear 2020 and age 30, the year of birth becomes 1990.
					int yearOfBirth = this.baseYear - Convert.ToInt32(this.txtAge.Text);
					this.txtYearOfBirth.Text = yearOfBirth;
				}
				else
				{
					this.txtYearOfBirth.Text = default(int?);
				}
				this.synchronizing = false;
			}
		}

		private void txtYearOfBirth_TextChanged(object sender, EventArgs e)
		{
			if (!this.synchronizing)
			{
				this.synchronizing = true;
				if (this.txtYearOfBirth.Text.HasValue)
				{
					int age = this.baseYear - Convert.ToInt32(this.txtYearOfBirth.Text);
					// Ages outside txtAge's Minimum and Maximum (0 and 130) clear the age, e.g.
					// BaseYear 2050 and year 1900 give 150.
					if ((age < this.txtAge.Minimum) || (age > this.txtAge.Maximum))
					{
						this.txtAge.Text = default(int?);
					}
					else
					{
						this.txtAge.Text = age;
					}
				}
				else
				{
					this.txtAge.Text = default(int?);
				}
				this.synchronizing = false;
			}

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgeYearCtrl));
			this.lblAge = new System.Windows.Forms.Label();
			this.lblYearOfBirth = new System.Windows.Forms.Label();
			this.txtYearOfBirth = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
			this.txtAge = new JALRATO.MelleTra.ToolBox.Controls.NullableIntTextBox();
			this.SuspendLayout();
			// 
			// lblAge
			// 
			this.lblAge.AccessibleDescription = null;
			this.lblAge.AccessibleName = null;
			resources.ApplyResources(this.lblAge, "lblAge");
			this.lblAge.Font = null;
			this.lblAge.Name = "lblAge";
			// 
			// lblYearOfBirth
			// 
			this.lblYearOfBirth.AccessibleDescription = null;
			this.lblYearOfBirth.AccessibleName = null;
			resources.ApplyResources(this.lblYearOfBirth, "lblYearOfBirth");
			this.lblYearOfBirth.Font = null;
			this.lblYearOfBirth.Name = "lblYearOfBirth";
			// 
			// txtYearOfBirth
			// 
			this.txtYearOfBirth.AccessibleDescription = null;
			this.txtYearOfBirth.AccessibleName = null;
			resources.ApplyResources(this.txtYearOfBirth, "txtYearOfBirth");
			this.txtYearOfBirth.BackgroundImage = null;
			this.txtYearOfBirth.Font = null;
			this.txtYearOfBirth.Maximum = 2050;
			this.txtYearOfBirth.Minimum = 1900;
			this.txtYearOfBirth.Name = "txtYearOfBirth";
			this.txtYearOfBirth.RegexMask = "^(1(9\\d*)*|2(0([0-5]\\d?)*)*)$";
			this.txtYearOfBirth.Text = default(int?);
			this.txtYearOfBirth.TextChanged += new System.EventHandler(this.txtYearOfBirth_TextChanged);
			// 
			// txtAge
			// 
			this.txtAge.AccessibleDescription = null;
			this.txtAge.AccessibleName = null;
			resources.ApplyResources(this.txtAge, "txtAge");
			this.txtAge.BackgroundImage = null;
			this.txtAge.Font = null;
			this.txtAge.Maximum = 130;
			this.txtAge.Minimum = 0;
			this.txtAge.Name = "txtAge";
			this.txtAge.RegexMask = null;
			this.txtAge.Text = default(int?);
			this.txtAge.TextChanged += new System.EventHandler(this.txtAge_TextChanged);
			// 
			// AgeYearCtrl
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.txtYearOfBirth);
			this.Controls.Add(this.txtAge);
			this.Controls.Add(this.lblAge);
			this.Controls.Add(this.lblYearOfBirth);
			this.Font = null;
			this.Name = "AgeYearCtrl";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
