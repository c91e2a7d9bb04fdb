/*
 * Restores a backup file over a database picked in the chooser, once the user confirms the
 * overwrite. The chooser gives the server, login and database name, and the browse button fills
 * the file box. Restore builds a BackupRestoreHelper from these and starts it, and its
 * PercentChanged events move the progress bar and turn the Restore button off and on.
 */
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Replaces a database chosen on a server with the content of a backup file, showing the
	/// progress of the restore
	/// </summary>
	public class RestoreDatabaseForm : System.Windows.Forms.Form
	{
		private JALRATO.MelleTra.ToolBox.Database.Maintenance.SqldmoDatabaseChooser databaseChooser;
		private System.Windows.Forms.Label lblFile;
		private System.Windows.Forms.TextBox txtFile;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button btnRestore;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Replaced by a new helper on each Restore click.
		/// </summary>
		private BackupRestoreHelper helper;

		public RestoreDatabaseForm()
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
			this.btnRestore = new System.Windows.Forms.Button();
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
			// btnRestore
			// 
			this.btnRestore.Location = new System.Drawing.Point(210, 286);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new System.Drawing.Size(75, 23);
			this.btnRestore.TabIndex = 5;
			this.btnRestore.Text = "Restore";
			this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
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
			// RestoreDatabaseForm
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(384, 321);
			this.Controls.Add(this.databaseChooser);
			this.Controls.Add(this.lblFile);
			this.Controls.Add(this.txtFile);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.btnRestore);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RestoreDatabaseForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Restore Database";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
			// The dialog opens on the path already typed, if any.
			dialog.FileName = txtFile.Text;
			if (dialog.ShowDialog(this) == DialogResult.OK)
				txtFile.Text = dialog.FileName;
		}

		private void btnRestore_Click(object sender, System.EventArgs e)
		{
			// With no database or no file chosen, the click does nothing and shows no message.
			if (databaseChooser.Database.Length == 0 || txtFile.Text.Length == 0) return;
			string warning = string.Format(Strings.RestoreDatabaseForm_Warning_Database_Overwritten, databaseChooser.Database);
			// Any answer but Yes leaves the database untouched.
			if (MessageBox.Show(this, warning, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

			helper = new BackupRestoreHelper(databaseChooser.ServerName, databaseChooser.Authentication, databaseChooser.User, databaseChooser.Password, databaseChooser.Database);
			// Subscribed before Restore runs, so the first progress event reaches the bar.
			helper.PercentChanged += new BackupRestoreHelper.PercentChangedEventHandler(helper_PercentChanged);
			helper.Restore(this, txtFile.Text);
		}

		/// <summary>
		/// 1 when the restore starts, the percent complete as it goes, and 0 when it has ended
		/// </summary>
		private void helper_PercentChanged(object sender, BackupRestoreHelper.EventArgs e)
		{
			progressBar.Value = e.Percent;
			// Restore stays disabled while a restore is running and comes back when the percent
			// drops to 0.
			btnRestore.Enabled = e.Percent == 0;
		}
	}
}
