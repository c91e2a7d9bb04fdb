// Stand-in for the ADODB COM library: the connection that the data-link dialog returns.
namespace ADODB
{
	/// <summary>
	/// A connection described by its connection string
	/// </summary>
	public class Connection
	{
		public string ConnectionString { get; set; }
	}
}
