/*
 * Holds an ordered list of context menu items and turns it into popup menu commands for one tree
 * node. XML serialization reads and writes the list through the MenuItems array. Each command
 * carries, in its Tag, a TreeContext that pairs the node with its item, so one shared click
 * handler can run that item's command against that node.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Windows.Forms;

using Crownwood.Magic.Menus;



namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Summary description for ContextualMenu.
	/// </summary>
	public class ContextualMenu
	{
		private ArrayList menuItems = new ArrayList();

		public ContextualMenu()
		{

		}

		[XmlElement(typeof(ContextMenuItem))]
		public ContextMenuItem[] MenuItems
		{
			get 
			{ 
				// Returns a new array on each call, so changing that array leaves the list as it
				// was; use Add or the setter to change the items.
				return (ContextMenuItem[])menuItems.ToArray(typeof(ContextMenuItem)); 
			}
			set 
			{ 
				// A null value keeps the existing items instead of clearing them.
				if(value == null)
					return;

				ContextMenuItem[] valueArray = (ContextMenuItem[])value;
				menuItems.Clear();
				foreach(ContextMenuItem item in valueArray)
				{
					menuItems.Add(item);
				}
			}
			
		}
		public void PopulateMenu(PopupMenu popup, TreeNode node)
		{
			foreach(ContextMenuItem item in this.MenuItems)
			{
				MenuCommand command = new MenuCommand(item.Text, new EventHandler(OnSelectMenuItem));
				ContextMenuItem.TreeContext context = new JALRATO.MelleTra.ToolBox.NavigationFramework.ContextMenuItem.TreeContext(node, item);
				command.Tag = context;
				popup.MenuCommands.Add(command);
			}
		}
		public void Add(ContextMenuItem item)
		{
			menuItems.Add(item);
		}
		protected void OnSelectMenuItem(object sender, EventArgs e)
		{
			MenuCommand command = sender as MenuCommand;
			ContextMenuItem.TreeContext context = command.Tag as ContextMenuItem.TreeContext;
			context.MenuItem.ExecuteCommand(context.Node);
		}
	}
}
