// The DataTable half of the typed DataSet SemDataSet, whose DataRow classes are in SemDataSet.Designer.cs.
namespace JALRATO.MelleTra.SEMCoS.Entities {
    
    public partial class SemDataSet {
        /// <summary>
        /// Each table is kept in its own typed field as well as in the base Tables collection, so
        /// the typed properties below return the instance registered there with no name lookup or
        /// cast.
        /// </summary>
        private RegionsDataTable tableRegions;
        private HouseholdsDataTable tableHouseholds;
        private FinFishersDataTable tableFinFishers;
        private InvFishersDataTable tableInvFishers;
        private Finfish_VernacularsDataTable tableFinfish_Vernaculars;
        private Invertebrate_VernacularsDataTable tableInvertebrate_Vernaculars;
        private PlacesDataTable tablePlaces;
        private SurveyorsDataTable tableSurveyors;
        private Other_Income_SourcesDataTable tableOther_Income_Sources;
        private Other_Preservation_MethodsDataTable tableOther_Preservation_Methods;
        private Other_Fishing_TechniquesDataTable tableOther_Fishing_Techniques;
        private PeriodsDataTable tablePeriods;
        
        /// <summary>
        /// Builds the whole schema in memory. Each nested table constructor defines its columns and
        /// key, then the table is registered with the DataSet. Twelve tables are added in a fixed
        /// order, which is also their index order in Tables, so Tables[0] is Regions and Tables[11]
        /// is Periods.
        /// </summary>
        public SemDataSet() {
            // The set's own name, separate from the table names; DataSet XML output uses it as the
            // root element name.
            this.DataSetName = "SemDataSet";
            this.tableRegions = new RegionsDataTable();
            // Tables.Add registers the table under its TableName. A second table with the same
            // name would make Tables.Add throw DuplicateNameException, so the TableName set in
            // each nested constructor must stay distinct.
            base.Tables.Add(this.tableRegions);
            this.tableHouseholds = new HouseholdsDataTable();
            base.Tables.Add(this.tableHouseholds);
            this.tableFinFishers = new FinFishersDataTable();
            base.Tables.Add(this.tableFinFishers);
            this.tableInvFishers = new InvFishersDataTable();
            base.Tables.Add(this.tableInvFishers);
            this.tableFinfish_Vernaculars = new Finfish_VernacularsDataTable();
            base.Tables.Add(this.tableFinfish_Vernaculars);
            this.tableInvertebrate_Vernaculars = new Invertebrate_VernacularsDataTable();
            base.Tables.Add(this.tableInvertebrate_Vernaculars);
            this.tablePlaces = new PlacesDataTable();
            base.Tables.Add(this.tablePlaces);
            this.tableSurveyors = new SurveyorsDataTable();
            base.Tables.Add(this.tableSurveyors);
            this.tableOther_Income_Sources = new Other_Income_SourcesDataTable();
            base.Tables.Add(this.tableOther_Income_Sources);
            this.tableOther_Preservation_Methods = new Other_Preservation_MethodsDataTable();
            base.Tables.Add(this.tableOther_Preservation_Methods);
            this.tableOther_Fishing_Techniques = new Other_Fishing_TechniquesDataTable();
            base.Tables.Add(this.tableOther_Fishing_Techniques);
            this.tablePeriods = new PeriodsDataTable();
            base.Tables.Add(this.tablePeriods);
        }
        
        /// <summary>
        /// Returns the cached Regions table, the same object as Tables["Regions"], so rows added
        /// through either handle land in one table.
        /// </summary>
        public RegionsDataTable Regions {
            get { return this.tableRegions; }
        }
        
        /// <summary>
        /// Households, FinFishers and InvFishers share one seven-column layout but are separate
        /// tables, each with its own ID key, so the same ID may appear once in each of them.
        /// </summary>
        public HouseholdsDataTable Households {
            get { return this.tableHouseholds; }
        }
        
        public FinFishersDataTable FinFishers {
            get { return this.tableFinFishers; }
        }
        
        public InvFishersDataTable InvFishers {
            get { return this.tableInvFishers; }
        }
        
        /// <summary>
        /// Finfish_Vernaculars and Invertebrate_Vernaculars have the same three columns, ID,
        /// RegionID and Name, but different null rules: only Finfish_Vernaculars requires RegionID
        /// and Name.
        /// </summary>
        public Finfish_VernacularsDataTable Finfish_Vernaculars {
            get { return this.tableFinfish_Vernaculars; }
        }
        
