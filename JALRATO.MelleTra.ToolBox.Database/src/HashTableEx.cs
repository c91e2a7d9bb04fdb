/*
 * A SortedList keyed by each item's ToString text, whose values can also be reached by sorted
 * position.
 */
using System.Collections;

namespace JALRATO.MelleTra.ToolBox.Database
{
	/// <summary>
	/// Summary description for HashTableEx.
	/// </summary>
	public class HashTableEx : System.Collections.SortedList
	{
		public HashTableEx()
		{
		}

		/// <summary>
		/// A second item with the same ToString text throws ArgumentException.
		/// </summary>
		public void Add(object item)
		{
			this.Add(item.ToString(),item);
		}

		public object this[int index]
		{
			get
			{
				return GetByIndex(index);
			}
			set
			{
				SetByIndex(index,value);
			}
		}
	}
}
