using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.Database.Maintenance
{
	/// <summary>
	/// An import profile (.ipf): the seeds that pick the rows to load, each a table and a where
	/// clause with #[name] placeholders, and the parameters that give the placeholders their
	/// values, as XML:
	/// <code>
	/// &lt;ImportProfile&gt;
	///   &lt;Seeds&gt;&lt;ImportSeed&gt;&lt;TableName&gt;..&lt;/TableName&gt;&lt;WhereClauseWithParams&gt;ID #[Name]&lt;/WhereClauseWithParams&gt;&lt;/ImportSeed&gt;&lt;/Seeds&gt;
	///   &lt;Parameters&gt;&lt;ImportParameter xsi:type="ImportParamQueryList"&gt;&lt;Name&gt;Name&lt;/Name&gt;..&lt;/ImportParameter&gt;&lt;/Parameters&gt;
	/// &lt;/ImportProfile&gt;
	/// </code>
	/// </summary>
	[XmlRoot("ImportProfile")]
	public class ImportProfileFile
	{
		private ImportSeed[] seeds = new ImportSeed[0];
		private ImportParameter[] parameters = new ImportParameter[0];

		public ImportProfileFile()
		{
		}

		[XmlArray("Seeds")]
		public ImportSeed[] Seeds
		{
			get { return seeds; }
			set { if (value != null) seeds = value; }
		}

		[XmlArray("Parameters")]
		public ImportParameter[] Parameters
		{
			get { return parameters; }
			set { if (value != null) parameters = value; }
		}

		/// <summary>
		/// Reads a profile and gives its seeds the parameters by name
		/// </summary>
		/// <exception cref="InvalidProfileFileException">the file cannot be read as a profile, or
		/// a seed names a parameter the profile does not define</exception>
		public static ImportProfileFile Open(string filename)
		{
			ImportProfileFile profile;
			try
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				// With no resolver, the profile cannot pull in external entities or DTDs.
				settings.XmlResolver = null;
				using (XmlReader reader = XmlReader.Create(filename, settings))
					profile = (ImportProfileFile)new XmlSerializer(typeof(ImportProfileFile)).Deserialize(reader);
			}
			catch (Exception ex)
			{
				if (ex is InvalidOperationException && ex.InnerException != null) ex = ex.InnerException;
				throw new InvalidProfileFileException(filename + ": " + ex.Message, ex);
			}

			Hashtable repository = new Hashtable();
			foreach (ImportParameter parameter in profile.Parameters)
				repository[parameter.Name] = parameter;
			foreach (ImportSeed seed in profile.Seeds)
			{
				if (seed.WhereClauseWithParams == null)
					seed.WhereClauseWithParams = "";
				seed.ParametersRepository = repository;
				// Throws InvalidProfileFileException for a placeholder with no parameter
				seed.GetWhereClause();
			}
			return profile;
		}
	}
}
