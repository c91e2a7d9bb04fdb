using System.Collections.Generic;

namespace JALRATO.MelleTra.SEMCoS.Plugin
{
	/// <summary>
	/// Keeps one SemDataSource per connection name, so every window and command working on a
	/// database shares its DataSet.
	/// </summary>
	public static class SemDataSourceManager
	{
		private static readonly Dictionary<string, SemDataSource> dataSources = new Dictionary<string, SemDataSource>();
		private static readonly object syncRoot = new object();

		/// <summary>
		/// Returns the data source of that name, made on the first call and kept from then on
		/// </summary>
		public static SemDataSource GetDataSource(string name)
		{
			lock (syncRoot)
			{
				SemDataSource dataSource;
				if (!dataSources.TryGetValue(name, out dataSource))
				{
					dataSource = new SemDataSource(name);
					dataSources.Add(name, dataSource);
				}
				return dataSource;
			}
		}
	}
}