        public Invertebrate_VernacularsDataTable Invertebrate_Vernaculars {
            get { return this.tableInvertebrate_Vernaculars; }
        }
        
        /// <summary>
        /// Places has the ID, RegionID and Name layout, with only ID required.
        /// </summary>
        public PlacesDataTable Places {
            get { return this.tablePlaces; }
        }
        
        /// <summary>
        /// Surveyors and the three Other_ tables are two-column ID-and-Name tables keyed on ID.
        /// </summary>
        public SurveyorsDataTable Surveyors {
            get { return this.tableSurveyors; }
        }
        
        public Other_Income_SourcesDataTable Other_Income_Sources {
            get { return this.tableOther_Income_Sources; }
        }
        
        public Other_Preservation_MethodsDataTable Other_Preservation_Methods {
            get { return this.tableOther_Preservation_Methods; }
        }
        
        public Other_Fishing_TechniquesDataTable Other_Fishing_Techniques {
            get { return this.tableOther_Fishing_Techniques; }
        }
        
        /// <summary>
        /// Periods adds a Period_Group string column to the ID-and-Name layout.
        /// </summary>
        public PeriodsDataTable Periods {
            get { return this.tablePeriods; }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RegionsDataTable : global::System.Data.TypedTableBase<RegionsRow> {
            /// <summary>
            /// Primary key of Regions, so it is unique and required. ID below is only required, so
            /// several region rows may carry the same ID as long as their SurveyRegionID values
            /// differ.
            /// </summary>
            private global::System.Data.DataColumn columnSurveyRegionID;
            private global::System.Data.DataColumn columnID;
            /// <summary>
            /// Nullable Guid; a row may leave it unset, and it then holds DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnSurveyID;
            private global::System.Data.DataColumn columnName;
            
            /// <summary>
            /// Defines the four columns in order, so column index 0 is SurveyRegionID and 3 is
            /// Name, then sets the key and the null rules. Column types are fixed here, so a value
            /// that cannot convert to Guid, such as a non-Guid string, fails when it is assigned,
            /// not when the row is added.
            /// </summary>
            public RegionsDataTable() {
                this.TableName = "Regions";
                this.columnSurveyRegionID = new global::System.Data.DataColumn("SurveyRegionID", typeof(global::System.Guid));
                this.Columns.Add(this.columnSurveyRegionID);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnSurveyID = new global::System.Data.DataColumn("SurveyID", typeof(global::System.Guid));
                this.Columns.Add(this.columnSurveyID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                // Setting PrimaryKey puts a unique constraint on SurveyRegionID, and Rows.Find in
                // FindBySurveyRegionID relies on it. Adding a second row with an existing
                // SurveyRegionID throws ConstraintException.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnSurveyRegionID };
                this.columnSurveyRegionID.AllowDBNull = false;
                // ID is required but not part of the key. The column has no default value, so a
                // new row whose ID is left unset is rejected with NoNullAllowedException when it
                // is added.
                this.columnID.AllowDBNull = false;
            }
            
            /// <summary>
            /// Column handles are exposed so callers can index rows or build filters by column
            /// object instead of by name string.
            /// </summary>
            public global::System.Data.DataColumn SurveyRegionIDColumn {
                get { return this.columnSurveyRegionID; }
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn SurveyIDColumn {
                get { return this.columnSurveyID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            /// <summary>
            /// Positional access into Rows. An index outside 0 to Count-1 throws from the Rows
            /// indexer. The cast holds because NewRowFromBuilder makes each row this table creates
            /// a RegionsRow.
            /// </summary>
            public RegionsRow this[int index] {
                get { return ((RegionsRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Creates a detached row that has this table's columns but is not added to it. The row
            /// is not visible to the indexer or to FindBySurveyRegionID until AddRegionsRow is
            /// called, and both SurveyRegionID and ID must be set before that call.
            /// </summary>
            public RegionsRow NewRegionsRow() {
                return ((RegionsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The key and null rules are checked at this point. For example, a row with
            /// SurveyRegionID set but ID unset fails here with NoNullAllowedException, and a row
            /// that already belongs to another table is rejected with ArgumentException.
            /// </summary>
            public void AddRegionsRow(RegionsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Removes the row outright instead of marking it Deleted, so GetChanges has no deleted
            /// row to report for it. Calling Delete on the row instead keeps it, marked Deleted,
            /// until AcceptChanges.
            /// </summary>
            public void RemoveRegionsRow(RegionsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Looks up through the primary-key index, so the match is on SurveyRegionID only,
            /// never on ID. When no row matches, Find returns null and the cast passes the null
            /// through.
            /// </summary>
            public RegionsRow FindBySurveyRegionID(global::System.Guid SurveyRegionID) {
                return ((RegionsRow)(this.Rows.Find(new object[] { SurveyRegionID })));
            }
            
            /// <summary>
            /// DataTable calls this when it needs a new empty table of the same type, as in Clone
            /// and Copy, so copies stay RegionsDataTable with the same columns and key.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new RegionsDataTable();
            }
            
            /// <summary>
            /// DataTable creates its rows through this hook, so NewRegionsRow, Rows.Add with a
            /// value array and loaded data all produce RegionsRow. The builder supplied by
            /// DataTable is passed straight to the row constructor.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RegionsRow(builder);
            }
            
            /// <summary>
            /// Reports the row class to DataTable, which uses it when it creates arrays of rows for
            /// this table.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(RegionsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class HouseholdsDataTable : global::System.Data.TypedTableBase<HouseholdsRow> {
            /// <summary>
            /// Primary key of Households and the only column that must hold a value.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnSurveyID;
            private global::System.Data.DataColumn columnRegionID;
            private global::System.Data.DataColumn columnName;
            /// <summary>
            /// HouseholdCode is a string and HouseholdNo below is an int. They are separate
            /// columns, and neither is computed from the other here.
            /// </summary>
            private global::System.Data.DataColumn columnHouseholdCode;
            private global::System.Data.DataColumn columnHouseholdNo;
            /// <summary>
            /// Region holds text next to the Guid in RegionID. No expression links the two, so each
            /// is set on its own.
            /// </summary>
            private global::System.Data.DataColumn columnRegion;
            
            /// <summary>
            /// Seven columns, with column index 0 for ID through 6 for Region. Only ID carries
            /// constraints, so a row with just an ID set is accepted, and its other fields read as
            /// DBNull.
            /// </summary>
            public HouseholdsDataTable() {
                this.TableName = "Households";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnSurveyID = new global::System.Data.DataColumn("SurveyID", typeof(global::System.Guid));
                this.Columns.Add(this.columnSurveyID);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(global::System.Guid));
                this.Columns.Add(this.columnRegionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.columnHouseholdCode = new global::System.Data.DataColumn("HouseholdCode", typeof(string));
                this.Columns.Add(this.columnHouseholdCode);
                // Typed int, so an assigned value must convert to Int32. The string "12" converts
                // to 12 on assignment, while a value above Int32.MaxValue fails there.
                this.columnHouseholdNo = new global::System.Data.DataColumn("HouseholdNo", typeof(int));
                this.Columns.Add(this.columnHouseholdNo);
                this.columnRegion = new global::System.Data.DataColumn("Region", typeof(string));
                this.Columns.Add(this.columnRegion);
                // Keying on ID gives the table the unique index that FindByID uses. A second row
                // with an ID already present makes AddHouseholdsRow throw ConstraintException.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn SurveyIDColumn {
                get { return this.columnSurveyID; }
            }
            
            public global::System.Data.DataColumn RegionIDColumn {
                get { return this.columnRegionID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            public global::System.Data.DataColumn HouseholdCodeColumn {
                get { return this.columnHouseholdCode; }
            }
            
            public global::System.Data.DataColumn HouseholdNoColumn {
                get { return this.columnHouseholdNo; }
            }
            
            public global::System.Data.DataColumn RegionColumn {
                get { return this.columnRegion; }
            }
            
            /// <summary>
            /// Rows by position. Positions shift when an earlier row is removed with
            /// RemoveHouseholdsRow, so an index saved before a removal may point at a different row
            /// or past the end.
            /// </summary>
            public HouseholdsRow this[int index] {
                get { return ((HouseholdsRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Returns a detached row with every column DBNull. ID must be set before
            /// AddHouseholdsRow, or the add fails.
            /// </summary>
            public HouseholdsRow NewHouseholdsRow() {
                return ((HouseholdsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// For a row created by NewHouseholdsRow with its ID set, this attaches it, and it
            /// becomes findable by FindByID at once.
            /// </summary>
            public void AddHouseholdsRow(HouseholdsRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The row must belong to this table. After removal, later rows move down one position.
            /// </summary>
            public void RemoveHouseholdsRow(HouseholdsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the row whose ID equals the argument, or null if there is none. With ID as
            /// the only key column, at most one row can match.
            /// </summary>
            public HouseholdsRow FindByID(global::System.Guid ID) {
                return ((HouseholdsRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Keeps cloned and copied tables typed as HouseholdsDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new HouseholdsDataTable();
            }
            
            /// <summary>
            /// Makes each row of this table a HouseholdsRow, so the casts in the typed indexer and
            /// in FindByID hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HouseholdsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(HouseholdsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FinFishersDataTable : global::System.Data.TypedTableBase<FinFishersRow> {
            /// <summary>
            /// FinFishers repeats the Households columns one for one. As a separate table, its ID
            /// key is checked only among FinFishers rows.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnSurveyID;
            private global::System.Data.DataColumn columnRegionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnHouseholdCode;
            private global::System.Data.DataColumn columnHouseholdNo;
            private global::System.Data.DataColumn columnRegion;
            
            /// <summary>
            /// The schema matches Households except for TableName. A change to either layout does
            /// not carry over to the other.
            /// </summary>
            public FinFishersDataTable() {
                this.TableName = "FinFishers";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnSurveyID = new global::System.Data.DataColumn("SurveyID", typeof(global::System.Guid));
                this.Columns.Add(this.columnSurveyID);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(global::System.Guid));
                this.Columns.Add(this.columnRegionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.columnHouseholdCode = new global::System.Data.DataColumn("HouseholdCode", typeof(string));
                this.Columns.Add(this.columnHouseholdCode);
                // HouseholdNo is an int column here too. A value that cannot convert to Int32
                // fails when it is assigned.
                this.columnHouseholdNo = new global::System.Data.DataColumn("HouseholdNo", typeof(int));
                this.Columns.Add(this.columnHouseholdNo);
                this.columnRegion = new global::System.Data.DataColumn("Region", typeof(string));
                this.Columns.Add(this.columnRegion);
                // ID alone is the key, so two FinFishers rows may share HouseholdCode, HouseholdNo
                // or RegionID.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn SurveyIDColumn {
                get { return this.columnSurveyID; }
            }
            
            public global::System.Data.DataColumn RegionIDColumn {
                get { return this.columnRegionID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            public global::System.Data.DataColumn HouseholdCodeColumn {
                get { return this.columnHouseholdCode; }
            }
            
            public global::System.Data.DataColumn HouseholdNoColumn {
                get { return this.columnHouseholdNo; }
            }
            
            public global::System.Data.DataColumn RegionColumn {
                get { return this.columnRegion; }
            }
            
            /// <summary>
            /// Typed positional access. The rows are FinFishersRow because NewRowFromBuilder below
            /// creates them.
            /// </summary>
            public FinFishersRow this[int index] {
                get { return ((FinFishersRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// The returned row is detached, so it needs an ID and a call to AddFinFishersRow
            /// before it is part of the table.
            /// </summary>
            public FinFishersRow NewFinFishersRow() {
                return ((FinFishersRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Throws ConstraintException if another FinFishers row already has this ID, and
            /// NoNullAllowedException if ID is unset.
            /// </summary>
            public void AddFinFishersRow(FinFishersRow row) {
                this.Rows.Add(row);
            }
            
            public void RemoveFinFishersRow(FinFishersRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Key lookup on ID. For a Guid that no row holds, the result is null.
            /// </summary>
            public FinFishersRow FindByID(global::System.Guid ID) {
                return ((FinFishersRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Lets Clone and Copy return a FinFishersDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new FinFishersDataTable();
            }
            
            /// <summary>
            /// Row factory for this table, which is why every row here casts to FinFishersRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FinFishersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FinFishersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class InvFishersDataTable : global::System.Data.TypedTableBase<InvFishersRow> {
            /// <summary>
            /// Same seven columns as FinFishers. InvFishersRow, whose ID accessor is at the end of
            /// this file, reads this table through its cached table field.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnSurveyID;
            private global::System.Data.DataColumn columnRegionID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnHouseholdCode;
            private global::System.Data.DataColumn columnHouseholdNo;
            private global::System.Data.DataColumn columnRegion;
            
            /// <summary>
            /// InvFishers is the name under which Tables finds this table, so renaming it changes
            /// what Tables["InvFishers"] returns.
            /// </summary>
            public InvFishersDataTable() {
                this.TableName = "InvFishers";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnSurveyID = new global::System.Data.DataColumn("SurveyID", typeof(global::System.Guid));
                this.Columns.Add(this.columnSurveyID);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(global::System.Guid));
                this.Columns.Add(this.columnRegionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.columnHouseholdCode = new global::System.Data.DataColumn("HouseholdCode", typeof(string));
                this.Columns.Add(this.columnHouseholdCode);
                this.columnHouseholdNo = new global::System.Data.DataColumn("HouseholdNo", typeof(int));
                this.Columns.Add(this.columnHouseholdNo);
                this.columnRegion = new global::System.Data.DataColumn("Region", typeof(string));
                this.Columns.Add(this.columnRegion);
                // ID is the key. Because InvFishersRow.ID casts straight to Guid, the non-null
                // rule here is what lets that cast succeed for rows already in the table.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn SurveyIDColumn {
                get { return this.columnSurveyID; }
            }
            
            public global::System.Data.DataColumn RegionIDColumn {
                get { return this.columnRegionID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            public global::System.Data.DataColumn HouseholdCodeColumn {
                get { return this.columnHouseholdCode; }
            }
            
            public global::System.Data.DataColumn HouseholdNoColumn {
                get { return this.columnHouseholdNo; }
            }
            
            public global::System.Data.DataColumn RegionColumn {
                get { return this.columnRegion; }
            }
            
            /// <summary>
            /// Positional access. Out-of-range indexes throw from the Rows indexer.
            /// </summary>
            public InvFishersRow this[int index] {
                get { return ((InvFishersRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Creates a detached InvFishersRow through NewRowFromBuilder. Its ID reads as DBNull
            /// until it is assigned.
            /// </summary>
            public InvFishersRow NewInvFishersRow() {
                return ((InvFishersRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Attaching the row applies the ID key and non-null checks.
            /// </summary>
            public void AddInvFishersRow(InvFishersRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Deletes the row from Rows immediately, with no Deleted state kept.
            /// </summary>
            public void RemoveInvFishersRow(InvFishersRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Lookup by ID. Returns null when no row matches.
            /// </summary>
            public InvFishersRow FindByID(global::System.Guid ID) {
                return ((InvFishersRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Keeps Clone and Copy typed as InvFishersDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new InvFishersDataTable();
            }
            
            /// <summary>
            /// Passes the DataTable builder to InvFishersRow's internal constructor.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InvFishersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InvFishersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Finfish_VernacularsDataTable : global::System.Data.TypedTableBase<Finfish_VernacularsRow> {
            /// <summary>
            /// Key column; required like the other two columns below.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnRegionID;
            private global::System.Data.DataColumn columnName;
            
            /// <summary>
            /// Three columns, and unlike Places and Invertebrate_Vernaculars, every one is
            /// required. A row needs ID, RegionID and Name before it can be added.
            /// </summary>
            public Finfish_VernacularsDataTable() {
                this.TableName = "Finfish_Vernaculars";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(global::System.Guid));
                this.Columns.Add(this.columnRegionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
                // RegionID is required here, so a row cannot be added without a region Guid. No
                // constraint set here ties that Guid to a Regions row.
                this.columnRegionID.AllowDBNull = false;
                // An empty string counts as a value and passes. Only DBNull is rejected when the
                // row is added.
                this.columnName.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn RegionIDColumn {
                get { return this.columnRegionID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            /// <summary>
            /// Typed positional access over Rows.
            /// </summary>
            public Finfish_VernacularsRow this[int index] {
                get { return ((Finfish_VernacularsRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// All three columns must be filled before AddFinfish_VernacularsRow. For example, a
            /// row with ID and Name but no RegionID fails with NoNullAllowedException.
            /// </summary>
            public Finfish_VernacularsRow NewFinfish_VernacularsRow() {
                return ((Finfish_VernacularsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The three non-null rules and the ID key are enforced here.
            /// </summary>
            public void AddFinfish_VernacularsRow(Finfish_VernacularsRow row) {
                this.Rows.Add(row);
            }
            
            public void RemoveFinfish_VernacularsRow(Finfish_VernacularsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Lookup is by ID only. Finding a name within a region needs a scan or a Select on
            /// RegionID and Name.
            /// </summary>
            public Finfish_VernacularsRow FindByID(global::System.Guid ID) {
                return ((Finfish_VernacularsRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Used by Clone and Copy so that the copies keep the three non-null rules.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Finfish_VernacularsDataTable();
            }
            
            /// <summary>
            /// Creates rows as Finfish_VernacularsRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Finfish_VernacularsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Finfish_VernacularsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Invertebrate_VernacularsDataTable : global::System.Data.TypedTableBase<Invertebrate_VernacularsRow> {
            /// <summary>
            /// Key column and the only required one in this table.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnRegionID;
            private global::System.Data.DataColumn columnName;
            
            /// <summary>
            /// Same three columns as Finfish_Vernaculars, but only ID is required, so a row with no
            /// RegionID or Name is accepted here.
            /// </summary>
            public Invertebrate_VernacularsDataTable() {
                this.TableName = "Invertebrate_Vernaculars";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(global::System.Guid));
                this.Columns.Add(this.columnRegionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                // Only the key is marked non-null. RegionID and Name keep the default, which
                // allows DBNull.
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn RegionIDColumn {
                get { return this.columnRegionID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            /// <summary>
            /// Typed positional access over Rows.
            /// </summary>
            public Invertebrate_VernacularsRow this[int index] {
                get { return ((Invertebrate_VernacularsRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Returns a detached row. Only ID must be set before it is added.
            /// </summary>
            public Invertebrate_VernacularsRow NewInvertebrate_VernacularsRow() {
                return ((Invertebrate_VernacularsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Rejects a duplicate or missing ID.
            /// </summary>
            public void AddInvertebrate_VernacularsRow(Invertebrate_VernacularsRow row) {
                this.Rows.Add(row);
            }
            
            public void RemoveInvertebrate_VernacularsRow(Invertebrate_VernacularsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the row with this ID, or null if there is none.
            /// </summary>
            public Invertebrate_VernacularsRow FindByID(global::System.Guid ID) {
                return ((Invertebrate_VernacularsRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Keeps copies typed as Invertebrate_VernacularsDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Invertebrate_VernacularsDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Invertebrate_VernacularsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Invertebrate_VernacularsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PlacesDataTable : global::System.Data.TypedTableBase<PlacesRow> {
            /// <summary>
            /// Key column of Places.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnRegionID;
            private global::System.Data.DataColumn columnName;
            
            /// <summary>
            /// Places uses the ID, RegionID and Name layout with ID as the only required column.
            /// </summary>
            public PlacesDataTable() {
                this.TableName = "Places";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnRegionID = new global::System.Data.DataColumn("RegionID", typeof(global::System.Guid));
                this.Columns.Add(this.columnRegionID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                // The primary key makes ID unique, so FindByID can return at most one place.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn RegionIDColumn {
                get { return this.columnRegionID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            /// <summary>
            /// Typed positional access over Rows.
            /// </summary>
            public PlacesRow this[int index] {
                get { return ((PlacesRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Creates a detached PlacesRow. Set ID before adding it.
            /// </summary>
            public PlacesRow NewPlacesRow() {
                return ((PlacesRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Checks uniqueness and non-null for ID when the row is attached.
            /// </summary>
            public void AddPlacesRow(PlacesRow row) {
                this.Rows.Add(row);
            }
            
            public void RemovePlacesRow(PlacesRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the place with this ID, or null if there is none.
            /// </summary>
            public PlacesRow FindByID(global::System.Guid ID) {
                return ((PlacesRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Clone and Copy produce PlacesDataTable through this method.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new PlacesDataTable();
            }
            
            /// <summary>
            /// Creates rows as PlacesRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlacesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PlacesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SurveyorsDataTable : global::System.Data.TypedTableBase<SurveyorsRow> {
            /// <summary>
            /// Key column of Surveyors.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            
            /// <summary>
            /// Two columns. ID is the key, and Name may be DBNull.
            /// </summary>
            public SurveyorsDataTable() {
                this.TableName = "Surveyors";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            /// <summary>
            /// Typed positional access over Rows.
            /// </summary>
            public SurveyorsRow this[int index] {
                get { return ((SurveyorsRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Detached row. Assign ID before AddSurveyorsRow.
            /// </summary>
            public SurveyorsRow NewSurveyorsRow() {
                return ((SurveyorsRow)(this.NewRow()));
            }
            
            public void AddSurveyorsRow(SurveyorsRow row) {
                this.Rows.Add(row);
            }
            
            public void RemoveSurveyorsRow(SurveyorsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the surveyor row with this ID, or null if there is none.
            /// </summary>
            public SurveyorsRow FindByID(global::System.Guid ID) {
                return ((SurveyorsRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Keeps copies typed as SurveyorsDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new SurveyorsDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SurveyorsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SurveyorsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Other_Income_SourcesDataTable : global::System.Data.TypedTableBase<Other_Income_SourcesRow> {
            /// <summary>
            /// Key column of Other_Income_Sources.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            
            /// <summary>
            /// Same two-column, ID-keyed layout as Surveyors, under its own table name.
            /// </summary>
            public Other_Income_SourcesDataTable() {
                this.TableName = "Other_Income_Sources";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            public Other_Income_SourcesRow this[int index] {
                get { return ((Other_Income_SourcesRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Detached row. Its ID must be set before it is added.
            /// </summary>
            public Other_Income_SourcesRow NewOther_Income_SourcesRow() {
                return ((Other_Income_SourcesRow)(this.NewRow()));
            }
            
            public void AddOther_Income_SourcesRow(Other_Income_SourcesRow row) {
                this.Rows.Add(row);
            }
            
            public void RemoveOther_Income_SourcesRow(Other_Income_SourcesRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the row with this ID, or null if there is none.
            /// </summary>
            public Other_Income_SourcesRow FindByID(global::System.Guid ID) {
                return ((Other_Income_SourcesRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Keeps copies typed as Other_Income_SourcesDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Other_Income_SourcesDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Other_Income_SourcesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Other_Income_SourcesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Other_Preservation_MethodsDataTable : global::System.Data.TypedTableBase<Other_Preservation_MethodsRow> {
            /// <summary>
            /// Key column of Other_Preservation_Methods.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            
            /// <summary>
            /// Two columns, ID as key. Name is nullable, which is why
            /// Other_Preservation_MethodsRow.Name at the end of this file guards against DBNull.
            /// </summary>
            public Other_Preservation_MethodsDataTable() {
                this.TableName = "Other_Preservation_Methods";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            public Other_Preservation_MethodsRow this[int index] {
                get { return ((Other_Preservation_MethodsRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Detached row. Name reads as DBNull, and the typed Name getter throws until Name is
            /// set.
            /// </summary>
            public Other_Preservation_MethodsRow NewOther_Preservation_MethodsRow() {
                return ((Other_Preservation_MethodsRow)(this.NewRow()));
            }
            
            public void AddOther_Preservation_MethodsRow(Other_Preservation_MethodsRow row) {
                this.Rows.Add(row);
            }
            
            public void RemoveOther_Preservation_MethodsRow(Other_Preservation_MethodsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the row with this ID, or null if there is none.
            /// </summary>
            public Other_Preservation_MethodsRow FindByID(global::System.Guid ID) {
                return ((Other_Preservation_MethodsRow)(this.Rows.Find(new object[] { ID })));
            }
            
            /// <summary>
            /// Keeps copies typed as Other_Preservation_MethodsDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Other_Preservation_MethodsDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Other_Preservation_MethodsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Other_Preservation_MethodsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Other_Fishing_TechniquesDataTable : global::System.Data.TypedTableBase<Other_Fishing_TechniquesRow> {
            /// <summary>
            /// Key column of Other_Fishing_Techniques.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            
            /// <summary>
            /// Two columns. ID is the key, and Name is left nullable.
            /// </summary>
            public Other_Fishing_TechniquesDataTable() {
                this.TableName = "Other_Fishing_Techniques";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            public Other_Fishing_TechniquesRow this[int index] {
                get { return ((Other_Fishing_TechniquesRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Creates an Other_Fishing_TechniquesRow, whose constructor caches this table.
            /// </summary>
            public Other_Fishing_TechniquesRow NewOther_Fishing_TechniquesRow() {
                return ((Other_Fishing_TechniquesRow)(this.NewRow()));
            }
            
            public void AddOther_Fishing_TechniquesRow(Other_Fishing_TechniquesRow row) {
                this.Rows.Add(row);
            }
            
            public void RemoveOther_Fishing_TechniquesRow(Other_Fishing_TechniquesRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the row with this ID, or null if there is none.
            /// </summary>
            public Other_Fishing_TechniquesRow FindByID(global::System.Guid ID) {
                return ((Other_Fishing_TechniquesRow)(this.Rows.Find(new object[] { ID })));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new Other_Fishing_TechniquesDataTable();
            }
            
            /// <summary>
            /// Hands the DataTable builder to the internal row constructor at the end of this file.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Other_Fishing_TechniquesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Other_Fishing_TechniquesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PeriodsDataTable : global::System.Data.TypedTableBase<PeriodsRow> {
            /// <summary>
            /// Key column of Periods.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            /// <summary>
            /// Third column, a string. It is not part of the key and may be DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnPeriod_Group;
            
            /// <summary>
            /// Three columns, with Period_Group at index 2. Only ID is constrained, so rows with
            /// the same Name or Period_Group are allowed.
            /// </summary>
            public PeriodsDataTable() {
                this.TableName = "Periods";
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid));
                this.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                // Period_Group is a plain string. No lookup table or constraint is attached to it
                // here.
                this.columnPeriod_Group = new global::System.Data.DataColumn("Period_Group", typeof(string));
                this.Columns.Add(this.columnPeriod_Group);
                // ID is the unique key used by FindByID.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.columnID };
                this.columnID.AllowDBNull = false;
            }
            
            public global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            public global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            public global::System.Data.DataColumn Period_GroupColumn {
                get { return this.columnPeriod_Group; }
            }
            
            /// <summary>
            /// Typed positional access over Rows.
            /// </summary>
            public PeriodsRow this[int index] {
                get { return ((PeriodsRow)(this.Rows[index])); }
            }
            
            /// <summary>
            /// Detached row. Set ID before AddPeriodsRow.
            /// </summary>
            public PeriodsRow NewPeriodsRow() {
                return ((PeriodsRow)(this.NewRow()));
            }
            
            public void AddPeriodsRow(PeriodsRow row) {
                this.Rows.Add(row);
            }
            
            public void RemovePeriodsRow(PeriodsRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the period with this ID, or null if there is none.
            /// </summary>
            public PeriodsRow FindByID(global::System.Guid ID) {
                return ((PeriodsRow)(this.Rows.Find(new object[] { ID })));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PeriodsDataTable();
            }
            
            /// <summary>
            /// Creates rows as PeriodsRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PeriodsRow(builder);
            }
            
            /// <summary>
            /// Row type reported to DataTable for arrays of rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(PeriodsRow);
            }
        }
        
        public partial class InvFishersRow {
            
            /// <summary>
            /// The constructor is internal and takes the builder that DataTable supplies, so rows
            /// come from InvFishersDataTable.NewRowFromBuilder. The table is cast and cached once,
            /// so each accessor reaches its columns without repeating the cast.
            /// </summary>
            internal InvFishersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already set Table by this point, so the cast sees the
                // InvFishersDataTable that is creating the row.
                this.tableInvFishers = ((InvFishersDataTable)(this.Table));
            }
            
            public global::System.Guid ID {
                // There is no DBNull guard here. On a detached row whose ID is still unset,
                // reading ID throws InvalidCastException from the unboxing cast, not the
                // StrongTypingException that the Name accessors throw.
                get { return ((global::System.Guid)(this[this.tableInvFishers.IDColumn])); }
                // For a row already in the table, the unique key is checked at assignment, unless
                // the row is in BeginEdit. An ID that another row holds then throws
                // ConstraintException.
                set { this[this.tableInvFishers.IDColumn] = value; }
            }
        }
        
        public partial class Other_Preservation_MethodsRow {
            
            /// <summary>
            /// Name is nullable in the table. This accessor turns the InvalidCastException from
            /// casting DBNull to string into a StrongTypingException that names the column and the
            /// table.
            /// </summary>
            public string Name {
                get {
                    try {
                        // A stored string is returned as is. For DBNull, the cast to string fails
                        // and is caught below.
                        return ((string)(this[this.tableOther_Preservation_Methods.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original exception is kept as InnerException. Reading a missing Name
                        // throws, so check IsNull on NameColumn first when the value may be
                        // absent.
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Other_Preservation_Methods\' is DBNull.", e);
                    }
                }
                // The value is written through the column. For a row in the table, the row state
                // moves from Unchanged to Modified.
                set { this[this.tableOther_Preservation_Methods.NameColumn] = value; }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class Other_Fishing_TechniquesRow : global::System.Data.DataRow {
            /// <summary>
            /// The owning table, cast once in the constructor. ID and Name find their columns
            /// through it.
            /// </summary>
            private Other_Fishing_TechniquesDataTable tableOther_Fishing_Techniques;
            
            internal Other_Fishing_TechniquesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is set by the base constructor before this line, so the cast sees the
                // Other_Fishing_TechniquesDataTable that created the row.
                this.tableOther_Fishing_Techniques = ((Other_Fishing_TechniquesDataTable)(this.Table));
            }
            
            public global::System.Guid ID {
                // For rows in the table, ID is the non-null key, so the cast to Guid holds. On a
                // new row before ID is set, the cast throws InvalidCastException.
                get { return ((global::System.Guid)(this[this.tableOther_Fishing_Techniques.IDColumn])); }
                // Changing the ID of a row already in the table checks the unique key, so an ID
                // that another row holds throws ConstraintException.
                set { this[this.tableOther_Fishing_Techniques.IDColumn] = value; }
            }
            
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableOther_Fishing_Techniques.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Same DBNull handling as Other_Preservation_MethodsRow.Name, with a
                        // message that names this table. The caught exception becomes
                        // InnerException.
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Other_Fishing_Techniques\' is DBNull.", e);
                    }
                }
                // Assigning a string stores it in the Name column. For a row in the table, the row
                // is then Modified unless it is still Added.
                set { this[this.tableOther_Fishing_Techniques.NameColumn] = value; }
            }
        }
    }
}
