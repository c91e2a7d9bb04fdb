/*
 * Bundles a database Schema with the seed tables chosen for export, and round-trips both through
 * XmlSerializer to a file or a stream. Relation links between Table objects are not serialized,
 * only table names, so Open rebuilds them after reading by looking each name up in the loaded
 * schema with FindTable.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.Database
{
	/// <summary>
	/// Summary description for SchemaExport.
	/// </summary>
	[XmlRoot("ExportStructure")]
	public class ExportStructure
	{
		public static readonly string
			MSG_ERR_ERROR_LOADING		= "Error while loading file",
			MSG_ERR_COULD_NOT_OPEN_FILE = "The database structure file '{0}' could not be loaded";


		private Schema schemaIn;
		private Table[] seedTables; //Only names are saved here


		public ExportStructure()
		{
		}

		[XmlArrayItem(Type=typeof(Table))]
		public Table[] SeedTables
		{
			get { return seedTables; }
			set { seedTables = value; }
		}

		public Schema SchemaIn
		{
			get { return schemaIn; }
			set { schemaIn = value; }
		}


		public void SaveToFile(string filename)
		{
			XmlSerializer xmlSer = new XmlSerializer(typeof(ExportStructure));
			// StreamWriter replaces any existing file at this path.
			TextWriter writer = new StreamWriter(filename);
			xmlSer.Serialize(writer, this);
			writer.Close();
		}

		public void Serialize(MemoryStream ms)
		{
			XmlSerializer xmlSer = new XmlSerializer(typeof(ExportStructure));
			// Writes at the stream's current position and leaves the stream open.
			xmlSer.Serialize(ms, this);
		}


		public static ExportStructure Open(Stream stream)
		{
			ExportStructure structure = new ExportStructure();
			XmlSerializer xmlSer = new XmlSerializer(typeof(ExportStructure));
			TextReader reader = new StreamReader(stream);
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.XmlResolver = null;
			structure = (ExportStructure)xmlSer.Deserialize(XmlReader.Create(reader, settings));

			// Relations read back hold only PrimaryTableName and ForeignTableName, since their
			// Table references carry XmlIgnore; the name getters fall back to those stored names
			// while the links are null.
			if (structure != null)
			{
				//Restore the links for the schema (basically two indexes)
				//They dissapear after serialization, which is what we want
				foreach (Table tab in structure.schemaIn.TableArray)
				{
					foreach (Relation rel in tab.ParentTableRels)
					{
						// FindTable compares names case-insensitively and returns null when no
						// schema table matches, so that link stays null.
						rel.ForeignTable = structure.schemaIn.FindTable(rel.ForeignTableName);
						rel.PrimaryTable = structure.schemaIn.FindTable(rel.PrimaryTableName);
					}
					foreach (Relation rel in tab.ChildTableRelations)
					{
						rel.ForeignTable = structure.schemaIn.FindTable(rel.ForeignTableName);
						rel.PrimaryTable = structure.schemaIn.FindTable(rel.PrimaryTableName);
					}
				}

				//Restore the links for the seed tables (basically two indexes)
				//They dissapear after serialization, which is what we want
				foreach (Table tab in structure.SeedTables)
				{
					// Seed tables are resolved against the schema's tables, not against each
					// other.
					foreach (Relation rel in tab.ParentTableRels)
					{
						rel.ForeignTable = structure.schemaIn.FindTable(rel.ForeignTableName);
						rel.PrimaryTable = structure.schemaIn.FindTable(rel.PrimaryTableName);
					}
					foreach (Relation rel in tab.ChildTableRelations)
					{
						rel.ForeignTable = structure.schemaIn.FindTable(rel.ForeignTableName);
						rel.PrimaryTable = structure.schemaIn.FindTable(rel.PrimaryTableName);
					}
				}
			}

			reader.Close();
			return structure;
		}
	}
}
