/*
 * Round-trips each entity family through its Business class: a test saves through the shared
 * `source`, reads back through a separate source from Fresh(), changes and saves again, and then
 * deletes, checking after each step what storage returns. Messages raised through the static
 * ErrorHandler.ExceptionReported event collect in `reports`, and most tests end by requiring that
 * list to be empty. The fields `top`, `sub` and `survey` are filled by SaveRegion and SaveSurvey
 * and read by SaveHousehold, SaveInvertebrate and DeleteSurvey, so SaveSurvey must run before
 * those helpers. xUnit builds a new instance for each test, so these fields and `reports` start
 * fresh every time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;
using JALRATO.MelleTra.ToolBox;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Xunit;

namespace SEMCoS.Tests
{
	/// <summary>
	/// Save, retrieve, change and delete of each family through the Business classes against the
	/// private MariaDB. What is asserted is read back through a new SemDataSource.
	/// </summary>
	public class DataLayerTests : IDisposable
	{
		/// <summary>
		/// The tests use these fixed IDs as region types, a survey status and a fishing period but
		/// never insert them, so the database must already hold rows with these IDs.
		/// </summary>
		private static readonly Guid Country = new Guid("C4D4EBFD-2901-49C3-810F-4F4B8D5AC6F9");
		private static readonly Guid Village = new Guid("CC6B1FA1-7721-431C-BABF-21E349C82D95");
		private static readonly Guid InProgress = new Guid("D987F30D-A222-4B44-8CD1-FDFEC8727EE2");
		private static readonly Guid FishingPerWeek = new Guid("5B74B1E3-E313-4A2B-A971-0928E1C5F14A");
		/// <summary>
		/// Exact text that UpdateDataClusters is expected to write into a cluster's
		/// PopulationNumberSource.
		/// </summary>
		private const string PreCalculation = "Survey data (pre-calculation)";

		/// <summary>
		/// Filled by OnReported, so a Business call that returns false or null can also be checked
		/// for having reported its error.
		/// </summary>
		private readonly List<string> reports = new List<string>();
		private readonly SemDataSource source;
		/// <summary>
		/// Null until SaveRegion or SaveSurvey assigns them; `sub` is always saved with `top` as
		/// its parent.
		/// </summary>
		private ComRegion top, sub;
		private SemSurvey survey;

		public DataLayerTests()
		{
			// Subscribing before the SemDataSource is built means errors raised while the source
			// is constructed are also recorded.
			ErrorHandler.ExceptionReported += OnReported;
			source = new SemDataSource();
		}

		public void Dispose()
		{
			// The event is static, so without this line every finished test instance would stay
			// subscribed and keep collecting messages.
			ErrorHandler.ExceptionReported -= OnReported;
		}

		private void OnReported(Exception ex, string message, string caption)
		{
			reports.Add(message);
		}

		/// <summary>
		/// Appends the first eight of the 32 hex digits of a new Guid, giving for example "Region "
		/// plus eight hex digits, so rows left by earlier runs never share a name with new ones.
		/// </summary>
		private static string Unique(string name)
		{
			return name + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		/// <summary>
		/// Reads go through this separate source rather than `source`, so they reflect what was
		/// stored and not rows the saving source already holds.
		/// </summary>
		private static SemDataSource Fresh()
		{
			return new SemDataSource();
		}

		/// <summary>
		/// A null parent gives a top-level region; otherwise the parent's ID is copied, so the
		/// parent must be saved first. Assert.True fails the test at once if Save returns false.
		/// </summary>
		private ComRegion SaveRegion(Guid type, ComRegion parent)
		{
			ComRegion region = new ComRegion { RegionTypeID = type, Name = Unique("Region") };
			if (parent != null) region.ParentRegionID = parent.ID;
			Assert.True(new ComRegionBll(source).Save(region));
			return region;
		}

		/// <summary>A country with a village below it and a survey of the country.</summary>
		private void SaveSurvey()
		{
			top = SaveRegion(Country, null);
			sub = SaveRegion(Village, top);
			// Both region IDs point at the country, and the dates span January to March 2007,
			// which contains the household and fisher dates used below.
			survey = new SemSurvey { RegionID = top.ID, ReferenceRegionID = top.ID, Name = Unique("Survey"), SurveyStatusID = InProgress,
				StartDate = new DateTime(2007, 1, 1), EndDate = new DateTime(2007, 3, 1) };
			Assert.True(new SemSurveyBll(source).Save(survey));
		}

		/// <summary>Deleting the survey takes its households and fishers; then the regions can go.</summary>
		private void DeleteSurvey()
		{
			// The survey is deleted before the regions it refers to; deleting `top` also removes
			// `sub`, as the region test checks with Retrieve(sub.ID) returning null.
			Assert.True(new SemSurveyBll(source).Delete(survey));
			Assert.True(new ComRegionBll(source).Delete(top));
			// This check covers every report raised during the whole test, not only those raised
			// by the deletes.
			Assert.Empty(reports);
		}

		/// <summary>
		/// Create only builds the household for `survey` and the region; nothing is saved here, so
		/// callers must pass the result to Save. The date 2007-02-01 falls inside the survey's
		/// period.
		/// </summary>
		private SemHousehold SaveHousehold(ComRegion region, int people)
		{
			SemHousehold household;
			SemDataSet.HouseholdsRow row;
			SemHouseholdBll bll = new SemHouseholdBll(source);
			Assert.True(bll.Create(survey.ID, region.ID, out household, out row));
			household.RegionID = region.ID;
			household.IntervieweeName = Unique("Interviewee");
			household.Date = new DateTime(2007, 2, 1);
			household.NumberPeople = people;
			return household;
		}

		/// <summary>
		/// Runs raw SQL on the Enterprise Library connection named "SEMCoS_Database" and returns
		/// the first column of the first row. The result of Read is not checked, which is
		/// acceptable for a COUNT(*) query because it always returns one row.
		/// </summary>
		private static int Scalar(string sql)
		{
			Database db = DatabaseFactory.CreateDatabase("SEMCoS_Database");
			using (IDataReader reader = db.ExecuteReader(db.GetSqlStringCommand(sql)))
			{
				reader.Read();
				return Convert.ToInt32(reader[0]);
			}
		}

		/// <summary>
		/// Counts the relation rows linking the parent to the child; the region test expects 1
		/// after UpdateRelationsAndLevels and 0 after the parent is deleted.
		/// </summary>
		private static int Relations(ComRegion parent, ComRegion child)
		{
			return Scalar("SELECT COUNT(*) FROM COM_Region_Relations WHERE COM_Region_Relation_Parent_Region_ID = '" + parent.ID
				+ "' AND COM_Region_Relation_Sub_Region_ID = '" + child.ID + "'");
		}

		[Fact]
		public void RegionsRoundTripWithRelationsAndLevels()
		{
			top = SaveRegion(Country, null);
			sub = SaveRegion(Village, top);
			// Recomputes relations and levels for the whole database; the Level and Relations
			// checks below depend on this running after both saves.
			Assert.True(ComRegionDal.UpdateRelationsAndLevels(source.SourceName));

			ComRegionBll reader = new ComRegionBll(Fresh());
			ComRegion stored = reader.Retrieve(sub.ID);
			Assert.Equal(top.ID, stored.ParentRegionID);
			Assert.Equal(sub.Name, stored.Name);
			// The village's level is one above its parent's: if the country is stored at level L,
			// the village is expected at L + 1.
			Assert.Equal(reader.Retrieve(top.ID).Level + 1, stored.Level);
			Assert.Equal(1, Relations(top, sub));

			stored.Name = Unique("Renamed");
			Assert.True(reader.Save(stored));
			Assert.Equal(stored.Name, new ComRegionBll(Fresh()).Retrieve(sub.ID).Name);

			Assert.True(new ComRegionBll(source).Delete(top));
			Assert.Null(new ComRegionBll(Fresh()).Retrieve(sub.ID));
			Assert.Equal(0, Relations(top, sub));
			Assert.Empty(reports);
		}

		/// <summary>
		/// Fills the Regions table of a new source with the regions of one survey. Rows with an
		/// empty ID are dropped, and the IDs are sorted so the comparison does not depend on row
		/// order.
		/// </summary>
		private static List<Guid> SurveyRegions(Guid surveyID)
		{
			SemDataSource reader = Fresh();
			ComRegionDal.RetrieveSurveyRegions(reader.SourceName, surveyID, reader.DataSet.Regions);
			return reader.DataSet.Regions.Where(r => r.ID != Guid.Empty).Select(r => r.ID).OrderBy(id => id).ToList();
		}

		[Fact]
		public void SurveysRoundTripWithTheirRegions()
		{
			SaveSurvey();
			SemSurvey stored = new SemSurveyBll(Fresh()).Retrieve(survey.ID);
			Assert.Equal(survey.Name, stored.Name);
			Assert.Equal(top.ID, stored.RegionID);
			Assert.Equal(new DateTime(2007, 3, 1), stored.EndDate);
			Assert.Equal(new[] { top.ID, sub.ID }.OrderBy(id => id), SurveyRegions(survey.ID));

			stored.Name = Unique("Renamed");
			stored.RegionID = sub.ID;
			Assert.True(new SemSurveyBll(Fresh()).Save(stored));
			Assert.Equal(stored.Name, new SemSurveyBll(Fresh()).Retrieve(survey.ID).Name);
			Assert.Equal(new[] { sub.ID }, SurveyRegions(survey.ID));

			DeleteSurvey();
			Assert.Null(new SemSurveyBll(Fresh()).Retrieve(survey.ID));
		}

		/// <summary>
		/// Loads every surveyor and picks one by ID; the result is null when the surveyor is gone,
		/// and SingleOrDefault throws if the ID appears twice.
		/// </summary>
		private static SemSurveyor StoredSurveyor(Guid id)
		{
			BindingList<SemSurveyor> list = new BindingList<SemSurveyor>();
			Assert.True(new SemSurveyorBll(Fresh()).RetrieveAll(list));
			return list.SingleOrDefault(s => s.ID == id);
		}

		[Fact]
		public void SurveyorsRoundTripWithTheirPerson()
		{
			SemSurveyor surveyor = new SemSurveyor();
			surveyor.Person.FirstName = "Ana";
			surveyor.Person.LastName = Unique("Tora");
			surveyor.Person.Tel = "679 100";
			Assert.True(new SemSurveyorBll(source).Save(surveyor));

			SemSurveyor stored = StoredSurveyor(surveyor.ID);
			Assert.Equal(surveyor.Person.ID, stored.Person.ID);
			Assert.Equal(surveyor.Person.LastName, stored.Person.LastName);
			Assert.Equal("679 100", stored.Person.Tel);

			stored.Person.Tel = "679 200";
			Assert.True(new SemSurveyorBll(Fresh()).Save(stored));
			Assert.Equal("679 200", StoredSurveyor(surveyor.ID).Person.Tel);

			Assert.True(new SemSurveyorBll(source).Delete(stored));
			Assert.Null(StoredSurveyor(surveyor.ID));
			Assert.Empty(reports);
		}

		/// <summary>
		/// Unlike StoredSurveyor, the result of RetrieveAll is not asserted here, so a failed read
		/// shows up only through `reports`.
		/// </summary>
		private static SemOtherIncomeSource StoredIncomeSource(Guid id)
		{
			BindingList<SemOtherIncomeSource> list = new BindingList<SemOtherIncomeSource>();
			// Errors reach the handler.
			new SemOtherIncomeSourceBll(Fresh()).RetrieveAll(list);
			return list.SingleOrDefault(s => s.ID == id);
		}

		[Fact]
		public void PeriodsHaveTheirFixedIDsAndALookupListRoundTrips()
		{
			SemDataSet.PeriodsDataTable periods = source.DataSet.Periods;
			SemPeriodDal.Retrieve(source.SourceName, periods);
			// The Periods table is expected to hold exactly ten fixed rows, whose Period_Group is
			// either "meal" or "fishing".
			Assert.Equal(10, periods.Rows.Count);
			Assert.Equal("meal", periods.FindByID(SemPeriod.MEAL_PER_WEEK_ID).Period_Group);
			Assert.Equal("meal", periods.FindByID(SemPeriod.MEAL_NEVER_ID).Period_Group);
			Assert.Equal("fishing", periods.FindByID(SemPeriod.FISHING_NEVER_ID).Period_Group);

			SemOtherIncomeSourceBll bll = new SemOtherIncomeSourceBll(source);
			SemOtherIncomeSource income = bll.New();
			income.Name = Unique("Handicraft");
			Assert.True(bll.Save(income));
			SemOtherIncomeSource stored = StoredIncomeSource(income.ID);
			Assert.Equal(income.Name, stored.Name);

			stored.Name = Unique("Weaving");
			Assert.True(new SemOtherIncomeSourceBll(Fresh()).Save(stored));
			Assert.Equal(stored.Name, StoredIncomeSource(income.ID).Name);

			// Deletes through the original object; only its ID has to match the stored row that
			// was renamed.
			Assert.True(bll.Delete(income));
			Assert.Null(StoredIncomeSource(income.ID));
			Assert.Empty(reports);
		}

		/// <summary>
		/// Needs `top`, so SaveSurvey must run first. PercentEdible is a fraction: the editor test
		/// enters 40 and reads back 0.4.
		/// </summary>
		private SemInvertebrateVernacular SaveInvertebrate()
		{
			SemInvertebrateVernacular shell = new SemInvertebrateVernacular { RegionID = top.ID, Name = Unique("Kaikoso"), GPerPiece = 20, PercentEdible = 0.3 };
			Assert.True(new SemInvertebrateVernacularBll(source, top.ID).Save(shell));
			return shell;
		}

		/// <summary>
		/// The return value of Retrieve is ignored, so a missing household shows up as a null
		/// result.
		/// </summary>
		private static SemHousehold StoredHousehold(Guid id)
		{
			SemHousehold household;
			new SemHouseholdBll(Fresh()).Retrieve(id, out household);
			return household;
		}

		[Fact]
		public void HouseholdsRoundTripWithMembersAndMeals()
		{
			SaveSurvey();
			SemInvertebrateVernacular shell = SaveInvertebrate();
			SemHousehold household = SaveHousehold(sub, 5);
			household.HHMembersMales.Add(new SemHouseholdMember { Age = 40 });
			household.HHMembersFemales.Add(new SemHouseholdMember { Age = 38 });
			household.SeafoodMeals.Add(new SemSeafoodMeal { InvertebrateVernacularID = shell.ID, Number = 3 });
			household.FinfishMeals.Add(new SemFinfishMeal { SizeClass = "A", Number = 2 });
			SemHouseholdBll bll = new SemHouseholdBll(source);
			Assert.True(bll.Save(household));

			SemHousehold stored = StoredHousehold(household.ID);
			Assert.Equal(household.IntervieweeName, stored.IntervieweeName);
			Assert.Equal(5, stored.NumberPeople);
			Assert.Equal(sub.ID, stored.RegionID);
			// Gender is never set on the new members, yet the stored members come back with "M"
			// for the male list and "F" for the female list, in that order because males are
			// concatenated first.
			Assert.Equal(new[] { "M", "F" }, stored.HHMembersMales.Concat(stored.HHMembersFemales).Select(m => m.Gender));
			Assert.Equal(38, stored.HHMembersFemales.Single().Age);
			Assert.Equal(shell.ID, stored.SeafoodMeals.Single().InvertebrateVernacularID);
			Assert.Equal(2, stored.FinfishMeals.Single().Number);

			stored.NumberPeople = 4;
			stored.HHMembersMales.RemoveAt(0);
			Assert.True(new SemHouseholdBll(Fresh()).Save(stored));
			SemHousehold changed = StoredHousehold(household.ID);
			Assert.Equal(4, changed.NumberPeople);
			Assert.Empty(changed.HHMembersMales);
			Assert.Single(changed.HHMembersFemales);

			Assert.True(bll.Delete(household));
			Assert.Null(StoredHousehold(household.ID));
			DeleteSurvey();
		}

		private static SemFinfisher StoredFinfisher(Guid id)
		{
			SemFinfisher fisher;
			new SemFinfisherBll(Fresh()).Retrieve(id, out fisher);
			return fisher;
		}

		[Fact]
		public void FinfishersRoundTripWithFisheriesDetailsCatchesAndTechniques()
		{
			SaveSurvey();
			SemFinfishVernacular fish = new SemFinfishVernacular { RegionID = top.ID, Name = Unique("Kawakawa") };
			Assert.True(new SemFinfishVernacularBll(source, top.ID).Save(fish));
			SemOtherFishingTechnique fence = new SemOtherFishingTechnique { Name = Unique("Fish fence") };
			Assert.True(new SemOtherFishingTechniqueBll(source).Save(fence));

			SemFinfisher fisher;
			SemDataSet.FinFishersRow row;
			SemFinfisherBll bll = new SemFinfisherBll(source);
			Assert.True(bll.Create(survey.ID, sub.ID, out fisher, out row));
			fisher.RegionID = sub.ID;
			fisher.Name = Unique("Jone");
			fisher.Date = new DateTime(2007, 2, 1);
			// The fishery's ID is used again by the detail and by the average catch, so all three
			// are stored as one linked set.
			SemFinfisherFishery fishery = new SemFinfisherFishery { FinfisherID = fisher.ID, AreaLagoon = 1, FreqTripValue = 2, FreqTripPeriodID = FishingPerWeek };
			fisher.FinfisherFisheries.Add(fishery);
			SemFinfisherDetail detail = fisher.FinfisherDetails;
			detail.FisheryID = fishery.ID;
			detail.TechniqueHandlining = 1;
			detail.FinfisherAvgCatch.Add(new SemFinfisherAvgCatch { FisheryID = fishery.ID, SizeClass = "A", Number = 3, TotalWeight = 1.5 });
			detail.FinfisherDetailCatch.Add(new SemFinfisherDetailCatch { FinfishVernacularID = fish.ID, SizeClass = "B", Number = 1 });
			// The combination refers to the fence technique through a nested row keyed by both the
			// combination's ID and the fence's ID.
			SemFinfisherTechniqueCombination combination = new SemFinfisherTechniqueCombination { Handlining = 1, OtherTechniques = 1 };
			combination.CombinationOtherTechniques.Add(new SemFinfisherTechniqueCombinationOther
				{ SemFinfisherTechniqueCombinationCombinationID = combination.ID, SemFinfisherTechniqueCombinationTechniqueID = fence.ID });
			detail.TechniqueCombinations.Add(combination);
			detail.OtherTechniques.Add(new SemFinfisherTechniqueOther { SemFinfisherTechniqueDetailID = detail.ID, TechniqueID = fence.ID });
			Assert.True(bll.Save(fisher));

			SemFinfisher stored = StoredFinfisher(fisher.ID);
			Assert.Equal(fisher.Name, stored.Name);
			Assert.Equal(FishingPerWeek, stored.FinfisherFisheries.Single().FreqTripPeriodID);
			Assert.Equal(detail.ID, stored.FinfisherDetails.ID);
			Assert.Equal(1, stored.FinfisherDetails.TechniqueHandlining);
			Assert.Equal(1.5, stored.FinfisherDetails.FinfisherAvgCatch.Single().TotalWeight);
			Assert.Equal(fish.ID, stored.FinfisherDetails.FinfisherDetailCatch.Single().FinfishVernacularID);
			Assert.Equal(fence.ID, stored.FinfisherDetails.TechniqueCombinations.Single().CombinationOtherTechniques.Single().SemFinfisherTechniqueCombinationTechniqueID);
			Assert.Equal(fence.ID, stored.FinfisherDetails.OtherTechniques.Single().TechniqueID);

			stored.Name = Unique("Mosese");
			stored.FinfisherDetails.FinfisherAvgCatch[0].TotalWeight = 2.5;
			stored.FinfisherDetails.TechniqueCombinations.RemoveAt(0);
			Assert.True(new SemFinfisherBll(Fresh()).Save(stored));
			SemFinfisher changed = StoredFinfisher(fisher.ID);
			Assert.Equal(stored.Name, changed.Name);
			Assert.Equal(2.5, changed.FinfisherDetails.FinfisherAvgCatch.Single().TotalWeight);
			Assert.Empty(changed.FinfisherDetails.TechniqueCombinations);

			Assert.True(bll.Delete(fisher));
			Assert.Null(StoredFinfisher(fisher.ID));
			DeleteSurvey();
			// The fence was saved outside the survey, so it is deleted on its own after the fisher
			// rows that referred to it are gone.
			Assert.True(new SemOtherFishingTechniqueBll(source).Delete(fence));
		}

		private static SemInvfisher StoredInvfisher(Guid id)
		{
			SemInvfisher fisher;
			new SemInvfisherBll(Fresh()).Retrieve(id, out fisher);
			return fisher;
		}

		[Fact]
		public void InvertebrateFishersRoundTripWithActivitiesCatchesAndPreservation()
		{
			SaveSurvey();
			SemInvertebrateVernacular shell = SaveInvertebrate();
			SemInvfisher fisher;
			SemDataSet.InvFishersRow row;
			SemInvfisherBll bll = new SemInvfisherBll(source);
			Assert.True(bll.Create(survey.ID, sub.ID, out fisher, out row));
			fisher.RegionID = sub.ID;
			fisher.Name = Unique("Mere");
			fisher.Date = new DateTime(2007, 2, 2);
			fisher.UsePreservation = 1;
			SemInvfisherActivity gleaning = new SemInvfisherActivity { InvfisherID = fisher.ID, GleaningReefTop = 1, FreqTripValue = 1, FreqTripPeriodID = FishingPerWeek };
			// The stored activity comes back with Type "G" even though the test only sets
			// GleaningReefTop.
			fisher.InvfisherActivities.AddItem(gleaning);
			fisher.MainGleaningActivityID = gleaning.ID;
			fisher.InvfisherGleaningCatch.Add(new SemInvfisherCatch { InvertebrateVernacularID = shell.ID, Number = 10 });
			fisher.InvfisherPreservationMethods.Add(new SemInvfisherPreservationMethod { VernacularID = shell.ID, Dried = 1 });
			Assert.True(bll.Save(fisher));

			SemInvfisher stored = StoredInvfisher(fisher.ID);
			Assert.Equal(fisher.Name, stored.Name);
			Assert.Equal("G", stored.InvfisherActivities.Single().Type);
			Assert.Equal(1, stored.InvfisherActivities.Single().GleaningReefTop);
			Assert.Equal(gleaning.ID, stored.MainGleaningActivityID);
			Assert.Equal(10, stored.InvfisherGleaningCatch.Single().Number);
			Assert.Equal(1, stored.InvfisherPreservationMethods.Single().Dried);

			stored.Name = Unique("Litia");
			stored.InvfisherGleaningCatch[0].Number = 12;
			stored.InvfisherPreservationMethods[0].Smoked = 1;
			Assert.True(new SemInvfisherBll(Fresh()).Save(stored));
			SemInvfisher changed = StoredInvfisher(fisher.ID);
			Assert.Equal(stored.Name, changed.Name);
			Assert.Equal(12, changed.InvfisherGleaningCatch.Single().Number);
			Assert.Equal(1, changed.InvfisherPreservationMethods.Single().Smoked);

			Assert.True(bll.Delete(fisher));
			Assert.Null(StoredInvfisher(fisher.ID));
			DeleteSurvey();
		}

		[Fact]
		public void DataClustersRoundTripAndThePreCalculationCountsTheirHouseholds()
		{
			SaveSurvey();
			SemHouseholdBll households = new SemHouseholdBll(source);
			// The village household has 5 people and the country household has 3, which gives the
			// totals checked below.
			Assert.True(households.Save(SaveHousehold(sub, 5)));
			Assert.True(households.Save(SaveHousehold(top, 3)));

			SemDataCluster cluster = new SemDataCluster { Name = Unique("Cluster") };
			cluster.ClusterRegions.Add(new SemDataClusterRegion { ClusterID = cluster.ID, RegionID = sub.ID });
			cluster.ClusterSurveys.Add(new SemDataClusterSurvey { ClusterID = cluster.ID, SurveyID = survey.ID });
			SemDataClusterBll bll = new SemDataClusterBll(source);
			Assert.True(bll.Save(cluster));
			Assert.True(bll.UpdateDataClusters());

			// Only the household in the village lies within the cluster's region.
			SemDataCluster stored = new SemDataClusterBll(Fresh()).Retrieve(cluster.ID);
			Assert.Equal(cluster.Name, stored.Name);
			Assert.Equal(sub.Name, stored.ClusterRegions.Single().RegionName);
			Assert.Equal(survey.Name, stored.ClusterSurveys.Single().SurveyName);
			// With the cluster on the village only, the totals are 1 household and 5 people; with
			// the cluster on the country, both households count, giving 2 households and 5 + 3 = 8
			// people.
			Assert.Equal(1, stored.TotalNumberHouseholds);
			Assert.Equal(5, stored.TotalPopulation);
			Assert.Equal(PreCalculation, stored.PopulationNumberSource);

			// The country holds the village, so both households count once the cluster covers it.
			stored.ClusterRegions.RemoveAt(0);
			stored.ClusterRegions.Add(new SemDataClusterRegion { ClusterID = cluster.ID, RegionID = top.ID });
			Assert.True(new SemDataClusterBll(Fresh()).Save(stored));
			Assert.True(bll.UpdateDataClusters());
			SemDataCluster changed = new SemDataClusterBll(Fresh()).Retrieve(cluster.ID);
			Assert.Equal(top.ID, changed.ClusterRegions.Single().RegionID);
			Assert.Equal(2, changed.TotalNumberHouseholds);
			Assert.Equal(8, changed.TotalPopulation);

			Assert.True(bll.Delete(changed));
			Assert.Null(new SemDataClusterBll(Fresh()).Retrieve(cluster.ID));
			DeleteSurvey();
		}

		[Fact]
		public void UnreachableDatabaseGivesNullOrFalseAndIsReported()
		{
			// Building a source on the connection named "SEMCoS_Unreachable" already reports an
			// error and leaves Available false.
			SemDataSource down = new SemDataSource("SEMCoS_Unreachable");
			Assert.False(down.Available);
			Assert.NotEmpty(reports);

			// The list is cleared before each call so that each NotEmpty check proves that call
			// itself reported its error.
			reports.Clear();
			Assert.Null(new SemSurveyBll(down).Retrieve(Guid.NewGuid()));
			Assert.NotEmpty(reports);

			reports.Clear();
			// Save reports the error and returns false rather than throwing.
			Assert.False(new ComRegionBll(down).Save(new ComRegion { RegionTypeID = Country, Name = Unique("Region") }));
			Assert.NotEmpty(reports);
		}

		[Fact]
		public void HouseholdOfAMissingSurveyIsNotSavedAndIsReported()
		{
			top = SaveRegion(Country, null);
			SemHousehold household;
			SemHouseholdBll bll = new SemHouseholdBll(source);
			// The survey ID is a new random Guid that no stored survey has, so Create succeeds but
			// Save must fail.
			Assert.True(bll.Create(Guid.NewGuid(), top.ID, out household));
			household.RegionID = top.ID;
			household.NumberPeople = 2;

			Assert.False(bll.Save(household));
			Assert.NotEmpty(reports);
			// Clearing the list here limits the final Empty check to the read and the cleanup.
			reports.Clear();
			Assert.Null(StoredHousehold(household.ID));
			Assert.True(new ComRegionBll(source).Delete(top));
			Assert.Empty(reports);
		}
	}
}
