/*
 * Backs up a database picked in the chooser to a file. The file name is typed or picked in a save
 * dialog. Backup builds a helper from the chooser's server, login and database, subscribes to its
 * progress event and starts the backup. The progress handler moves the bar and keeps Backup
 * disabled while the reported percent is not zero.
 */
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Backs a database chosen on a server up to a file, showing the progress of the backup
	/// </summary>
	public class BackupDatabaseForm : System.Windows.Forms.Form
	{
		private JALRATO.MelleTra.ToolBox.Database.Maintenance.SqldmoDatabaseChooser databaseChooser;
		private System.Windows.Forms.Label lblFile;
		private System.Windows.Forms.TextBox txtFile;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button btnBackup;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// A new helper is made on each Backup press, and its PercentChanged is subscribed before
		/// Backup is called, so no progress report is missed.
		/// </summary>
		private BackupRestoreHelper helper;

		public BackupDatabaseForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.databaseChooser = new JALRATO.MelleTra.ToolBox.Database.Maintenance.SqldmoDatabaseChooser();
			this.lblFile = new System.Windows.Forms.Label();
			this.txtFile = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.btnBackup = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// databaseChooser
			// 
			this.databaseChooser.Location = new System.Drawing.Point(6, 6);
			this.databaseChooser.Name = "databaseChooser";
			this.databaseChooser.TabIndex = 0;
			// 
			// lblFile
			// 
			this.lblFile.AutoSize = true;
			this.lblFile.Location = new System.Drawing.Point(18, 224);
			this.lblFile.Name = "lblFile";
			this.lblFile.TabIndex = 1;
			this.lblFile.Text = "Backup file:";
			// 
			// txtFile
			// 
			this.txtFile.Location = new System.Drawing.Point(116, 221);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(214, 20);
			this.txtFile.TabIndex = 2;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(336, 220);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(30, 22);
			this.btnBrowse.TabIndex = 3;
			this.btnBrowse.Text = "...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(18, 254);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(348, 20);
			this.progressBar.TabIndex = 4;
			// 
			// btnBackup
			// 
			this.btnBackup.Location = new System.Drawing.Point(210, 286);
			this.btnBackup.Name = "btnBackup";
			this.btnBackup.Size = new System.Drawing.Size(75, 23);
			this.btnBackup.TabIndex = 5;
			this.btnBackup.Text = "Backup";
			this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(291, 286);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "Close";
			// 
			// BackupDatabaseForm
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(384, 321);
			this.Controls.Add(this.databaseChooser);
			this.Controls.Add(this.lblFile);
			this.Controls.Add(this.txtFile);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.btnBackup);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BackupDatabaseForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Backup Database";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
			// The dialog opens at the name already typed, so browsing again starts from it.
			dialog.FileName = txtFile.Text;
			if (dialog.ShowDialog(this) == DialogResult.OK)
				txtFile.Text = dialog.FileName;
		}

		private void btnBackup_Click(object sender, System.EventArgs e)
		{
			// Returns silently when no database or no file is given; no message is shown.
			if (databaseChooser.Database.Length == 0 || txtFile.Text.Length == 0) return;

			helper = new BackupRestoreHelper(databaseChooser.ServerName, databaseChooser.Authentication, databaseChooser.User, databaseChooser.Password, databaseChooser.Database);
			helper.PercentChanged += new BackupRestoreHelper.PercentChangedEventHandler(helper_PercentChanged);
			helper.Backup(this, txtFile.Text);
		}

		/// <summary>
		/// 1 when the backup starts, the percent complete as it goes, and 0 when it has ended
		/// </summary>
		private void helper_PercentChanged(object sender, BackupRestoreHelper.EventArgs e)
		{
			// The bar keeps its default 0 to 100 range, so the percent must stay within it or
			// setting Value throws.
			progressBar.Value = e.Percent;
			// With e.g. 40 percent reported, Backup stays disabled; only a report of 0 enables it
			// again.
			btnBackup.Enabled = e.Percent == 0;
		}
	}
}
