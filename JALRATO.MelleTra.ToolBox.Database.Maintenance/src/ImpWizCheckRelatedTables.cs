/*
 * Shows, as the import wizard step between the import profile and target database pages, the
 * tables the import session reports, with owner, name, row count and a child-table flag. The
 * wizard sets ImportSession and then calls Init. Init and the check box both rebuild the list
 * through LoadListView, which asks the session for either every table or only loaded ones. Loaded
 * tables show their row count and flag, the others are greyed out. The keys button asks for
 * confirmation before calling ChangeKeys on the same session.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

using JALRATO.MelleTra.ToolBox.UI;
using JALRATO.MelleTra.ToolBox.Database;

#endregion

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{	
	public class ImpWizCheckRelatedTables : StandardWizardPanel, IInitPanel
	{
		// Number of columns in the ListView
		static int NB_COLUMNS = 4;

		private System.Windows.Forms.ListView lstTables;
		private System.Windows.Forms.CheckBox chkShowOnlyLoadedTables;
		private System.Windows.Forms.ColumnHeader Owner;
		private System.Windows.Forms.ColumnHeader TableName;
		private System.Windows.Forms.ColumnHeader NbRows;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColumnHeader ChildTable;
		private System.Windows.Forms.Button btnChangeKeys;

		#region Constructor and Destructor

		// Constructeur
		public ImpWizCheckRelatedTables()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		
		/// <summary>
		/// Libère les ressources système
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JALRATO.MelleTra.ToolBox.Database.Maintenance.ImpWizCheckRelatedTables));
			this.lstTables = new System.Windows.Forms.ListView();
			this.Owner = new System.Windows.Forms.ColumnHeader();
			this.TableName = new System.Windows.Forms.ColumnHeader();
			this.NbRows = new System.Windows.Forms.ColumnHeader();
			this.ChildTable = new System.Windows.Forms.ColumnHeader();
			this.chkShowOnlyLoadedTables = new System.Windows.Forms.CheckBox();
			this.btnChangeKeys = new System.Windows.Forms.Button();
			this.titlePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// titlePanel
			// 
			this.titlePanel.AccessibleDescription = null;
			this.titlePanel.AccessibleName = null;
			resources.ApplyResources(this.titlePanel, "titlePanel");
			this.titlePanel.BackgroundImage = null;
			this.titlePanel.Font = null;
			// 
			// lblPanelTitle
			// 
			this.lblPanelTitle.AccessibleDescription = null;
			this.lblPanelTitle.AccessibleName = null;
			resources.ApplyResources(this.lblPanelTitle, "lblPanelTitle");
			// 
			// lblPanelInstructions
			// 
			this.lblPanelInstructions.AccessibleDescription = null;
			this.lblPanelInstructions.AccessibleName = null;
			resources.ApplyResources(this.lblPanelInstructions, "lblPanelInstructions");
			this.lblPanelInstructions.Font = null;
			// 
			// lstTables
			// 
			this.lstTables.AccessibleDescription = null;
			this.lstTables.AccessibleName = null;
			resources.ApplyResources(this.lstTables, "lstTables");
			this.lstTables.BackgroundImage = null;
			this.lstTables.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.Owner,									
				this.TableName,
				this.NbRows,
				this.ChildTable});
			this.lstTables.Font = null;
			this.lstTables.FullRowSelect = true;
			this.lstTables.GridLines = true;
			this.lstTables.Name = "lstTables";
			this.lstTables.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lstTables.UseCompatibleStateImageBehavior = false;
			this.lstTables.View = System.Windows.Forms.View.Details;
			// 
			// Owner
			// 
			resources.ApplyResources(this.Owner, "Owner");
			// 
			// TableName
			// 
			resources.ApplyResources(this.TableName, "TableName");
			// 
			// NbRows
			// 
			resources.ApplyResources(this.NbRows, "NbRows");
			// 
			// ChildTable
			// 
			resources.ApplyResources(this.ChildTable, "ChildTable");
			// 
			// chkShowOnlyLoadedTables
			// 
			this.chkShowOnlyLoadedTables.AccessibleDescription = null;
			this.chkShowOnlyLoadedTables.AccessibleName = null;
			resources.ApplyResources(this.chkShowOnlyLoadedTables, "chkShowOnlyLoadedTables");
			this.chkShowOnlyLoadedTables.BackgroundImage = null;
			this.chkShowOnlyLoadedTables.Font = null;
			this.chkShowOnlyLoadedTables.Name = "chkShowOnlyLoadedTables";
			this.chkShowOnlyLoadedTables.CheckedChanged += new System.EventHandler(this.chkShowOnlyLoadedTables_CheckedChanged);
			// 
			// btnChangeKeys
			// 
			this.btnChangeKeys.AccessibleDescription = null;
			this.btnChangeKeys.AccessibleName = null;
			resources.ApplyResources(this.btnChangeKeys, "btnChangeKeys");
			this.btnChangeKeys.BackgroundImage = null;
			this.btnChangeKeys.Font = null;
			this.btnChangeKeys.Name = "btnChangeKeys";
			this.btnChangeKeys.Click += new System.EventHandler(this.btnChangeKeys_Click);
			// 
			// ImpWizCheckRelatedTables
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.btnChangeKeys);
			this.Controls.Add(this.chkShowOnlyLoadedTables);
			this.Controls.Add(this.lstTables);
			this.Font = null;
			this.Name = "ImpWizCheckRelatedTables";
			this.NavigateNext = true;
			this.NavigateNextTarget = "TargetDatabase";
			this.NavigatePrevious = true;
			this.NextTargetName = "TargetDatabase";
			this.PanelName = "CheckLoadedTables";
			this.PreviousTargetName = "ImportProfile";
			this.Controls.SetChildIndex(this.lstTables, 0);
			this.Controls.SetChildIndex(this.chkShowOnlyLoadedTables, 0);
			this.Controls.SetChildIndex(this.btnChangeKeys, 0);
			this.Controls.SetChildIndex(this.titlePanel, 0);
			this.titlePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Private fields
		private ImportSession			importSession;
		#endregion Private fields

		#region Public properties
		/// <summary>
		/// Write-only; must be assigned before Init, the check box or the keys button run, since
		/// each of them uses the session.
		/// </summary>
		public ImportSession ImportSession
		{
			set
			{
				this.importSession = value;
			}
		}
		#endregion Public properties

		#region Private methods
		private void LoadListView(bool loadedTablesOnly)
		{
			TableInformation[]	ti = importSession.GetImportedTablesInformation(loadedTablesOnly);
			Font boldFont = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));

			// Remove all row
			lstTables.Items.Clear();

			// List tables
			foreach (TableInformation t in ti)
			{
				// Creates one subitem per column so SubItems[0] to [3] can be set directly; rows
				// end up ordered by owner because the list uses ascending sorting.
				ListViewItem item	= new ListViewItem(new string[NB_COLUMNS]);

				// Create Row
				item.SubItems[0].Text	= t.Owner;
				item.SubItems[1].Text	= t.TableName;

				// Writting for table loaded
				if (t.Loaded == true)
				{
					item.SubItems[2].Text	= t.NbRows.ToString();
					// Bold is used only when unloaded tables are listed too, to set the loaded
					// ones apart.
					if (loadedTablesOnly == false)
						item.Font = boldFont;
					if (t.ChildTable)
						item.SubItems[3].Text	= Strings.General_Label_Yes;
					else
						item.SubItems[3].Text	= Strings.General_Label_No;
				}
				else
				{
					item.ForeColor = System.Drawing.SystemColors.GrayText;
					item.SubItems[2].Text	= "";
					item.SubItems[3].Text	= "";
				}								
	
				// Add row
				lstTables.Items.Add(item);
			}
            // Stretches the table name column over the width the other columns leave, e.g. a
            // client width of 500 with columns of 80, 60 and 70 gives 290.
            lstTables.Columns[1].Width = lstTables.ClientSize.Width - (lstTables.Columns[0].Width + lstTables.Columns[2].Width + lstTables.Columns[3].Width);
		}
		#endregion Private methods

		#region IInitPanel Members
		void IInitPanel.Init(bool hasChanged)
		{
			// Rebuilds only when an earlier page changed something, and keeps the current filter.
			if (hasChanged)
				LoadListView(chkShowOnlyLoadedTables.Checked);
		}
		#endregion IInitPanel Members

		#region Private methods
		private void chkShowOnlyLoadedTables_CheckedChanged(object sender, System.EventArgs e)
		{
			LoadListView(chkShowOnlyLoadedTables.Checked);
		}

		private void btnChangeKeys_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, Strings.ImpWizCheckRelatedTables_Warn_Change_Keys, Strings.General_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				// Runs only after Yes; the second message appears only when ChangeKeys returns
				// true.
				bool keyChanged = importSession.ChangeKeys();
				if (keyChanged)
					MessageBox.Show(this, Strings.ImpWizCheckRelatedTables_Keys_Changed);
			}
		}
		#endregion Private methods
	}
}
