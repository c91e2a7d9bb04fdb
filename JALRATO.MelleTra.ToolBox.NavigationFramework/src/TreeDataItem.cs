/*
 * A tree item whose nodes come from a database query. Each result row becomes one node labelled
 * with the row's Name. The row's ID is stored in the node's context under every configured key
 * name. With Recurse set, TreeItem.AddChildNodes runs the same query again beneath each node.
 */
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Summary description for TreeDataItem.
	/// </summary>
	public class TreeDataItem : TreeItem
	{
		private TreeDataQuery query;
		private bool recurse;
		public TreeDataItem()
		{
			recurse = false;
		}
		public TreeDataQuery Query
		{
			get { return (query); }
			set { query = (value); }
		}
		public bool Recurse
		{
			get { return (recurse); }
			set { recurse = (value); }
		}
		public override TreeNode[] GetNodes(bool loadChildren)
		{	
			NodeContext queryContext = new NodeContext(this);
			return GetNodes(queryContext, loadChildren);
		}
		public TreeNode[] GetNodes(NodeContext queryContext, bool loadChildren)
		{	
			// The query's parameters are read from the keys of the context passed in.
			TreeDataQuery.QueryResult[] rows = query.ExecuteQuery(queryContext.ItemContext);
			TreeNode[] newNodes  = new TreeNode[rows.Length];
			int i = 0;
			foreach(TreeDataQuery.QueryResult row in rows)
			{
				NodeContext newContext = new NodeContext(queryContext);
				TreeNode node = new TreeNode(row.Name.ToString());
				if(query.KeyNames != null)
				{
					foreach(string key in query.KeyNames)
					{
						// Every key name gets the same row ID. A query with no KeyNames produces
						// nodes that hand no new key down.
						newContext.ItemContext.AddKey(key, row.ID);
					}
				}
				node.Tag = newContext;
				newNodes[i] = node;
				i++;
			}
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
		protected override int NodeCount
		{
			get
			{
				// Counting runs the full query again against this item's current Context;
				// HasChildren uses this count to decide whether to add a loading placeholder.
				TreeDataQuery.QueryResult[] rows  = this.query.ExecuteQuery(base.Context);
				return rows.Length;
			}
		}
	}
}
