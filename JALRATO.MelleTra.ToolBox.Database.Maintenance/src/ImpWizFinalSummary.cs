/*
 * Ends the wizard by listing, per table, how many added and modified rows are flagged for merge,
 * then merges and pushes them when the panel is validated. The wizard assigns ExportSession before
 * use. Init rebuilds the text from GetModifiedTables on each entry. Validate hands the work to
 * MergeAndPushData, whose result decides whether validation succeeds.
 */
#region Using directives

using System.Drawing;
using System.Windows.Forms;

using JALRATO.MelleTra.ToolBox.UI;
using JALRATO.MelleTra.ToolBox.Database;

#endregion

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{	
	public class ImpWizFinalSummary : StandardWizardPanel, IValidatedPanel, IInitPanel
	{
		private System.Windows.Forms.TextBox txtSummary;
		private System.ComponentModel.IContainer components;

		#region Constructor and Destructor
		public ImpWizFinalSummary()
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
		#endregion Constructor and Destructor

		#region Component Designer generated code
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JALRATO.MelleTra.ToolBox.Database.Maintenance.ImpWizFinalSummary));
			this.txtSummary = new System.Windows.Forms.TextBox();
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
			// txtSummary
			// 
			this.txtSummary.AccessibleDescription = null;
			this.txtSummary.AccessibleName = null;
			resources.ApplyResources(this.txtSummary, "txtSummary");
			this.txtSummary.BackgroundImage = null;
			this.txtSummary.Font = null;
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.ReadOnly = true;
			// 
			// ImpWizFinalSummary
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.txtSummary);
			this.Font = null;
			this.Name = "ImpWizFinalSummary";
			this.NavigateFinish = true;
			this.NavigatePrevious = true;
			this.PanelName = "FinalSummary";
			this.PreviousTargetName = "CheckMerge";
			this.Controls.SetChildIndex(this.txtSummary, 0);
			this.Controls.SetChildIndex(this.titlePanel, 0);
			this.titlePanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Component Designer generated code

		#region Private fields
		private ExportSession		exportSession;
		#endregion Private fields

		#region Public properties
		public ExportSession ExportSession
		{
			set { this.exportSession = value; }
		}
		#endregion Public properties

		#region IInitPanel Members
		void IInitPanel.Init(bool hasChanged)
		{
			// Written on every entry: the rows chosen on the merge page may have changed
			System.Text.StringBuilder summary = new System.Text.StringBuilder();
			foreach (ReplicationHelper.ModifiedTable table in exportSession.GetModifiedTables())
			{
				// Counts only rows whose MergeRow flag is set; e.g. three added rows with two
				// flagged and one flagged modified row give 2 inserts and 1 update.
				int inserts = 0, updates = 0;
				if (table.RowsAdded)
					foreach (ReplicationHelper.ModifiedRow row in table.AddedRows)
						if (row.MergeRow) inserts++;
				if (table.RowsModified)
					foreach (ReplicationHelper.ModifiedRow row in table.ModifiedRows)
						if (row.MergeRow) updates++;
				// Tables with no flagged rows get no line.
				if (inserts + updates > 0)
					summary.AppendLine(string.Format(Strings.ImpWizFinalSummary_Table_Rows, table.TableName, inserts, updates));
			}
			// Falls back to the no-rows message when no table produced a line.
			txtSummary.Text = summary.Length > 0 ? summary.ToString() : Strings.ImpWizFinalSummary_No_Rows;
		}
		#endregion IInitPanel Members

		#region IValidatedPanel Membres
		bool IValidatedPanel.Validate(out bool hasChanged)
		{
			// Always reports no change, so success depends only on MergeAndPushData.
			hasChanged		= false;
			return exportSession.MergeAndPushData();
		}
		#endregion IValidatedPanel Membres
	}
}
