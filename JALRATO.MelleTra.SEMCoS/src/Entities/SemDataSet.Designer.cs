namespace JALRATO.MelleTra.SEMCoS.Entities {
    public partial class SemDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class InvFishersRow : global::System.Data.DataRow {
            private InvFishersDataTable tableInvFishers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid SurveyID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableInvFishers.SurveyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyID\' in table \'InvFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvFishers.SurveyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid RegionID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableInvFishers.RegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegionID\' in table \'InvFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvFishers.RegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableInvFishers.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'InvFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvFishers.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HouseholdCode {
                get {
                    try {
                        return ((string)(this[this.tableInvFishers.HouseholdCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HouseholdCode\' in table \'InvFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvFishers.HouseholdCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HouseholdNo {
                get {
                    try {
                        return ((int)(this[this.tableInvFishers.HouseholdNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HouseholdNo\' in table \'InvFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvFishers.HouseholdNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region {
                get {
                    try {
                        return ((string)(this[this.tableInvFishers.RegionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Region\' in table \'InvFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvFishers.RegionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurveyIDNull() {
                return this.IsNull(this.tableInvFishers.SurveyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurveyIDNull() {
                this[this.tableInvFishers.SurveyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionIDNull() {
                return this.IsNull(this.tableInvFishers.RegionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionIDNull() {
                this[this.tableInvFishers.RegionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableInvFishers.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableInvFishers.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseholdCodeNull() {
                return this.IsNull(this.tableInvFishers.HouseholdCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseholdCodeNull() {
                this[this.tableInvFishers.HouseholdCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseholdNoNull() {
                return this.IsNull(this.tableInvFishers.HouseholdNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseholdNoNull() {
                this[this.tableInvFishers.HouseholdNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionNull() {
                return this.IsNull(this.tableInvFishers.RegionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionNull() {
                this[this.tableInvFishers.RegionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RegionsRow : global::System.Data.DataRow {
            private RegionsDataTable tableRegions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RegionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRegions = ((RegionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tableRegions.IDColumn]));
                }
                set {
                    this[this.tableRegions.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid SurveyID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableRegions.SurveyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyID\' in table \'Regions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegions.SurveyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableRegions.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Regions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegions.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid SurveyRegionID {
                get {
                    return ((global::System.Guid)(this[this.tableRegions.SurveyRegionIDColumn]));
                }
                set {
                    this[this.tableRegions.SurveyRegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurveyIDNull() {
                return this.IsNull(this.tableRegions.SurveyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurveyIDNull() {
                this[this.tableRegions.SurveyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableRegions.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableRegions.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class HouseholdsRow : global::System.Data.DataRow {
            private HouseholdsDataTable tableHouseholds;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HouseholdsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHouseholds = ((HouseholdsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tableHouseholds.IDColumn]));
                }
                set {
                    this[this.tableHouseholds.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid SurveyID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableHouseholds.SurveyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyID\' in table \'Households\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHouseholds.SurveyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid RegionID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableHouseholds.RegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegionID\' in table \'Households\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHouseholds.RegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableHouseholds.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Households\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHouseholds.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HouseholdCode {
                get {
                    try {
                        return ((string)(this[this.tableHouseholds.HouseholdCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HouseholdCode\' in table \'Households\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHouseholds.HouseholdCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HouseholdNo {
                get {
                    try {
                        return ((int)(this[this.tableHouseholds.HouseholdNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HouseholdNo\' in table \'Households\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHouseholds.HouseholdNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region {
                get {
                    try {
                        return ((string)(this[this.tableHouseholds.RegionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Region\' in table \'Households\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHouseholds.RegionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurveyIDNull() {
                return this.IsNull(this.tableHouseholds.SurveyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurveyIDNull() {
                this[this.tableHouseholds.SurveyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionIDNull() {
                return this.IsNull(this.tableHouseholds.RegionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionIDNull() {
                this[this.tableHouseholds.RegionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableHouseholds.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableHouseholds.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseholdCodeNull() {
                return this.IsNull(this.tableHouseholds.HouseholdCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseholdCodeNull() {
                this[this.tableHouseholds.HouseholdCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseholdNoNull() {
                return this.IsNull(this.tableHouseholds.HouseholdNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseholdNoNull() {
                this[this.tableHouseholds.HouseholdNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionNull() {
                return this.IsNull(this.tableHouseholds.RegionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionNull() {
                this[this.tableHouseholds.RegionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FinFishersRow : global::System.Data.DataRow {
            private FinFishersDataTable tableFinFishers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FinFishersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFinFishers = ((FinFishersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tableFinFishers.IDColumn]));
                }
                set {
                    this[this.tableFinFishers.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid SurveyID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableFinFishers.SurveyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyID\' in table \'FinFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFinFishers.SurveyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid RegionID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableFinFishers.RegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegionID\' in table \'FinFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFinFishers.RegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableFinFishers.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'FinFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFinFishers.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HouseholdCode {
                get {
                    try {
                        return ((string)(this[this.tableFinFishers.HouseholdCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HouseholdCode\' in table \'FinFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFinFishers.HouseholdCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HouseholdNo {
                get {
                    try {
                        return ((int)(this[this.tableFinFishers.HouseholdNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HouseholdNo\' in table \'FinFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFinFishers.HouseholdNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Region {
                get {
                    try {
                        return ((string)(this[this.tableFinFishers.RegionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Region\' in table \'FinFishers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFinFishers.RegionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSurveyIDNull() {
                return this.IsNull(this.tableFinFishers.SurveyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSurveyIDNull() {
                this[this.tableFinFishers.SurveyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionIDNull() {
                return this.IsNull(this.tableFinFishers.RegionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionIDNull() {
                this[this.tableFinFishers.RegionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableFinFishers.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableFinFishers.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseholdCodeNull() {
                return this.IsNull(this.tableFinFishers.HouseholdCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseholdCodeNull() {
                this[this.tableFinFishers.HouseholdCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHouseholdNoNull() {
                return this.IsNull(this.tableFinFishers.HouseholdNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHouseholdNoNull() {
                this[this.tableFinFishers.HouseholdNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionNull() {
                return this.IsNull(this.tableFinFishers.RegionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionNull() {
                this[this.tableFinFishers.RegionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Finfish_VernacularsRow : global::System.Data.DataRow {
            private Finfish_VernacularsDataTable tableFinfish_Vernaculars;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Finfish_VernacularsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFinfish_Vernaculars = ((Finfish_VernacularsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tableFinfish_Vernaculars.IDColumn]));
                }
                set {
                    this[this.tableFinfish_Vernaculars.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid RegionID {
                get {
                    return ((global::System.Guid)(this[this.tableFinfish_Vernaculars.RegionIDColumn]));
                }
                set {
                    this[this.tableFinfish_Vernaculars.RegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableFinfish_Vernaculars.NameColumn]));
                }
                set {
                    this[this.tableFinfish_Vernaculars.NameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SurveyorsRow : global::System.Data.DataRow {
            private SurveyorsDataTable tableSurveyors;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SurveyorsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSurveyors = ((SurveyorsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tableSurveyors.IDColumn]));
                }
                set {
                    this[this.tableSurveyors.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSurveyors.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Surveyors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveyors.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableSurveyors.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableSurveyors.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Other_Income_SourcesRow : global::System.Data.DataRow {
            private Other_Income_SourcesDataTable tableOther_Income_Sources;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Other_Income_SourcesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOther_Income_Sources = ((Other_Income_SourcesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tableOther_Income_Sources.IDColumn]));
                }
                set {
                    this[this.tableOther_Income_Sources.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableOther_Income_Sources.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Other_Income_Sources\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOther_Income_Sources.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableOther_Income_Sources.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableOther_Income_Sources.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Invertebrate_VernacularsRow : global::System.Data.DataRow {
            private Invertebrate_VernacularsDataTable tableInvertebrate_Vernaculars;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Invertebrate_VernacularsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInvertebrate_Vernaculars = ((Invertebrate_VernacularsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tableInvertebrate_Vernaculars.IDColumn]));
                }
                set {
                    this[this.tableInvertebrate_Vernaculars.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid RegionID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableInvertebrate_Vernaculars.RegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegionID\' in table \'Invertebrate_Vernaculars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvertebrate_Vernaculars.RegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableInvertebrate_Vernaculars.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Invertebrate_Vernaculars\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInvertebrate_Vernaculars.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionIDNull() {
                return this.IsNull(this.tableInvertebrate_Vernaculars.RegionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionIDNull() {
                this[this.tableInvertebrate_Vernaculars.RegionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableInvertebrate_Vernaculars.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableInvertebrate_Vernaculars.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PlacesRow : global::System.Data.DataRow {
            private PlacesDataTable tablePlaces;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlacesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePlaces = ((PlacesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tablePlaces.IDColumn]));
                }
                set {
                    this[this.tablePlaces.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid RegionID {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tablePlaces.RegionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RegionID\' in table \'Places\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaces.RegionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePlaces.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Places\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlaces.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegionIDNull() {
                return this.IsNull(this.tablePlaces.RegionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegionIDNull() {
                this[this.tablePlaces.RegionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tablePlaces.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tablePlaces.NameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PeriodsRow : global::System.Data.DataRow {
            private PeriodsDataTable tablePeriods;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PeriodsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePeriods = ((PeriodsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tablePeriods.IDColumn]));
                }
                set {
                    this[this.tablePeriods.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePeriods.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Periods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeriods.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Period_Group {
                get {
                    try {
                        return ((string)(this[this.tablePeriods.Period_GroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Period_Group\' in table \'Periods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePeriods.Period_GroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tablePeriods.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tablePeriods.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPeriod_GroupNull() {
                return this.IsNull(this.tablePeriods.Period_GroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPeriod_GroupNull() {
                this[this.tablePeriods.Period_GroupColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Other_Preservation_MethodsRow : global::System.Data.DataRow {
            private Other_Preservation_MethodsDataTable tableOther_Preservation_Methods;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Other_Preservation_MethodsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOther_Preservation_Methods = ((Other_Preservation_MethodsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.tableOther_Preservation_Methods.IDColumn]));
                }
                set {
                    this[this.tableOther_Preservation_Methods.IDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
