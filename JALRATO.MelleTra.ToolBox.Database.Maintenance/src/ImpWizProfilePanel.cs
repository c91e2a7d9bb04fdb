using System;
using System.IO;
using System.Windows.Forms;

using JALRATO.MelleTra.ToolBox.UI;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// First page of the export wizard ("ImportProfile"): the user chooses the profile (.ipf) that
	/// picks the rows to load and gives its parameters' values on their tab pages; leaving the
	/// page loads the rows. It starts with the last profile used (ModuleConfiguration).
	/// </summary>
	public class ImpWizProfilePanel : StandardWizardPanel, IInitPanel, IValidatedPanel
	{
		private System.Windows.Forms.Label lblProfile;
		private System.Windows.Forms.TextBox txtProfile;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Label lblParameters;
		private System.Windows.Forms.TabControl tabParameters;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ImportSession importSession;
		private ImportProfileFile profile;
		private string profileFile;
		/// <summary>
		/// The profile and where clauses the session's rows were last loaded with
		/// </summary>
		private string loadedSelection;

		public ImpWizProfilePanel()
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblProfile = new System.Windows.Forms.Label();
			this.txtProfile = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lblParameters = new System.Windows.Forms.Label();
			this.tabParameters = new System.Windows.Forms.TabControl();
			this.titlePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPanelTitle
			// 
			this.lblPanelTitle.Text = "Choose Profile";
			// 
			// lblPanelInstructions
			// 
			this.lblPanelInstructions.Text = "Choose the profile that picks the data, then choose the values of its parameters on their tab pages.";
			// 
			// lblProfile
			// 
			this.lblProfile.Location = new System.Drawing.Point(24, 82);
			this.lblProfile.Name = "lblProfile";
			this.lblProfile.Size = new System.Drawing.Size(90, 20);
			this.lblProfile.TabIndex = 0;
			this.lblProfile.Text = "Profile file :";
			this.lblProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtProfile
			// 
			this.txtProfile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtProfile.Location = new System.Drawing.Point(120, 82);
			this.txtProfile.Name = "txtProfile";
			this.txtProfile.ReadOnly = true;
			this.txtProfile.Size = new System.Drawing.Size(432, 20);
			this.txtProfile.TabIndex = 1;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnBrowse.Location = new System.Drawing.Point(558, 81);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(34, 22);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblParameters
			// 
			this.lblParameters.Location = new System.Drawing.Point(24, 114);
			this.lblParameters.Name = "lblParameters";
			this.lblParameters.Size = new System.Drawing.Size(200, 20);
			this.lblParameters.TabIndex = 3;
			this.lblParameters.Text = "Parameters :";
			this.lblParameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabParameters
			// 
			this.tabParameters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabParameters.Location = new System.Drawing.Point(24, 136);
			this.tabParameters.Name = "tabParameters";
			this.tabParameters.SelectedIndex = 0;
			this.tabParameters.Size = new System.Drawing.Size(568, 232);
			this.tabParameters.TabIndex = 4;
			// 
			// ImpWizProfilePanel
			// 
			this.Controls.Add(this.lblProfile);
			this.Controls.Add(this.txtProfile);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.lblParameters);
			this.Controls.Add(this.tabParameters);
			this.Name = "ImpWizProfilePanel";
			this.NavigateNext = true;
			this.NavigateNextTarget = "CheckLoadedTables";
			this.NextTargetName = "CheckLoadedTables";
			this.PanelName = "ImportProfile";
			this.Controls.SetChildIndex(this.titlePanel, 0);
			this.titlePanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Must be set before Init: the parameters read their values through its import connection
		/// and leaving the page loads the rows into it
		/// </summary>
		public ImportSession ImportSession
		{
			set { importSession = value; }
		}
		#endregion Public properties

		#region Private methods
		/// <summary>
		/// Reads a profile and shows its parameters, their values read from the import connection
		/// </summary>
		private void LoadProfile(string filename)
		{
			try
			{
				profile = ImportProfileFile.Open(filename);
			}
			catch (InvalidProfileFileException ex)
			{
				ErrorHandler.ReportException(ex, Strings.ImpWizProfilePanel_Error_Select_Import_Profile + Environment.NewLine + ex.Message, Strings.General_Warning);
				return;
			}
			profileFile = filename;
			txtProfile.Text = filename;
			tabParameters.TabPages.Clear();
			foreach (ImportParameter parameter in profile.Parameters)
			{
				parameter.InitPanel(importSession.GetImportConnection());
				tabParameters.TabPages.Add(parameter.SelectionTabPage);
			}
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Import profiles (*.ipf)|*.ipf|All files (*.*)|*.*";
				if (profileFile != null) dialog.FileName = profileFile;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					LoadProfile(dialog.FileName);
			}
		}
		#endregion Private methods

		#region IInitPanel Members
		void IInitPanel.Init(bool hasChanged)
		{
			// The last profile used is offered once; later entries keep the user's choices
			if (profile != null) return;
			string filename = ModuleConfiguration.GetInstance().GetLastProfileFile();
			if (!Path.IsPathRooted(filename))
				filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename);
			if (File.Exists(filename))
				LoadProfile(filename);
		}
		#endregion IInitPanel Members

		#region IValidatedPanel Members
		/// <summary>
		/// Checks that a profile is chosen and its parameters have values, then loads the rows the
		/// seeds pick (unless the same rows were loaded last time)
		/// </summary>
		bool IValidatedPanel.Validate(out bool hasChanged)
		{
			hasChanged = false;
			if (profile == null)
			{
				MessageBox.Show(this, Strings.ImpWizProfilePanel_Error_Select_Import_Profile, Strings.General_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			foreach (ImportParameter parameter in profile.Parameters)
			{
				if (!parameter.Validate())
				{
					tabParameters.SelectedTab = parameter.SelectionTabPage;
					MessageBox.Show(this, Strings.ImpWizProfilePanel_Error_Set_Parameter_Values, Strings.General_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			string selection = profileFile;
			foreach (ImportSeed seed in profile.Seeds)
				selection += "\n" + seed.TableName + " " + seed.GetWhereClause();
			if (selection == loadedSelection)
				return true;
			if (!importSession.LoadDataFromSeeds(profile.Seeds))
				return false;
			ModuleConfiguration.GetInstance().SetLastProfileFile(profileFile);
			loadedSelection = selection;
			hasChanged = true;
			return true;
		}
		#endregion IValidatedPanel Members
	}
}
