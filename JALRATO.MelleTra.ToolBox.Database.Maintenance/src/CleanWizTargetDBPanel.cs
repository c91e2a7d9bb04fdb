using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using JALRATO.MelleTra.ToolBox.UI;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// Wizard page where the user picks the database to clean. It adds its own panel to the title
	/// area and labels supplied by StandardWizardPanel. The import and export wizards use it as
	/// their "TargetDatabase" page.
	/// </summary>
	public class CleanWizTargetDBPanel : JALRATO.MelleTra.ToolBox.UI.StandardWizardPanel, IInitPanel, IValidatedPanel
	{
        private System.Windows.Forms.Panel pnlDatabase;
        /// <summary>
        /// History is capped at ten entries by MaxMRUSize and kept under the name
        /// TargetDBConnectionString.
        /// </summary>
        private JALRATO.MelleTra.ToolBox.UI.MRUComboBox mcbConnectionString;
		private System.Windows.Forms.Button btnBuild;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblConnectionInfo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ExportSession exportSession;
		private ImportSession importSession;
		/// <summary>
		/// The connection string the session last opened and loaded the target's rows from, and
		/// whether an earlier page changed the loaded data since
		/// </summary>
		private string loadedConnectionString;
		private bool pendingChange = true;

		public CleanWizTargetDBPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			lblConnectionInfo.Text = DBHelper.GetConnectionInfo(mcbConnectionString.Text);
		}

		/// <summary>
		/// The session that opens the target and loads its rows; must be set before validation
		/// </summary>
		public ExportSession ExportSession
		{
			set { exportSession = value; }
		}

		/// <summary>
		/// Set for an import: the database chosen here is then the one the import alters, opened
		/// as the session's import connection (an export's target must be empty instead)
		/// </summary>
		public ImportSession ImportSession
		{
			set { importSession = value; }
		}

		/// <summary>
		/// The connection string of the database chosen
		/// </summary>
		public string ConnectionString
		{
			get { return mcbConnectionString.Text; }
			set { mcbConnectionString.Text = value; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null until the designer adds a component that needs it.
				if(components != null)
					components.Dispose();
			}
			// Runs on both paths so base cleanup happens even when disposing is false.
			base.Dispose(disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlDatabase = new System.Windows.Forms.Panel();
			this.mcbConnectionString = new JALRATO.MelleTra.ToolBox.UI.MRUComboBox();
			this.btnBuild = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lblConnectionInfo = new System.Windows.Forms.Label();
			this.titlePanel.SuspendLayout();
			this.pnlDatabase.SuspendLayout();
			this.SuspendLayout();
			// 
			// titlePanel
			// 
			this.titlePanel.Name = "titlePanel";
			// 
			// lblPanelTitle
			// 
			this.lblPanelTitle.Name = "lblPanelTitle";
			this.lblPanelTitle.Text = "Choose Target Database and Profile";
			// 
			// lblPanelInstructions
			// 
			this.lblPanelInstructions.Name = "lblPanelInstructions";
			this.lblPanelInstructions.Text = "Choose target database to be cleaned and a cleaning profile";
			// 
			// pnlDatabase
			// 
			this.pnlDatabase.Controls.Add(this.mcbConnectionString);
			this.pnlDatabase.Controls.Add(this.btnBuild);
			this.pnlDatabase.Controls.Add(this.label1);
			this.pnlDatabase.Controls.Add(this.lblConnectionInfo);
			this.pnlDatabase.Location = new System.Drawing.Point(24, 96);
			this.pnlDatabase.Name = "pnlDatabase";
			this.pnlDatabase.Size = new System.Drawing.Size(568, 96);
			this.pnlDatabase.TabIndex = 14;
			// 
			// mcbConnectionString
			// 
			this.mcbConnectionString.ItemHeight = 13;
			this.mcbConnectionString.Location = new System.Drawing.Point(16, 32);
			this.mcbConnectionString.MaxMRUSize = 10;
			this.mcbConnectionString.MRURegKey = "TargetDBConnectionString";
			this.mcbConnectionString.Name = "mcbConnectionString";
			this.mcbConnectionString.Size = new System.Drawing.Size(456, 21);
			this.mcbConnectionString.TabIndex = 16;
			this.mcbConnectionString.TextChanged += new System.EventHandler(this.mcbConnectionString_TextChanged);
			// 
			// btnBuild
			// 
			this.btnBuild.Location = new System.Drawing.Point(480, 34);
			this.btnBuild.Name = "btnBuild";
			this.btnBuild.Size = new System.Drawing.Size(75, 24);
			this.btnBuild.TabIndex = 9;
			this.btnBuild.Text = "Build";
			this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(15, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(201, 23);
			this.label1.TabIndex = 7;
			this.label1.Text = "Connection string :";
			// 
			// lblConnectionInfo
			// 
			this.lblConnectionInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblConnectionInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblConnectionInfo.Location = new System.Drawing.Point(184, 64);
			this.lblConnectionInfo.Name = "lblConnectionInfo";
			this.lblConnectionInfo.Size = new System.Drawing.Size(280, 23);
			this.lblConnectionInfo.TabIndex = 18;
			this.lblConnectionInfo.Text = "<place holder>";
			this.lblConnectionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CleanWizTargetDBPanel
			// 
			this.Controls.Add(this.pnlDatabase);
			this.Name = "CleanWizTargetDBPanel";
			this.NavigateNext = true;
			this.NavigateNextTarget = "CheckMerge";
			this.NavigatePrevious = true;
			this.NextTargetName = "CheckMerge";
			this.PanelInstructions = "Choose target database to be cleaned and a cleaning profile";
			this.PanelName = "TargetDatabase";
			this.PanelTitle = "Choose Target Database and Profile";
			this.PreviousTargetName = "CheckLoadedTables";
			this.Controls.SetChildIndex(this.titlePanel, 0);
			this.Controls.SetChildIndex(this.pnlDatabase, 0);
			this.titlePanel.ResumeLayout(false);
			this.pnlDatabase.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnBuild_Click(object sender, System.EventArgs e)
		{
			// The data-link dialog; the combo box keeps its text when the user cancels it
			string connectionString = mcbConnectionString.Text;
			if (DBHelper.GetADOConnectionString(ref connectionString))
				mcbConnectionString.Text = connectionString;
		}

		private void mcbConnectionString_TextChanged(object sender, System.EventArgs e)
		{
			lblConnectionInfo.Text = DBHelper.GetConnectionInfo(mcbConnectionString.Text);
		}

		#region IInitPanel Members
		void IInitPanel.Init(bool hasChanged)
		{
			// Data loaded anew by an earlier page must be compared with the target again
			if (hasChanged)
				pendingChange = true;
		}
		#endregion IInitPanel Members

		#region IValidatedPanel Members
		/// <summary>
		/// Opens the chosen database, checks that it has the loaded tables and loads its matching
		/// rows, unless neither the database nor the loaded data changed since the last time
		/// </summary>
		bool IValidatedPanel.Validate(out bool hasChanged)
		{
			string connectionString = mcbConnectionString.Text;
			hasChanged = pendingChange || connectionString != loadedConnectionString;
			if (!hasChanged)
				return true;

			bool opened = importSession != null
				? importSession.OpenImportConnection(connectionString)
				: exportSession.OpenTargetConnection(connectionString);
			if (!opened)
				return false;
			if (!exportSession.CompareSchema())
			{
				MessageBox.Show(this, string.Format(Strings.ImportExportSession_Error_Schema_Not_Matching,
					string.Join(", ", exportSession.GetNonMatchingTables())), Strings.General_Warning,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			exportSession.LoadOutputDataSet();
			// The history offers the export targets (an import alters the program's database)
			if (importSession == null)
				mcbConnectionString.AddToMRU(connectionString);
			loadedConnectionString = connectionString;
			pendingChange = false;
			return true;
		}
		#endregion IValidatedPanel Members
	}
}
