namespace JALRATO.MelleTra.ToolBox.Threading
{
	/// <summary>
	/// Base of the data a worker thread shares with the UI thread: the worker writes it and the
	/// listener of its ticks reads it
	/// </summary>
	public class SharedData
	{
	}
}
