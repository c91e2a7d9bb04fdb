using System;
using System.IO;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.QueryFramework
{
	/// <summary>
	/// The queries a user can run, read from an XML file (a Queries element with one Query element
	/// per query).
	/// </summary>
	[XmlRoot("Queries")]
	public class QueryDefinitionFile
	{
		private QueryDefinition[] queries;

		public QueryDefinitionFile()
		{

		}

		/// <summary>
		/// Reads the file. A missing or malformed file is reported through ErrorHandler and gives
		/// null, so the caller shows nothing.
		/// </summary>
		public static QueryDefinitionFile Open(string path)
		{
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(QueryDefinitionFile));
				using (StreamReader reader = new StreamReader(path))
				{
					QueryDefinitionFile file = (QueryDefinitionFile)serializer.Deserialize(reader);
					// An empty Queries element holds no queries rather than none at all.
					if (file.queries == null)
					{
						file.queries = new QueryDefinition[0];
					}
					return file;
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, "Unable to read the query definition file '" + path + "'.");
				return null;
			}
		}

		/// <summary>
		/// The queries, in the order of the file
		/// </summary>
		[XmlElement("Query", typeof(QueryDefinition))]
		public QueryDefinition[] Queries
		{
			get { return (queries); }
			set { queries = (value); }
		}
	}
}
