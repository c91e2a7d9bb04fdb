using System.ComponentModel;
using System.Windows.Forms;

namespace JALRATO.MelleTra.ToolBox.UI
{
	/// <summary>
	/// A combo box that offers the last entries made in it, most recent first. The history is kept
	/// in the user's Configuration (section "MRU", keys MRURegKey.0, MRURegKey.1, ...), where the
	/// Windows version kept it under a registry key.
	/// </summary>
	public class MRUComboBox : ComboBox
	{
		private const string Section = "MRU";
		private int maxMRUSize = 10;
		private string mruRegKey = "";

		public MRUComboBox()
		{
		}

		/// <summary>
		/// How many entries the history keeps
		/// </summary>
		[DefaultValue(10)]
		public int MaxMRUSize
		{
			get { return maxMRUSize; }
			set { maxMRUSize = value; }
		}

		/// <summary>
		/// The name the history is kept under; setting it fills the list from the history and
		/// shows its most recent entry
		/// </summary>
		[DefaultValue("")]
		public string MRURegKey
		{
			get { return mruRegKey; }
			set
			{
				mruRegKey = value;
				LoadMRU();
			}
		}

		/// <summary>
		/// Puts an entry first in the history (once), drops the entries beyond MaxMRUSize and
		/// saves the history
		/// </summary>
		public void AddToMRU(string entry)
		{
			if (entry == null || entry.Length == 0) return;
			Items.Remove(entry);
			Items.Insert(0, entry);
			while (Items.Count > maxMRUSize)
				Items.RemoveAt(Items.Count - 1);
			Text = entry;
			if (mruRegKey.Length == 0) return;

			Configuration config = Configuration.GetInstance();
			for (int i = 0; i < maxMRUSize; i++)
			{
				string key = mruRegKey + "." + i;
				string value = i < Items.Count ? (string)Items[i] : "";
				if (value != config.Get(Section, key, ""))
					config.Set(Section, key, value);
			}
		}

		private void LoadMRU()
		{
			Items.Clear();
			if (mruRegKey.Length == 0) return;
			Configuration config = Configuration.GetInstance();
			for (int i = 0; i < maxMRUSize; i++)
			{
				string value = config.Get(Section, mruRegKey + "." + i, "");
				if (value.Length > 0) Items.Add(value);
			}
			if (Items.Count > 0) Text = (string)Items[0];
		}
	}
}
