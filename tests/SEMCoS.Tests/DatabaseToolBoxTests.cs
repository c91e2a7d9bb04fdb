/*
 * Tests DBHelper's connection-string and value converters and the Schema, Table, Relation and
 * ExportStructure classes, mostly on objects built in memory. The only external resource is a
 * temporary file, used for the export round trip. RegionSurveySchema builds a three-table chain of
 * regions, surveys and households, which both schema tests use.
 */
using System;
using System.Data;
using System.IO;
using JALRATO.MelleTra.ToolBox.Database;
using Xunit;

namespace SEMCoS.Tests
{
	public class DatabaseToolBoxTests
	{
		[Fact]
		public void ConnectionInfoNamesDatabaseAndServer()
		{
			// The Initial Catalog and Data Source keys are read; a string with only Server and
			// Database keys gives an empty result.
			Assert.Equal("Database semcos on server 127.0.0.1",
				DBHelper.GetConnectionInfo("Initial Catalog=semcos;Data Source=127.0.0.1;Port=3306;User ID=u;Password=p"));
			Assert.Equal("", DBHelper.GetConnectionInfo("Server=127.0.0.1;Database=semcos"));
		}

		[Fact]
		public void ConvertersMapDBNullToTheirDefaults()
		{
			Assert.Equal(Guid.Empty, DBHelper.GetGuid(DBNull.Value));
			Assert.Equal("", DBHelper.GetString(DBNull.Value));
			Assert.Equal(0, DBHelper.GetInt(DBNull.Value));
			Assert.Equal(0.0, DBHelper.GetDouble(DBNull.Value));
			// GetChar returns the first character of a string and a space for DBNull, and GetInt
			// accepts a long.
			Assert.Equal(' ', DBHelper.GetChar(DBNull.Value));
			Assert.Equal('a', DBHelper.GetChar("abc"));
			Assert.False(DBHelper.GetBool(DBNull.Value));
			Assert.Equal(5, DBHelper.GetInt(5L));
		}

		[Fact]
		public void InferTypeRefusesUnsignedCharAndNull()
		{
			Assert.Equal(DbType.Int32, DBHelper.InferType(1));
			Assert.Equal(DbType.Object, DBHelper.InferType(Guid.Empty));
			// A uint, a char and DBNull each throw SystemException, while a Guid maps to
			// DbType.Object.
			Assert.Throws<SystemException>(() => DBHelper.InferType(1u));
			Assert.Throws<SystemException>(() => DBHelper.InferType('c'));
			Assert.Throws<SystemException>(() => DBHelper.InferType(DBNull.Value));
		}

		/// <summary>
		/// Regions are the parent of surveys, and surveys are the parent of households. The tables
		/// are added out of that order so that the ordering test proves sorting rather than
		/// insertion order.
		/// </summary>
		private static Schema RegionSurveySchema()
		{
			Schema schema = new Schema();
			Table regions = new Table("semcos", "", "COM_Regions") { PrimaryKey = "COM_Region_ID" };
			Table surveys = new Table("semcos", "", "SEM_Surveys") { PrimaryKey = "SEM_Survey_ID" };
			Table households = new Table("semcos", "", "SEM_Households") { PrimaryKey = "SEM_Household_ID" };
			Link(regions, surveys, "SEM_Survey_Region_ID");
			Link(surveys, households, "SEM_Household_Survey_ID");
			schema.Tables.Add(households);
			schema.Tables.Add(regions);
			schema.Tables.Add(surveys);
			return schema;
		}

		/// <summary>
		/// The relation is registered on both tables because traversal goes both ways: children
		/// from the parent and parents from the child.
		/// </summary>
		private static void Link(Table parent, Table child, string key)
		{
			Relation rel = new Relation(parent, child, key);
			parent.ChildTableRelations.Add(rel);
			child.ParentTableRelations.Add(rel);
		}

		[Fact]
		public void SchemaWalksRelatedTablesParentsFirst()
		{
			Schema schema = RegionSurveySchema();
			Table surveys = schema.FindTable("sem_surveys");
			Assert.NotNull(surveys);
			Assert.Null(schema.FindTable("Missing"));

			Assert.Equal(new[] { "SEM_Surveys", "SEM_Households" },
				Array.ConvertAll(schema.GetRelatedTables(new[] { surveys }, Schema.SchemaTrasversal.Childs), t => t.Name));
			Assert.Equal(new[] { "SEM_Surveys", "COM_Regions" },
				Array.ConvertAll(schema.GetRelatedTables(new[] { "semcos..SEM_Surveys" }, Schema.SchemaTrasversal.Parents), t => t.Name));
			// Parents come before children, so regions, then surveys, then households, whichever
			// table was the seed.
			Assert.Equal(new[] { "COM_Regions", "SEM_Surveys", "SEM_Households" },
				Array.ConvertAll(schema.GetOrderedRelatedTables(new[] { surveys }), t => t.Name));
		}

		[Fact]
		public void ExportStructureSavedAndOpenedKeepsTablesAndRelations()
		{
			Schema schema = RegionSurveySchema();
			ExportStructure structure = new ExportStructure { SchemaIn = schema, SeedTables = new[] { schema.FindTable("SEM_Surveys") } };
			string file = Path.GetTempFileName();
			try
			{
				structure.SaveToFile(file);
				ExportStructure opened;
				using (Stream stream = File.OpenRead(file)) opened = ExportStructure.Open(stream);

				Table surveys = opened.SchemaIn.FindTable("SEM_Surveys");
				Assert.Equal(3, opened.SchemaIn.Tables.Count);
				Assert.Equal("SEM_Survey_ID", surveys.PrimaryKey);
				Relation parent = (Relation)surveys.ParentTableRelations[0];
				// Assert.Same checks that the opened relation points at the very table object in
				// the opened schema, not at a separate copy.
				Assert.Same(opened.SchemaIn.FindTable("COM_Regions"), parent.PrimaryTable);
				Assert.Equal("SEM_Survey_Region_ID", parent.ForeignKey);
				Assert.Equal("SEM_Surveys", opened.SeedTables[0].Name);
			}
			finally { File.Delete(file); }
		}
	}
}
