namespace JALRATO.MelleTra.SEMCoS.Presentation.Controls
{
    partial class DayNightCtrl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DayNightCtrl));
            this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.rdDay = new System.Windows.Forms.RadioButton();
            this.rdDayAndNight = new System.Windows.Forms.RadioButton();
            this.rdNight = new System.Windows.Forms.RadioButton();
            this.tlpLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpLayout
            // 
            this.tlpLayout.AccessibleDescription = null;
            this.tlpLayout.AccessibleName = null;
            resources.ApplyResources(this.tlpLayout, "tlpLayout");
            this.tlpLayout.BackgroundImage = null;
            this.tlpLayout.Controls.Add(this.rdDay, 0, 0);
            this.tlpLayout.Controls.Add(this.rdDayAndNight, 2, 0);
            this.tlpLayout.Controls.Add(this.rdNight, 1, 0);
            this.tlpLayout.Font = null;
            this.tlpLayout.Name = "tlpLayout";
            // 
            // rdDay
            // 
            this.rdDay.AccessibleDescription = null;
            this.rdDay.AccessibleName = null;
            resources.ApplyResources(this.rdDay, "rdDay");
            this.rdDay.BackgroundImage = null;
            this.rdDay.Font = null;
            this.rdDay.Name = "rdDay";
            this.rdDay.TabStop = true;
            this.rdDay.UseVisualStyleBackColor = true;
            this.rdDay.CheckedChanged += new System.EventHandler(this.rdDay_CheckedChanged);
            // 
            // rdDayAndNight
            // 
            this.rdDayAndNight.AccessibleDescription = null;
            this.rdDayAndNight.AccessibleName = null;
            resources.ApplyResources(this.rdDayAndNight, "rdDayAndNight");
            this.rdDayAndNight.BackgroundImage = null;
            this.rdDayAndNight.Font = null;
            this.rdDayAndNight.Name = "rdDayAndNight";
            this.rdDayAndNight.TabStop = true;
            this.rdDayAndNight.UseVisualStyleBackColor = true;
            this.rdDayAndNight.CheckedChanged += new System.EventHandler(this.rdDayAndNight_CheckedChanged);
            // 
            // rdNight
            // 
            this.rdNight.AccessibleDescription = null;
            this.rdNight.AccessibleName = null;
            resources.ApplyResources(this.rdNight, "rdNight");
            this.rdNight.BackgroundImage = null;
            this.rdNight.Font = null;
            this.rdNight.Name = "rdNight";
            this.rdNight.TabStop = true;
            this.rdNight.UseVisualStyleBackColor = true;
            this.rdNight.CheckedChanged += new System.EventHandler(this.rdNight_CheckedChanged);
            // 
            // DayNightCtrl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tlpLayout);
            this.Font = null;
            this.Name = "DayNightCtrl";
            this.tlpLayout.ResumeLayout(false);
            this.tlpLayout.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpLayout;
        private System.Windows.Forms.RadioButton rdDay;
        private System.Windows.Forms.RadioButton rdDayAndNight;
        private System.Windows.Forms.RadioButton rdNight;
    }
}
