/*
 * Shows two radio buttons and exposes the choice as a nullable char: 'M', 'F', or null when
 * neither is checked.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
	public class GenderCtrl : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Label label29;
		private RadioButton rdMale;
		private RadioButton rdFemale;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenderCtrl));
			this.label29 = new System.Windows.Forms.Label();
			this.rdMale = new System.Windows.Forms.RadioButton();
			this.rdFemale = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// label29
			// 
			this.label29.AccessibleDescription = null;
			this.label29.AccessibleName = null;
			resources.ApplyResources(this.label29, "label29");
			this.label29.Font = null;
			this.label29.Name = "label29";
			// 
			// rdMale
			// 
			this.rdMale.AccessibleDescription = null;
			this.rdMale.AccessibleName = null;
			resources.ApplyResources(this.rdMale, "rdMale");
			this.rdMale.BackgroundImage = null;
			this.rdMale.Font = null;
			this.rdMale.Name = "rdMale";
			this.rdMale.TabStop = true;
			this.rdMale.UseVisualStyleBackColor = true;
			// 
			// rdFemale
			// 
			this.rdFemale.AccessibleDescription = null;
			this.rdFemale.AccessibleName = null;
			resources.ApplyResources(this.rdFemale, "rdFemale");
			this.rdFemale.BackgroundImage = null;
			this.rdFemale.Font = null;
			this.rdFemale.Name = "rdFemale";
			this.rdFemale.TabStop = true;
			this.rdFemale.UseVisualStyleBackColor = true;
			// 
			// GenderCtrl
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.label29);
			this.Controls.Add(this.rdMale);
			this.Controls.Add(this.rdFemale);
			this.Font = null;
			this.Name = "GenderCtrl";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public GenderCtrl()
		{
			InitializeComponent();
		}

		public char? Gender
		{
			get
			{
				// Male is tested first, so it wins if both were ever checked.
				if (this.rdMale.Checked)
					return 'M';
				if (this.rdFemale.Checked)
					return 'F';
				return null;
			}
			set
			{
				// Any char other than 'M' or 'F' matches no case and leaves both buttons
				// unchanged.
				switch (value)
				{
					case 'M':
						this.rdMale.Checked = true;
						this.rdFemale.Checked = false;
						break;
					case 'F':
						this.rdMale.Checked = false;
						this.rdFemale.Checked = true;
						break;
					// Unchecks both buttons, so the getter returns null again.
					case null:
						this.rdMale.Checked = false;
						this.rdFemale.Checked = false;
						break;
				}
			}
		}
	}
}
