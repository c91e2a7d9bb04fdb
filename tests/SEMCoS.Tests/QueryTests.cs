/*
 * Each test gets a shown host form whose DockPanel is set on the PanelManager singleton, so
 * ShowQueriesForm docks the queries form there. Run drives the form through its private controls:
 * it picks a query, sets every combo box to one survey, presses Run and returns the grid's
 * DataTable. Reports from ErrorHandler are collected for the tests to check. The last test moves
 * the shipped queries.xml aside and always moves it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALRATO.MelleTra.SEMCoS;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;
using JALRATO.MelleTra.ToolBox.QueryFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// Tools > Queries: the shipped queries file, the queries form docked in a DockPanel under Xvfb
	/// and run against the private MariaDB, and a missing or malformed file.
	/// </summary>
	public class QueryTests : IDisposable
	{
		/// <summary>
		/// Read from beside the test binaries; the last test removes and rewrites this file to make
		/// ShowQueriesForm fail.
		/// </summary>
		private static readonly string QueriesFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "queries.xml");
		private readonly List<string> reports = new List<string>();
		private readonly Form host = new Form { Size = new Size(1000, 700) };
		private readonly DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new PlainTheme() };

		public QueryTests()
		{
			ErrorHandler.ExceptionReported += OnReported;
			host.Controls.Add(dockPanel);
			host.Show();
			// Set so the queries form docks in this test's panel; Dispose clears it.
			PanelManager.GetInstance().DockPanel = dockPanel;
		}

		public void Dispose()
		{
			ErrorHandler.ExceptionReported -= OnReported;
			PanelManager.GetInstance().DockPanel = null;
			host.Dispose();
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			reports.Add(message);
		}

		private static T Field<T>(QueriesForm form, string name)
		{
			return (T)typeof(QueriesForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>Tools > Queries as MainForm calls it; the form it docks, if any.</summary>
		private QueriesForm ShowQueriesForm()
		{
			new SemQueriesController().ShowQueriesForm("SEMCoS_Database");
			Application.DoEvents();
			// Null when no queries form was docked, which the failing-file test expects.
			return dockPanel.Contents.OfType<QueriesForm>().SingleOrDefault();
		}

		/// <summary>Picks the query, the survey in each of its lists, and presses Run.</summary>
		private static DataTable Run(QueriesForm form, string query, Guid surveyID)
		{
			ListBox queries = Field<ListBox>(form, "lstQueries");
			// Single throws unless exactly one listed definition has that name.
			queries.SelectedItem = queries.Items.Cast<QueryDefinition>().Single(q => q.Name == query);
			// Every combo box in the query panel gets the same survey id, however many parameters
			// the query has.
			foreach (ComboBox survey in Field<TableLayoutPanel>(form, "tlpQuery").Controls.OfType<ComboBox>())
				survey.SelectedValue = surveyID;
			Field<Button>(form, "btnRun").PerformClick();
			Application.DoEvents();
			return (DataTable)Field<DataGridView>(form, "grdResults").DataSource;
		}

		[Fact]
		public void ShippedQueriesAreListedInTheForm()
		{
			QueryDefinitionFile file = QueryDefinitionFile.Open(QueriesFile);
			Assert.NotNull(file);
			Assert.Contains(file.Queries, q => q.Name == "Households per region in a survey");
			Assert.All(file.Queries, q => Assert.False(string.IsNullOrWhiteSpace(q.CommandText)));

			QueriesForm form = ShowQueriesForm();
			Assert.NotNull(form);
			Assert.Equal(file.Queries.Select(q => q.Name), Field<ListBox>(form, "lstQueries").Items.Cast<QueryDefinition>().Select(q => q.Name));
			form.Close();
			Assert.Empty(reports);
		}

		[Fact]
		public void HouseholdsPerRegionOfTheChosenSurveyAreTheSavedOnes()
		{
			SemDataSource source = new SemDataSource();
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			ComRegion top = new ComRegion { Name = "Island " + tag };
			ComRegion village = new ComRegion { Name = "Village " + tag, ParentRegionID = top.ID };
			SemSurvey survey = new SemSurvey { Name = "Survey " + tag, RegionID = top.ID, ReferenceRegionID = top.ID,
				StartDate = new DateTime(2007, 1, 1), EndDate = new DateTime(2007, 3, 1) };
			Assert.True(new ComRegionBll(source).Save(top));
			Assert.True(new ComRegionBll(source).Save(village));
			Assert.True(new SemSurveyBll(source).Save(survey));
			try
			{
				// Three households: two in the village with 5 and 2 people, one in the top region
				// with 4 people.
				foreach (var saved in new[] { new { Region = village, People = 5 }, new { Region = village, People = 2 }, new { Region = top, People = 4 } })
				{
					SemHousehold household;
					SemDataSet.HouseholdsRow row;
					SemHouseholdBll bll = new SemHouseholdBll(source);
					Assert.True(bll.Create(survey.ID, saved.Region.ID, out household, out row));
					household.RegionID = saved.Region.ID;
					household.IntervieweeName = "Interviewee " + tag;
					household.NumberPeople = saved.People;
					Assert.True(bll.Save(household));
				}

				QueriesForm form = ShowQueriesForm();
				DataTable rows = Run(form, "Households per region in a survey", survey.ID);
				// Each row is region, household count, people total and average: the top region
				// gives 1, 4 and 4; the village gives 2, 5+2=7 and 7/2=3.5.
				Assert.Equal(new[] { top.Name + " 1 4 4", village.Name + " 2 7 3.5" },
					rows.Rows.Cast<DataRow>().Select(r => string.Format("{0} {1} {2} {3:0.##}", r[0], r[1], r[2], Convert.ToDouble(r[3]))));
				DataRow perSurvey = Run(form, "Households per survey", survey.ID).Rows.Cast<DataRow>().Single(r => (string)r[0] == survey.Name);
				// Across the survey there are 3 households and 4+5+2=11 people; 11/3 is 3.666…,
				// shown as 3.67 by the 0.## format.
				Assert.Equal(top.Name + " 3 11 3.67", string.Format("{0} {1} {2} {3:0.##}", perSurvey[1], perSurvey[2], perSurvey[3], Convert.ToDouble(perSurvey[4])));
				form.Close();
				Assert.Empty(reports);
			}
			finally
			{
				new SemSurveyBll(source).Delete(survey);
				new ComRegionBll(source).Delete(top);
			}
		}

		[Fact]
		public void MissingOrMalformedQueriesFileIsReportedAndNoFormOpens()
		{
			string kept = QueriesFile + ".kept";
			File.Move(QueriesFile, kept);
			try
			{
				// With the file gone, no form opens and exactly one report names queries.xml.
				Assert.Null(ShowQueriesForm());
				Assert.Single(reports);
				Assert.Contains("queries.xml", reports[0]);

				// The Query element is never closed, so the XML is malformed and a second report
				// is expected.
				File.WriteAllText(QueriesFile, "<Queries><Query name=\"Unclosed\"></Queries>");
				Assert.Null(ShowQueriesForm());
				Assert.Equal(2, reports.Count);
			}
			finally
			{
				// The written file is deleted first so the original can be moved back under the
				// same name.
				File.Delete(QueriesFile);
				File.Move(kept, QueriesFile);
			}
		}
	}
}
