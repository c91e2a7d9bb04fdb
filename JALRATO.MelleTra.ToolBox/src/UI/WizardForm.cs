using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.UI
{
	/// <summary>
	/// A wizard: shows one StandardWizardPanel at a time, the first one added first, and moves
	/// between them by the names their Previous and Next targets give. Entering a page calls its
	/// Init (IInitPanel); Next and Finish call the page's Validate (IValidatedPanel) and stay on the
	/// page when it fails. Finish closes the wizard with DialogResult.OK, Cancel with Cancel.
	/// </summary>
	public class WizardForm : Form
	{
		private Panel pnlPages;
		private Label lblSeparator;
		private Button btnPrevious;
		private Button btnNext;
		private Button btnFinish;
		private Button btnCancel;

		private ArrayList panels = new ArrayList();
		private StandardWizardPanel currentPanel;
		/// <summary>
		/// Counts the validations that reported a change; a page entered with a count other than
		/// the one it was last entered with is told it has changed.
		/// </summary>
		private int changes;
		private Hashtable panelChanges = new Hashtable();

		public WizardForm(string title)
		{
			// Text comes before the client size that InitializeComponent sets.
			Text = title;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.pnlPages = new System.Windows.Forms.Panel();
			this.lblSeparator = new System.Windows.Forms.Label();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnFinish = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// The client size first: the controls are anchored to it as they are added
			this.ClientSize = new System.Drawing.Size(616, 428);
			// 
			// pnlPages
			// 
			this.pnlPages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlPages.Location = new System.Drawing.Point(0, 0);
			this.pnlPages.Name = "pnlPages";
			this.pnlPages.Size = new System.Drawing.Size(616, 380);
			this.pnlPages.TabIndex = 0;
			// 
			// lblSeparator
			// 
			this.lblSeparator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSeparator.Location = new System.Drawing.Point(0, 380);
			this.lblSeparator.Name = "lblSeparator";
			this.lblSeparator.Size = new System.Drawing.Size(616, 2);
			// 
			// btnPrevious
			// 
			this.btnPrevious.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnPrevious.Location = new System.Drawing.Point(276, 392);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(80, 25);
			this.btnPrevious.TabIndex = 1;
			this.btnPrevious.Text = "< Previous";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnNext.Location = new System.Drawing.Point(358, 392);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(80, 25);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "Next >";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnFinish
			// 
			this.btnFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnFinish.Location = new System.Drawing.Point(444, 392);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(80, 25);
			this.btnFinish.TabIndex = 3;
			this.btnFinish.Text = "Finish";
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(528, 392);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// WizardForm
			// 
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pnlPages);
			this.Controls.Add(this.lblSeparator);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnFinish);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WizardForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Adds a page; the first page added is the one the wizard starts on
		/// </summary>
		public void AddPanel(StandardWizardPanel panel)
		{
			panel.Visible = false;
			panel.Dock = DockStyle.Fill;
			pnlPages.Controls.Add(panel);
			panels.Add(panel);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (panels.Count > 0)
				ShowPanel((StandardWizardPanel)panels[0]);
		}

		private StandardWizardPanel FindPanel(string panelName)
		{
			if (panelName == null || panelName.Length == 0) return null;
			foreach (StandardWizardPanel panel in panels)
				if (panel.PanelName == panelName) return panel;
			return null;
		}

		private string NextName(StandardWizardPanel panel)
		{
			return panel.NextTargetName.Length > 0 ? panel.NextTargetName : panel.NavigateNextTarget;
		}

		private void ShowPanel(StandardWizardPanel panel)
		{
			if (currentPanel != null) currentPanel.Visible = false;
			currentPanel = panel;
			panel.Visible = true;
			UpdateButtons();

			bool hasChanged = !panelChanges.Contains(panel) || (int)panelChanges[panel] != changes;
			panelChanges[panel] = changes;
			IInitPanel initPanel = panel as IInitPanel;
			if (initPanel != null)
			{
				Cursor = Cursors.WaitCursor;
				try { initPanel.Init(hasChanged); }
				finally { Cursor = Cursors.Default; }
			}
		}

		private void UpdateButtons()
		{
			btnPrevious.Enabled = currentPanel.NavigatePrevious && FindPanel(currentPanel.PreviousTargetName) != null;
			btnNext.Enabled = currentPanel.NavigateNext && FindPanel(NextName(currentPanel)) != null;
			btnFinish.Enabled = currentPanel.NavigateFinish;
			AcceptButton = btnFinish.Enabled ? btnFinish : btnNext;
		}

		/// <summary>
		/// Validates the current page; a change it reports makes the pages entered next read
		/// their data again (the page itself stays as it is)
		/// </summary>
		private bool ValidateCurrentPanel()
		{
			IValidatedPanel validatedPanel = currentPanel as IValidatedPanel;
			if (validatedPanel == null) return true;
			bool hasChanged;
			bool valid;
			Cursor = Cursors.WaitCursor;
			try { valid = validatedPanel.Validate(out hasChanged); }
			finally { Cursor = Cursors.Default; }
			if (valid && hasChanged)
			{
				changes++;
				panelChanges[currentPanel] = changes;
			}
			return valid;
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			StandardWizardPanel target = FindPanel(currentPanel.PreviousTargetName);
			if (target != null) ShowPanel(target);
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			StandardWizardPanel target = FindPanel(NextName(currentPanel));
			if (target != null && ValidateCurrentPanel()) ShowPanel(target);
		}

		private void btnFinish_Click(object sender, EventArgs e)
		{
			if (!ValidateCurrentPanel()) return;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
