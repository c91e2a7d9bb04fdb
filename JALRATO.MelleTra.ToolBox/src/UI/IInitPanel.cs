namespace JALRATO.MelleTra.ToolBox.UI
{
	/// <summary>
	/// A wizard page that fills itself when the wizard enters it
	/// </summary>
	public interface IInitPanel
	{
		/// <summary>
		/// Called each time the wizard enters the page
		/// </summary>
		/// <param name="hasChanged">true when a page validated since the page was last entered
		/// reported a change (and on the first entry), so what the page shows must be read again</param>
		void Init(bool hasChanged);
	}
}
