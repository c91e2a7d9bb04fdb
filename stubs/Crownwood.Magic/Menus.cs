// Stand-in for Crownwood DotNetMagic's popup menus (Crownwood.Magic.Menus: PopupMenu, MenuCommand),
// shown as a ContextMenuStrip. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Menus
{
	/// <summary>
	/// One entry of a popup menu; the text "-" makes a separator, which cannot be chosen
	/// </summary>
	public class MenuCommand
	{
		private readonly string text;
		private object tag;

		public event EventHandler Click;

		public MenuCommand(string text)
		{
			this.text = text;
		}

		public MenuCommand(string text, EventHandler clickHandler)
		{
			this.text = text;
			if (clickHandler != null) Click += clickHandler;
		}

		internal string Text
		{
			get { return text; }
		}

		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		internal bool IsSeparator
		{
			get { return text == "-"; }
		}

		/// <summary>
		/// Raises Click with this command as the sender
		/// </summary>
		internal void PerformClick()
		{
			EventHandler click = Click;
			if (click != null) click(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// The commands of a popup menu, in order
	/// </summary>
	public class MenuCommandCollection
	{
		private readonly List<MenuCommand> commands = new List<MenuCommand>();

		public int Count
		{
			get { return commands.Count; }
		}

		internal MenuCommand this[int index]
		{
			get { return commands[index]; }
		}

		public void Add(MenuCommand command)
		{
			commands.Add(command);
		}
	}

	/// <summary>
	/// A popup menu shown at a screen point. Once the menu has closed, the chosen command's Click
	/// is raised. Mono's menus take no input while a caller waits in a loop of its own, so
	/// TrackPopup returns at once, with null, and does not wait for the choice as the original did.
	/// </summary>
	public class PopupMenu
	{
		private readonly MenuCommandCollection menuCommands = new MenuCommandCollection();

		public MenuCommandCollection MenuCommands
		{
			get { return menuCommands; }
		}

		public MenuCommand TrackPopup(Point screenPos)
		{
			ContextMenuStrip strip = new ContextMenuStrip();
			MenuCommand chosen = null;
			for (int i = 0; i < menuCommands.Count; i++)
			{
				MenuCommand command = menuCommands[i];
				if (command.IsSeparator)
				{
					strip.Items.Add(new ToolStripSeparator());
					continue;
				}
				ToolStripMenuItem item = new ToolStripMenuItem(command.Text);
				item.Tag = command;
				strip.Items.Add(item);
			}
			strip.ItemClicked += delegate(object sender, ToolStripItemClickedEventArgs e)
			{
				chosen = e.ClickedItem.Tag as MenuCommand;
			};
			strip.Closed += delegate
			{
				// The command runs after the menu has gone, as it did in the original.
				strip.BeginInvoke(new MethodInvoker(delegate
				{
					strip.Dispose();
					if (chosen != null) chosen.PerformClick();
				}));
			};
			strip.Show(screenPos);
			return null;
		}
	}
}
