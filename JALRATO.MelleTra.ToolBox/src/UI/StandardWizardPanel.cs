using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.UI
{
	/// <summary>
	/// A page of a WizardForm: a title band (title and instructions) over the page's own controls,
	/// and the names of the pages that Previous and Next lead to. The wizard finds a page by its
	/// PanelName.
	/// </summary>
	public class StandardWizardPanel : UserControl
	{
		/// <summary>
		/// The title band and its labels; pages place and word them in their own InitializeComponent.
		/// </summary>
		protected Panel titlePanel;
		protected Label lblPanelTitle;
		protected Label lblPanelInstructions;

		private string panelName = "";
		private bool navigateNext;
		private bool navigatePrevious;
		private bool navigateFinish;
		private string navigateNextTarget = "";
		private string nextTargetName = "";
		private string previousTargetName = "";

		public StandardWizardPanel()
		{
			titlePanel = new Panel();
			lblPanelTitle = new Label();
			lblPanelInstructions = new Label();
			titlePanel.SuspendLayout();
			SuspendLayout();
			// 
			// titlePanel
			// 
			titlePanel.BackColor = SystemColors.ControlLightLight;
			titlePanel.Controls.Add(lblPanelInstructions);
			titlePanel.Controls.Add(lblPanelTitle);
			titlePanel.Dock = DockStyle.Top;
			titlePanel.Name = "titlePanel";
			titlePanel.Size = new Size(616, 64);
			titlePanel.Paint += new PaintEventHandler(titlePanel_Paint);
			// 
			// lblPanelTitle
			// 
			lblPanelTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblPanelTitle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
			lblPanelTitle.Location = new Point(12, 8);
			lblPanelTitle.Name = "lblPanelTitle";
			lblPanelTitle.Size = new Size(592, 18);
			// 
			// lblPanelInstructions
			// 
			lblPanelInstructions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblPanelInstructions.Location = new Point(28, 28);
			lblPanelInstructions.Name = "lblPanelInstructions";
			lblPanelInstructions.Size = new Size(576, 32);
			// 
			// StandardWizardPanel
			// 
			Controls.Add(titlePanel);
			Name = "StandardWizardPanel";
			Size = new Size(616, 380);
			titlePanel.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// The name the wizard and the other pages' targets know the page by
		/// </summary>
		[DefaultValue("")]
		public string PanelName
		{
			get { return panelName; }
			set { panelName = value; }
		}

		public string PanelTitle
		{
			get { return lblPanelTitle.Text; }
			set { lblPanelTitle.Text = value; }
		}

		public string PanelInstructions
		{
			get { return lblPanelInstructions.Text; }
			set { lblPanelInstructions.Text = value; }
		}

		/// <summary>
		/// Whether Next is offered on this page
		/// </summary>
		[DefaultValue(false)]
		public bool NavigateNext
		{
			get { return navigateNext; }
			set { navigateNext = value; }
		}

		/// <summary>
		/// Whether Previous is offered on this page
		/// </summary>
		[DefaultValue(false)]
		public bool NavigatePrevious
		{
			get { return navigatePrevious; }
			set { navigatePrevious = value; }
		}

		/// <summary>
		/// Whether Finish is offered on this page
		/// </summary>
		[DefaultValue(false)]
		public bool NavigateFinish
		{
			get { return navigateFinish; }
			set { navigateFinish = value; }
		}

		/// <summary>
		/// The page Next leads to when NextTargetName is not set
		/// </summary>
		[DefaultValue("")]
		public string NavigateNextTarget
		{
			get { return navigateNextTarget; }
			set { navigateNextTarget = value; }
		}

		/// <summary>
		/// The page Next leads to
		/// </summary>
		[DefaultValue("")]
		public string NextTargetName
		{
			get { return nextTargetName; }
			set { nextTargetName = value; }
		}

		/// <summary>
		/// The page Previous leads to
		/// </summary>
		[DefaultValue("")]
		public string PreviousTargetName
		{
			get { return previousTargetName; }
			set { previousTargetName = value; }
		}

		private void titlePanel_Paint(object sender, PaintEventArgs e)
		{
			// A line under the title band, as wizards draw it
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, titlePanel.Height - 1, titlePanel.Width, titlePanel.Height - 1);
		}
	}
}
