using System;
using System.Collections;
 
namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// A list of top-level items to be shown in the tree view.
	/// </summary>
	public class TreeDefinition : ICollection
	{
		/// <summary>
		/// Provides access to the array of TreeItems contained in the list
		/// </summary>
		/// <param name="index">The index to retrieve a TreeItem for</param>
		public TreeItem this[int index]
		{
			// The cast means a non-TreeItem can never be stored, since Add only accepts TreeItem;
			// an index outside 0..Count-1 throws ArgumentOutOfRangeException from ArrayList.
			get { return (TreeItem)items[index];}
		}

		private ArrayList items = new ArrayList();

		#region ICollection Members

		public void CopyTo(Array a, int index)
		{
			items.CopyTo(a,index);
		}

		public int Count
		{
			get { return items.Count; }
		}

		public object SyncRoot
		{
			// The list itself is the lock object, and callers must lock it themselves because
			// IsSynchronized is false.
			get { return this; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		#endregion

		/// <summary>
		/// Adds a TreeItem to the list.
		/// </summary>
		/// <param name="newItem">The TreeItem to add to the end of the list.</param>
		public void Add(TreeItem newItem)
		{
			items.Add (newItem);
		}
	}
}
