using System.Collections;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// NodeContext stores all the information relating to a particular node.
	/// This class is used to provide information that is required when attempting
	/// to run a context menu command, and is also used to determine whether or
	/// not the tree needs to refresh child nodes.
	/// </summary>
	public class NodeContext
	{
		/// <summary>
		/// The NodeContext contains an ItemContext which
		/// is set prior to generation of the corresponding
		/// TreeNode.
		/// </summary>
		private ItemContext context;

		/// <summary>
		/// The TreeItem associated with this node in the tree.
		/// </summary>
		private TreeItem item;

		/// <summary>
		/// Returns True if children have already been loaded for this node, or False otherwise.
		/// </summary>
		private bool childrenLoaded;

		#region NodeContext Properties

		/// <summary>
		/// Determines if this TreeNode already has children or not.
		/// </summary>
		public bool ChildrenLoaded
		{
			get { return childrenLoaded; }
			set { childrenLoaded = value;}
		}

		/// <summary>
		/// Provides access to the ItemContext for this node.
		/// </summary>
		public ItemContext ItemContext
		{
			get { return context; }
			set { context = value; }
		}

		/// <summary>
		/// Provides information on the TreeItem associated with this node.
		/// </summary>
		public TreeItem TreeItem
		{
			get {return item;}
			set {item = value;}
		}

		#endregion

		#region NodeContext Constructor

		/// <summary>
		/// Initializes this NodeContext with a new reference to the ItemContext
		/// associated with the specified TreeItem.
		/// </summary>
		/// <param name="item">A reference to the TreeItem for this node.</param>
		public NodeContext(TreeItem item)
		{
			this.item = item;
			// The keys are copied so that changes made to this node's context never alter the
			// TreeItem's shared context or sibling nodes built from it.
			context = item.Context.Copy();
		}

		/// <summary>
		/// Initializes this NodeContext with the contents of another NodeContext.
		/// Used to copy the context from the TreeItem to the node when the TreeNode
		/// is created.
		/// </summary>
		/// <param name="context">The NodeContext to copy the contents of.</param>
		public NodeContext(NodeContext context)
		{
			item = context.TreeItem;
			// The TreeItem is shared by reference, but the ItemContext is copied so each node
			// keeps its own keys.
			this.context = context.ItemContext.Copy();
		}

		#endregion
	}

	/// <summary>
	/// Takes care of storing everythign required to determine
	/// the context of a particular node in a TreeView.
	/// </summary>
	public class ItemContext
	{
		/// <summary>
		/// The name of the DataSource used to retrieve
		/// database information for this item (if any).
		/// </summary>
		private string dataSource;

		/// <summary>
		/// Stores the fields and values required for a necessary
		/// input when refreshing a TreeNode.
		/// </summary>
		private Hashtable keys;

		#region Public methods

		/// <summary>
		/// Provides access to the name of the DataSource or ""
		/// if there is no DataSource.
		/// </summary>
		public string DataSource
		{
			get { return dataSource; }
			set { dataSource = value; }
		}

		/// <summary>
		/// Provides access to the Hashtable containing all the key
		/// names and values that this item needs
		/// to communicate with it's data source.
		/// </summary>
		public Hashtable Keys
		{
			get { return keys; }
			set { keys = value; }
		}

		#endregion

		/// <summary>
		/// Initializes this instance of ItemContext with a
		/// new reference to the hashtable.
		/// </summary>
		public ItemContext()
		{
			keys = new Hashtable();
		}

		/// <summary>
		/// Adds an entry for a key
		/// </summary>
		public void AddKey(string keyName, object keyValue)
		{
			// Existing keys are overwritten rather than added, because Hashtable.Add throws
			// ArgumentException on a duplicate key.
			if (keys.ContainsKey(keyName))
			{
				keys[keyName] = keyValue;
			}
			else
			{
				keys.Add(keyName,keyValue);
			}
		}

		/// <summary>
		/// Makes a copy of this ItemContext
		/// </summary>
		/// <returns></returns>
		public ItemContext Copy()
		{
			ItemContext copyContext = new ItemContext();
			copyContext.DataSource = DataSource;
			// This is a shallow copy: the table is new, but the key values themselves are still
			// shared with the original.
			copyContext.Keys = new Hashtable(keys);
			return copyContext;
		}
	}
}
