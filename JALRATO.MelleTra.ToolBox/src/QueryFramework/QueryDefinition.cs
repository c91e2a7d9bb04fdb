using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.QueryFramework
{
	/// <summary>
	/// A query the user can run: its name, the SQL command and the parameters the command takes.
	/// </summary>
	public class QueryDefinition
	{
		private string name;
		private string commandText;
		private QueryDefinition.QueryParameter[] parameters;

		public QueryDefinition()
		{

		}

		/// <summary>
		/// The name the user picks the query by
		/// </summary>
		[XmlAttribute("name")]
		public string Name
		{
			get { return (name); }
			set { name = (value); }
		}

		/// <summary>
		/// The SQL command; its parameters are written @Name and are given as values, never
		/// pasted into the text
		/// </summary>
		[XmlElement("Command")]
		public string CommandText
		{
			get { return (commandText); }
			set { commandText = (value); }
		}

		/// <summary>
		/// The parameters the user gives before the query runs; null or empty when it needs none
		/// </summary>
		[XmlArray("Parameters")]
		[XmlArrayItem("Parameter", Type=typeof(QueryDefinition.QueryParameter))]
		public QueryDefinition.QueryParameter[] Parameters
		{
			get { return (parameters); }
			set { parameters = (value); }
		}

		public class QueryParameter
		{
			private string name;
			private string caption;
			private string listCommand;

			public QueryParameter()
			{

			}

			/// <summary>
			/// The name of the parameter in the command, without "@"
			/// </summary>
			[XmlAttribute("name")]
			public string Name
			{
				get { return (name); }
				set { name = (value); }
			}

			/// <summary>
			/// The text shown beside the parameter's input
			/// </summary>
			[XmlAttribute("caption")]
			public string Caption
			{
				get { return (caption); }
				set { caption = (value); }
			}

			/// <summary>
			/// A command returning the choices (columns ID and Name); the user picks a Name and
			/// its ID is the value.
			/// </summary>
			[XmlElement("List")]
			public string ListCommand
			{
				get { return (listCommand); }
				set { listCommand = (value); }
			}
		}
	}
}
