namespace JALRATO.MelleTra.ToolBox.UI
{
	/// <summary>
	/// A wizard page that checks and applies its input before the wizard leaves it forward
	/// </summary>
	public interface IValidatedPanel
	{
		/// <summary>
		/// Called when the user moves on with Next or Finish
		/// </summary>
		/// <param name="hasChanged">true when the page changed something the following pages show</param>
		/// <returns>false to stay on the page</returns>
		bool Validate(out bool hasChanged);
	}
}
