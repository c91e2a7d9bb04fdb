/*
 * A tree item that always produces exactly one node, labelled with its Name, and so reports a
 * count of one. Before building that node it adds its configured context parameters as keys to its
 * Context. It then tags the node with a NodeContext built from this item, and lets TreeItem add
 * the child nodes.
 */
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Xml.Serialization;
namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Summary description for TreeFolderItem.
	/// </summary>
	public class TreeFolderItem : TreeItem
	{

		private TreeFolderItem.ContextParameter[] contextParameters;
		public TreeFolderItem()
		{

		}
		protected override int NodeCount
		{
			get
			{
				return 1;  
			}
		}
		public override TreeNode[] GetNodes(bool loadChildren)
		{	
			TreeNode[] newNodes = new TreeNode[1];
	

			if(contextParameters != null)
			{
				foreach(ContextParameter contextParameter in contextParameters)
				{
					// This runs on every call to GetNodes, including each time the tree is
					// rebuilt.
					base.Context.AddKey(contextParameter.KeyName, contextParameter.KeyValue);
				}
			}

			TreeNode node = new TreeNode(base.Name);
			node.Tag = new NodeContext(this);
		
			// Folder nodes start with the collapsed icon; TreeItem.OnExpand switches it once
			// children are shown.
			node.ImageIndex = CollapsedIcon;
			node.SelectedImageIndex = CollapsedIcon;
			newNodes[0] = node;
			AddChildNodes(newNodes, loadChildren);
			return newNodes;
		}
		protected override int DefaultExpandedIcon
		{
			get
			{
				return 1;
			}		
		}
		protected override int DefaultCollapsedIcon
		{
			get
			{
				return 0;
			}
		}
		public ContextParameter[] ContextParameters
		{
			get { return (contextParameters); }
			set { contextParameters = (value); }
		}
		public class ContextParameter
		{
			private string keyName;
			private object keyValue;

			public ContextParameter()
			{

			}
			public ContextParameter(string keyName, object keyValue)
			{
				this.keyName = keyName;
				this.keyValue = keyValue;
			}
			[XmlAttribute("name")]
			public string KeyName
			{
				get { return (keyName); }
				set { keyName = (value); }

			}
			/// <summary>
			/// KeyValue is typed object, so XML serialization writes its runtime type along with
			/// the value.
			/// </summary>
			[XmlElement("Value")]
			public object KeyValue
			{
				get { return (keyValue); }
				set { keyValue = (value); }
			}
		}

	}
}
