/*
 * Base class for navigation tree items. Subclasses turn an item into TreeNodes, while this class
 * handles child items, lazy loading, icons and the right-click menu. Each node's Tag holds a
 * NodeContext. Before child items run their queries, each one gets a copy of the parent node's
 * ItemContext, which carries the keys their parameters read. Children are either built at once or
 * stand behind a single loading placeholder, which OnExpand replaces on the first expansion;
 * RefreshNode clears a node and loads it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Crownwood.Magic.Menus;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Summary description for TreeItem.
	/// </summary>
	[XmlInclude(typeof(TreeFolderItem))]
	[XmlInclude(typeof(TreeDataItem))]
	public abstract class TreeItem
	{
		private TreeDefinition childItems;
		private ContextualMenu contextualMenu;
		private string name;
		/// <summary>
		/// Default means the subclass's default icons are used; any other value forces one image
		/// index for both the expanded and the collapsed state.
		/// </summary>
		private TreeItem.ImageList icon = TreeItem.ImageList.Default;
		private ItemContext context;

		public enum ImageList
		{
			/// <summary>
			/// The values are image indexes; Default (-1) is not an index and is only compared
			/// against.
			/// </summary>
			Default=-1,
			ClosedFolder=0,
			OpenFolder=1,
			Sheets=2,
			
		}


		public TreeItem()
		{
			
		}
		public abstract TreeNode[] GetNodes(bool loadChildren);
		protected abstract int DefaultExpandedIcon
		{
			get;
		}
		protected int ExpandedIcon
		{
			get
			{
				if(icon == TreeItem.ImageList.Default)
				{
					return DefaultExpandedIcon;
				}
				else
				{
					return (int)icon;
				}
				
			}
		}
		protected abstract int DefaultCollapsedIcon
		{
			get;
		}
		protected abstract int NodeCount
		{
			get;
		}
		protected int CollapsedIcon
		{
			get
			{
				if(icon == TreeItem.ImageList.Default)
				{
					return DefaultCollapsedIcon;
				}
				else
				{
					return (int)icon;
				}
			}
		}
		
		public void OnRightMouseDown(TreeNode node, Control control, Point pos)
		{
			PopupMenu popup = new PopupMenu();
			if(contextualMenu != null)
			{
				contextualMenu.PopulateMenu(popup, node);
			}
			// The separator is added only when commands already exist, so Refresh, which is always
			// added, never follows a lone separator.
			if(popup.MenuCommands.Count > 0)
			{
				popup.MenuCommands.Add(new MenuCommand("-"));
			}
			MenuCommand refreshCommand = new MenuCommand(Strings.TreeItem_Refresh, new EventHandler(OnRefreshItem)); 
			refreshCommand.Tag = node;
			popup.MenuCommands.Add(refreshCommand);
			popup.TrackPopup(control.PointToScreen(pos));
		}
		public void RefreshNode(TreeNode node)
		{
			NodeContext nodeContext = node.Tag as NodeContext;
			node.Nodes.Clear();
			// Clearing ChildrenLoaded makes OnExpand load the children again instead of leaving
			// the node empty.
			nodeContext.ChildrenLoaded = false;
			this.OnExpand(node);
			node.Expand();
		}
		protected void OnRefreshItem(object sender, EventArgs e)
		{
			MenuCommand command = sender as MenuCommand;
			TreeNode node = command.Tag as TreeNode;
			RefreshNode(node);
		}
		public void OnCollapse(TreeNode node)
		{
			node.ImageIndex = this.CollapsedIcon;
			node.SelectedImageIndex = this.CollapsedIcon;
		}

		public bool HasChildren()
		{
			// Asks each child item for its NodeCount, which for data items runs their query; the
			// first child with rows ends the check.
			if(ChildItems == null || ChildItems.Count == 0)
			{
				return false;
			}
			foreach(TreeItem childItem in ChildItems)
			{
				if(childItem.NodeCount > 0)
					return true;
			}
			return false;
		}
		public void OnExpand(TreeNode node)
		{
			NodeContext nodeContext = node.Tag as NodeContext;
			// The first expansion loads one level only: loadNodes is true and loadChildren is
			// false, so grandchildren get placeholders. For example, expanding a region builds its
			// survey nodes, and each of those gets a placeholder only if its own child items have
			// rows.
			if(!nodeContext.ChildrenLoaded)
			{
				node.Nodes.Clear();
				this.AddChildNodes(new TreeNode[]{node}, true, false);
			}
			nodeContext.ChildrenLoaded = true;
			// The open icon is shown only when the expansion produced children.
			if(node.Nodes.Count > 0)
			{
				node.ImageIndex = this.ExpandedIcon;
				node.SelectedImageIndex = this.ExpandedIcon;
			}
			else
			{
				node.ImageIndex = this.CollapsedIcon;
				node.SelectedImageIndex = CollapsedIcon;
			}
		}
		public void AddChildNodes(TreeNode[] nodes, bool loadChildren)
		{
			AddChildNodes(nodes, loadChildren, loadChildren);
		}

		/// <summary>
		/// loadNodes decides whether child items are queried now for these nodes; loadChildren is
		/// passed on and decides whether those children load theirs too. With loadNodes false, a
		/// node gets one placeholder, and only if HasChildren finds rows.
		/// </summary>
		public void AddChildNodes(TreeNode[] nodes, bool loadNodes, bool loadChildren)
		{
			TreeDataItem dataItem = this as TreeDataItem;

			// do a dynamic recursive setup
			if(dataItem != null && dataItem.Recurse)
			{
				// GetNodes calls back into AddChildNodes for the new nodes, and this branch does
				// not check loadNodes, so nesting continues until a query returns no rows.
				foreach(TreeNode parentNode in nodes)
				{
					// recurse thru the same TreeData
					NodeContext childContext = parentNode.Tag as NodeContext;
					TreeNode[] dynamicChildNodes = dataItem.GetNodes(childContext, loadChildren); 
					foreach(TreeNode childDynamicNode in dynamicChildNodes)
					{
						childDynamicNode.ImageIndex = this.CollapsedIcon;
						childDynamicNode.SelectedImageIndex = this.CollapsedIcon;
						parentNode.Nodes.Add(childDynamicNode);
					}
				}
			}
			// and any children..
			if(ChildItems != null && ChildItems.Count > 0)
			{
				foreach(TreeNode parentNode in nodes)
				{
					// pass on the context
					NodeContext context = parentNode.Tag as NodeContext;
					foreach(TreeItem item in ChildItems)
					{
						// Every child item gets this node's keys first, so HasChildren, below,
						// counts rows for this node.
						item.Context = context.ItemContext.Copy();
					}
					if(loadNodes)
					{
						// add then as children
						foreach(TreeItem child in ChildItems)
						{
							context.ChildrenLoaded = true;
							// Set again here: an earlier child's nodes may have given this shared
							// item the context of one of their own nodes.
							child.Context = context.ItemContext.Copy();
							foreach(TreeNode childNode in child.GetNodes(loadChildren)) //  add child with this context
							{
								// Child nodes start collapsed, using the child item's icon rather
								// than this item's.
								childNode.ImageIndex = (int)child.CollapsedIcon;
								childNode.SelectedImageIndex = (int)child.CollapsedIcon;								
								parentNode.Nodes.Add(childNode);
							}
						}
					}
					else
					{
						if(HasChildren())
						{
							TreeNode childNode = new TreeNode(Strings.TreeItem_Loading);
							parentNode.Nodes.Add(childNode);
						}
					}
				}
			}
		}
		/// <summary>
		/// Name of the item
		/// </summary>
		[XmlAttribute("name")]
		public string Name
		{
			get { return (name); }
			set { name = (value); }
		}
		/// <summary>
		/// Icon to display in place of the default icons
		/// </summary>
		[XmlAttribute("icon")]
		public TreeItem.ImageList Icon
		{
			get { return (icon); }
			set { icon = (value); }
		}


		/// <summary>
		/// The contextual menu shown for the item
		/// </summary>
		public ContextualMenu ContextualMenu
		{
			get { return (contextualMenu); }
			set { contextualMenu = (value); }
		}
		/// <summary>
		/// The child items of this item
		/// </summary>
		public TreeDefinition ChildItems
		{
			get { return (childItems); }
			set { childItems = (value); }
		}
		/// <summary>
		/// contains any NodeContext information
		/// </summary>
		[XmlIgnore]
		public ItemContext Context
		{
			get { return (context); }
			set { context = value; }
		}
	
	}
}
