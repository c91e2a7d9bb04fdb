using System;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// A dockable window showing the tree of a NavigationDefinitionFile. Nodes are built by their
	/// TreeItems from the data source; a right click shows the item's contextual menu.
	/// </summary>
	public class NavigationPanel : DockContent
	{
		/// <summary>
		/// The data source every item context queries, and the one ContextMenuItem passes on to
		/// the plugin methods.
		/// </summary>
		private const string DataSourceName = "SEMCoS_Database";

		private System.ComponentModel.IContainer components;
		private TreeView treeView;
		private System.Windows.Forms.ImageList imageList;
		private NavigationDefinitionFile definitionFile;

		public NavigationPanel()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationPanel));
			this.treeView = new System.Windows.Forms.TreeView();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			// 
			// treeView
			// 
			this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView.HideSelection = false;
			this.treeView.ImageList = this.imageList;
			this.treeView.Name = "treeView";
			this.treeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeExpand);
			this.treeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterCollapse);
			this.treeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseUp);
			// 
			// NavigationPanel
			// 
			this.Controls.Add(this.treeView);
			this.Name = "NavigationPanel";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The tree shown; setting it rebuilds the tree from the data source.
		/// </summary>
		public NavigationDefinitionFile DefinitionFile
		{
			get { return definitionFile; }
			set
			{
				definitionFile = value;
				BuildTree();
			}
		}

		/// <summary>
		/// One image for each TreeItem.ImageList value (closed folder, open folder, sheets). The
		/// original art is not in the sources, so they are blank placeholders.
		/// </summary>
		private void LoadImages()
		{
			imageList.Images.Clear();
			foreach (TreeItem.ImageList icon in Enum.GetValues(typeof(TreeItem.ImageList)))
			{
				if (icon != TreeItem.ImageList.Default)
				{
					imageList.Images.Add(new Bitmap(16, 16));
				}
			}
		}

		/// <summary>
		/// Top-level items get a fresh context on the data source; their nodes show with their
		/// children left as placeholders until expanded.
		/// </summary>
		private void BuildTree()
		{
			if (imageList.Images.Count == 0)
			{
				LoadImages();
			}
			treeView.BeginUpdate();
			try
			{
				treeView.Nodes.Clear();
				if (definitionFile != null && definitionFile.TreeDefinition != null)
				{
					foreach (TreeItem item in definitionFile.TreeDefinition)
					{
						ItemContext context = new ItemContext();
						context.DataSource = DataSourceName;
						item.Context = context;
						treeView.Nodes.AddRange(item.GetNodes(false));
					}
				}
			}
			finally
			{
				treeView.EndUpdate();
			}
		}

		private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			NodeContext nodeContext = e.Node.Tag as NodeContext;
			if (nodeContext != null)
			{
				treeView.BeginUpdate();
				try
				{
					nodeContext.TreeItem.OnExpand(e.Node);
				}
				finally
				{
					treeView.EndUpdate();
				}
			}
		}

		private void treeView_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			NodeContext nodeContext = e.Node.Tag as NodeContext;
			if (nodeContext != null)
			{
				nodeContext.TreeItem.OnCollapse(e.Node);
			}
		}

		/// <summary>
		/// A right click selects the node and shows its item's menu; the chosen command runs and
		/// refreshes the node or its parent as the menu item says.
		/// </summary>
		private void treeView_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
			{
				return;
			}
			TreeNode node = treeView.GetNodeAt(e.X, e.Y);
			NodeContext nodeContext = node == null ? null : node.Tag as NodeContext;
			if (nodeContext != null)
			{
				treeView.SelectedNode = node;
				nodeContext.TreeItem.OnRightMouseDown(node, treeView, new Point(e.X, e.Y));
			}
		}
	}
}
