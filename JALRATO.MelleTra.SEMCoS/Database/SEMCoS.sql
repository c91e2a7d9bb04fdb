-- SEMCoS database for MariaDB: tables, the reference rows the program relies on, and every stored
-- procedure the program's Data layer calls (JALRATO.MelleTra.SEMCoS/src/Data).
--
-- Loaded into an empty database by scripts/db.sh (piped to the mariadb client).
--
-- Conventions
-- - A table's columns are named <singular table name>_<Column> (COM_Regions.COM_Region_Name,
--   SEM_Surveys.SEM_Survey_Region_ID); the procedures return them under the short names the
--   program reads (Name, Region_ID, ...). The navigation tree queries COM_Regions and SEM_Surveys
--   directly with these names.
-- - IDs are GUIDs in CHAR(36) ascii columns (the client library returns them as System.Guid);
--   the program makes every ID itself. Flags are INT 0/1 as the program sends them.
-- - Procedure parameters carry the names the program passes, without "@". MariaDB parameters have
--   no defaults: the program's data access sends NULL for every parameter it did not add, and an
--   empty GUID as NULL. So "ID IS NULL" means "all rows" in the _Select procedures.
-- - Deleting a parent row deletes its child rows through ON DELETE CASCADE (the program deletes
--   only the parent). References to lookups (periods, places, vernacular names, ...) do not
--   cascade: a lookup row in use cannot be deleted.
-- - Localised lists (@Language = two-letter ISO code): Name comes from COM_Translations when the
--   row has a translation in that language, otherwise the row's own (English) Name.

SET NAMES utf8mb4;

-- ====================================================================================================
-- Tables
-- ====================================================================================================

-- Countries (persons refer to them).
CREATE TABLE COM_Countries (
  COM_Country_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Country_Name VARCHAR(100) NULL,
  PRIMARY KEY (COM_Country_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Currencies.
CREATE TABLE COM_Currencies (
  COM_Currency_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Currency_Name VARCHAR(100) NULL,
  COM_Currency_Abbrev VARCHAR(10) NULL,
  COM_Currency_Default_USD_Exchange_Rate DOUBLE NULL,
  COM_Currency_Code VARCHAR(50) NULL,
  COM_Currency_Comments TEXT NULL,
  PRIMARY KEY (COM_Currency_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Languages of the localised lists: Code is the two-letter ISO code the program sends as @Language.
CREATE TABLE COM_Languages (
  COM_Language_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Language_Code VARCHAR(2) NULL,
  COM_Language_Name VARCHAR(50) NULL,
  PRIMARY KEY (COM_Language_ID),
  UNIQUE (COM_Language_Code)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Localised names: the Name of the row Row_ID (a period, survey status or region type) in one
-- language. Rows without a translation show their own Name.
CREATE TABLE COM_Translations (
  COM_Translation_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Translation_Row_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Translation_Language_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Translation_Text VARCHAR(100) NOT NULL,
  PRIMARY KEY (COM_Translation_ID),
  FOREIGN KEY (COM_Translation_Language_ID) REFERENCES COM_Languages (COM_Language_ID) ON DELETE CASCADE,
  UNIQUE (COM_Translation_Row_ID, COM_Translation_Language_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Persons (surveyors are persons).
CREATE TABLE COM_Persons (
  COM_Person_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Person_First_Name VARCHAR(50) NULL,
  COM_Person_Last_Name VARCHAR(50) NULL,
  COM_Person_Country CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  COM_Person_Tel VARCHAR(50) NULL,
  COM_Person_Email_1 VARCHAR(100) NULL,
  COM_Person_Email_2 VARCHAR(100) NULL,
  COM_Person_Code VARCHAR(50) NULL,
  COM_Person_Comments TEXT NULL,
  PRIMARY KEY (COM_Person_ID),
  FOREIGN KEY (COM_Person_Country) REFERENCES COM_Countries (COM_Country_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Region types (country, province, island, ...).
CREATE TABLE COM_Region_Types (
  COM_Region_Type_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Region_Type_Name VARCHAR(100) NULL,
  COM_Region_Type_Display VARCHAR(100) NULL,
  COM_Region_Type_Code VARCHAR(50) NULL,
  COM_Region_Type_Comments TEXT NULL,
  PRIMARY KEY (COM_Region_Type_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Regions as a tree: a top region has no parent; Level is its depth (top = 1). Deleting a region
-- deletes its sub-regions; a region that surveys, households or fishers use cannot be deleted.
CREATE TABLE COM_Regions (
  COM_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Region_Region_Type_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  COM_Region_Parent_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  COM_Region_Level INT NULL,
  COM_Region_Name VARCHAR(100) NULL,
  COM_Region_Code VARCHAR(50) NULL,
  COM_Region_Comments TEXT NULL,
  PRIMARY KEY (COM_Region_ID),
  FOREIGN KEY (COM_Region_Region_Type_ID) REFERENCES COM_Region_Types (COM_Region_Type_ID),
  FOREIGN KEY (COM_Region_Parent_Region_ID) REFERENCES COM_Regions (COM_Region_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Every region paired with itself and with each region below it at any depth (transitive closure of
-- the parent chain). Rebuilt by UpdateRegionRelations.
CREATE TABLE COM_Region_Relations (
  COM_Region_Relation_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Region_Relation_Parent_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Region_Relation_Sub_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  PRIMARY KEY (COM_Region_Relation_ID),
  FOREIGN KEY (COM_Region_Relation_Parent_Region_ID) REFERENCES COM_Regions (COM_Region_ID) ON DELETE CASCADE,
  FOREIGN KEY (COM_Region_Relation_Sub_Region_ID) REFERENCES COM_Regions (COM_Region_ID) ON DELETE CASCADE,
  UNIQUE (COM_Region_Relation_Parent_Region_ID, COM_Region_Relation_Sub_Region_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Survey statuses; a sealed survey can no longer be edited.
CREATE TABLE COM_Survey_Status (
  COM_Survey_Status_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  COM_Survey_Status_Name VARCHAR(100) NULL,
  COM_Survey_Status_Display VARCHAR(100) NULL,
  COM_Survey_Status_Index INT NULL,
  COM_Survey_Status_Code VARCHAR(50) NULL,
  COM_Survey_Status_Comments TEXT NULL,
  PRIMARY KEY (COM_Survey_Status_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Periods of a frequency ("3 times per week"): Year_Equiv = how many such periods make a year (0 =
-- never). Group 'fishing' lists the fishing trip periods, 'meal' the meal frequency periods.
CREATE TABLE SEM_Periods (
  SEM_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Period_Name VARCHAR(100) NULL,
  SEM_Period_Year_Equiv DOUBLE NULL,
  SEM_Period_Group VARCHAR(20) NULL,
  SEM_Period_Index INT NULL,
  SEM_Period_Code VARCHAR(50) NULL,
  SEM_Period_Comments TEXT NULL,
  PRIMARY KEY (SEM_Period_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Places (markets, ...) of a region.
CREATE TABLE SEM_Places (
  SEM_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Place_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Place_Name VARCHAR(100) NULL,
  SEM_Place_Code VARCHAR(50) NULL,
  SEM_Place_Comments TEXT NULL,
  PRIMARY KEY (SEM_Place_ID),
  FOREIGN KEY (SEM_Place_Region_ID) REFERENCES COM_Regions (COM_Region_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Fishing techniques other than the listed ones.
CREATE TABLE SEM_Other_Fishing_Techniques (
  SEM_Other_Fishing_Technique_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Other_Fishing_Technique_Name VARCHAR(100) NULL,
  SEM_Other_Fishing_Technique_Code VARCHAR(50) NULL,
  SEM_Other_Fishing_Technique_Comments TEXT NULL,
  PRIMARY KEY (SEM_Other_Fishing_Technique_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Income sources other than the listed ones.
CREATE TABLE SEM_Other_Income_Sources (
  SEM_Other_Income_Source_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Other_Income_Source_Name VARCHAR(100) NULL,
  SEM_Other_Income_Source_Code VARCHAR(50) NULL,
  SEM_Other_Income_Source_Comments TEXT NULL,
  PRIMARY KEY (SEM_Other_Income_Source_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Preservation methods other than the listed ones.
CREATE TABLE SEM_Other_Preservation_Methods (
  SEM_Other_Preservation_Method_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Other_Preservation_Method_Name VARCHAR(100) NULL,
  SEM_Other_Preservation_Method_Code VARCHAR(50) NULL,
  SEM_Other_Preservation_Method_Comments TEXT NULL,
  PRIMARY KEY (SEM_Other_Preservation_Method_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Local names of finfish, per region.
CREATE TABLE SEM_Finfish_Vernaculars (
  SEM_Finfish_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfish_Vernacular_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfish_Vernacular_Name VARCHAR(100) NULL,
  SEM_Finfish_Vernacular_Code VARCHAR(50) NULL,
  SEM_Finfish_Vernacular_Comments TEXT NULL,
  PRIMARY KEY (SEM_Finfish_Vernacular_ID),
  FOREIGN KEY (SEM_Finfish_Vernacular_Region_ID) REFERENCES COM_Regions (COM_Region_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Local names of invertebrates, per region, with weight per piece and edible part.
CREATE TABLE SEM_Invertebrate_Vernaculars (
  SEM_Invertebrate_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Invertebrate_Vernacular_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Invertebrate_Vernacular_Name VARCHAR(100) NULL,
  SEM_Invertebrate_Vernacular_g_Per_Piece DOUBLE NULL,
  SEM_Invertebrate_Vernacular_Percent_Edible DOUBLE NULL,
  SEM_Invertebrate_Vernacular_Code VARCHAR(50) NULL,
  SEM_Invertebrate_Vernacular_Comments TEXT NULL,
  PRIMARY KEY (SEM_Invertebrate_Vernacular_ID),
  FOREIGN KEY (SEM_Invertebrate_Vernacular_Region_ID) REFERENCES COM_Regions (COM_Region_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Surveyors: persons who interview.
CREATE TABLE SEM_Surveyors (
  SEM_Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Surveyor_Person_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  PRIMARY KEY (SEM_Surveyor_ID),
  FOREIGN KEY (SEM_Surveyor_Person_ID) REFERENCES COM_Persons (COM_Person_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Surveys, each in one region (its households and fishers live in that region or below it).
CREATE TABLE SEM_Surveys (
  SEM_Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Survey_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Survey_Reference_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Survey_Name VARCHAR(100) NULL,
  SEM_Survey_Survey_Status_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Survey_Start_Date DATETIME NULL,
  SEM_Survey_End_Date DATETIME NULL,
  SEM_Survey_Finfish_Coeff_A DOUBLE NULL,
  SEM_Survey_Finfish_Coeff_B DOUBLE NULL,
  SEM_Survey_Can_Weight_Small DOUBLE NULL,
  SEM_Survey_Can_Weight_Medium DOUBLE NULL,
  SEM_Survey_Can_Weight_Large DOUBLE NULL,
  SEM_Survey_Code VARCHAR(50) NULL,
  SEM_Survey_Comments TEXT NULL,
  PRIMARY KEY (SEM_Survey_ID),
  FOREIGN KEY (SEM_Survey_Region_ID) REFERENCES COM_Regions (COM_Region_ID),
  FOREIGN KEY (SEM_Survey_Reference_Region_ID) REFERENCES COM_Regions (COM_Region_ID),
  FOREIGN KEY (SEM_Survey_Survey_Status_ID) REFERENCES COM_Survey_Status (COM_Survey_Status_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The regions of each survey: its own region and every region below it, one row per survey and
-- region, so the ID (returned as Survey_Region_ID) is unique across surveys and stays the same from
-- one refresh to the next. Kept in step by UpdateRegionRelations, which SEM_Surveys_Insert/Update
-- call.
CREATE TABLE SEM_Survey_Sub_Regions (
  SEM_Survey_Sub_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Survey_Sub_Region_Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Survey_Sub_Region_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  PRIMARY KEY (SEM_Survey_Sub_Region_ID),
  FOREIGN KEY (SEM_Survey_Sub_Region_Survey_ID) REFERENCES SEM_Surveys (SEM_Survey_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Survey_Sub_Region_Region_ID) REFERENCES COM_Regions (COM_Region_ID) ON DELETE CASCADE,
  UNIQUE (SEM_Survey_Sub_Region_Survey_ID, SEM_Survey_Sub_Region_Region_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Households interviewed in a survey.
CREATE TABLE SEM_Households (
  SEM_Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Household_Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Household_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Household_Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Household_Code VARCHAR(50) NULL,
  SEM_Household_Date DATETIME NULL,
  SEM_Household_Interviewee_Name VARCHAR(100) NULL,
  SEM_Household_Interviewee_Gender VARCHAR(2) NULL,
  SEM_Household_Interviewee_Age INT NULL,
  SEM_Household_Number_People INT NULL,
  SEM_Household_Meal_Freq_Fresh_Fish_Value DOUBLE NULL,
  SEM_Household_Meal_Freq_Fresh_Fish_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Household_Meal_Freq_Seafood_Value DOUBLE NULL,
  SEM_Household_Meal_Freq_Seafood_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Household_Meal_Freq_Canned_Fish_Value DOUBLE NULL,
  SEM_Household_Meal_Freq_Canned_Fish_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Household_Number_Invert_Male_Fishers INT NULL,
  SEM_Household_Number_Invert_Female_Fishers INT NULL,
  SEM_Household_Number_Finfish_Male_Fishers INT NULL,
  SEM_Household_Number_Finfish_Female_Fishers INT NULL,
  SEM_Household_Number_Both_Male_Fishers INT NULL,
  SEM_Household_Number_Both_Female_Fishers INT NULL,
  SEM_Household_Owns_Boats INT NULL,
  SEM_Household_Number_Canoes INT NULL,
  SEM_Household_Number_Sail_Boats INT NULL,
  SEM_Household_Number_Motor_Boats INT NULL,
  SEM_Household_Income_Fishing_Rank INT NULL,
  SEM_Household_Income_Agriculture_Rank INT NULL,
  SEM_Household_Income_Salary_Rank INT NULL,
  SEM_Household_Income_Other_Rank INT NULL,
  SEM_Household_Income_Source_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Household_Number_Small_Cans DOUBLE NULL,
  SEM_Household_Number_Medium_Cans DOUBLE NULL,
  SEM_Household_Number_Large_Cans DOUBLE NULL,
  SEM_Household_Finfish_Origin_Caught_Rank INT NULL,
  SEM_Household_Finfish_Origin_Given_Rank INT NULL,
  SEM_Household_Finfish_Origin_Bought_Rank INT NULL,
  SEM_Household_Finfish_Origin_Market_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Household_Invert_Origin_Caught_Rank INT NULL,
  SEM_Household_Invert_Origin_Given_Rank INT NULL,
  SEM_Household_Invert_Origin_Bought_Rank INT NULL,
  SEM_Household_Invert_Origin_Market_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Household_Comments TEXT NULL,
  PRIMARY KEY (SEM_Household_ID),
  FOREIGN KEY (SEM_Household_Survey_ID) REFERENCES SEM_Surveys (SEM_Survey_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Household_Region_ID) REFERENCES COM_Regions (COM_Region_ID),
  FOREIGN KEY (SEM_Household_Surveyor_ID) REFERENCES SEM_Surveyors (SEM_Surveyor_ID),
  FOREIGN KEY (SEM_Household_Meal_Freq_Fresh_Fish_Period_ID) REFERENCES SEM_Periods (SEM_Period_ID),
  FOREIGN KEY (SEM_Household_Meal_Freq_Seafood_Period_ID) REFERENCES SEM_Periods (SEM_Period_ID),
  FOREIGN KEY (SEM_Household_Meal_Freq_Canned_Fish_Period_ID) REFERENCES SEM_Periods (SEM_Period_ID),
  FOREIGN KEY (SEM_Household_Income_Source_ID) REFERENCES SEM_Other_Income_Sources (SEM_Other_Income_Source_ID),
  FOREIGN KEY (SEM_Household_Finfish_Origin_Market_Place_ID) REFERENCES SEM_Places (SEM_Place_ID),
  FOREIGN KEY (SEM_Household_Invert_Origin_Market_Place_ID) REFERENCES SEM_Places (SEM_Place_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Members of a household: gender 'M'/'F' and age.
CREATE TABLE SEM_Household_Members (
  SEM_Household_Member_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Household_Member_Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Household_Member_Gender VARCHAR(2) NULL,
  SEM_Household_Member_Age INT NULL,
  SEM_Household_Member_Index INT NULL,
  PRIMARY KEY (SEM_Household_Member_ID),
  FOREIGN KEY (SEM_Household_Member_Household_ID) REFERENCES SEM_Households (SEM_Household_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Finfish eaten at a household meal, by size class.
CREATE TABLE SEM_Finfish_Meals (
  SEM_Finfish_Meal_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfish_Meal_Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfish_Meal_Size_Class VARCHAR(10) NULL,
  SEM_Finfish_Meal_Size DOUBLE NULL,
  SEM_Finfish_Meal_Number DOUBLE NULL,
  SEM_Finfish_Meal_Total_Weight DOUBLE NULL,
  SEM_Finfish_Meal_By_Number INT NULL,
  SEM_Finfish_Meal_Index INT NULL,
  PRIMARY KEY (SEM_Finfish_Meal_ID),
  FOREIGN KEY (SEM_Finfish_Meal_Household_ID) REFERENCES SEM_Households (SEM_Household_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Invertebrates eaten at a household meal.
CREATE TABLE SEM_Seafood_Meals (
  SEM_Seafood_Meal_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Seafood_Meal_Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Seafood_Meal_Invertebrate_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Seafood_Meal_Number DOUBLE NULL,
  SEM_Seafood_Meal_Size DOUBLE NULL,
  SEM_Seafood_Meal_Weight DOUBLE NULL,
  SEM_Seafood_Meal_Index INT NULL,
  PRIMARY KEY (SEM_Seafood_Meal_ID),
  FOREIGN KEY (SEM_Seafood_Meal_Household_ID) REFERENCES SEM_Households (SEM_Household_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Seafood_Meal_Invertebrate_Vernacular_ID) REFERENCES SEM_Invertebrate_Vernaculars (SEM_Invertebrate_Vernacular_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Finfishers interviewed in a survey (deleting the household only unlinks it).
CREATE TABLE SEM_Finfishers (
  SEM_Finfisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Date DATETIME NULL,
  SEM_Finfisher_Name VARCHAR(100) NULL,
  SEM_Finfisher_Gender VARCHAR(2) NULL,
  SEM_Finfisher_Age INT NULL,
  SEM_Finfisher_Area_Coastal INT NULL,
  SEM_Finfisher_Area_Lagoon INT NULL,
  SEM_Finfisher_Area_Outer_Reef INT NULL,
  SEM_Finfisher_Area_Mangrove INT NULL,
  SEM_Finfisher_Area_Pelagic INT NULL,
  SEM_Finfisher_Comments TEXT NULL,
  PRIMARY KEY (SEM_Finfisher_ID),
  FOREIGN KEY (SEM_Finfisher_Survey_ID) REFERENCES SEM_Surveys (SEM_Survey_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Finfisher_Region_ID) REFERENCES COM_Regions (COM_Region_ID),
  FOREIGN KEY (SEM_Finfisher_Household_ID) REFERENCES SEM_Households (SEM_Household_ID) ON DELETE SET NULL,
  FOREIGN KEY (SEM_Finfisher_Surveyor_ID) REFERENCES SEM_Surveyors (SEM_Surveyor_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Fisheries (fishing areas) of a finfisher.
CREATE TABLE SEM_Finfisher_Fisheries (
  SEM_Finfisher_Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Fishery_Finfisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Fishery_Area_Coastal INT NULL,
  SEM_Finfisher_Fishery_Area_Lagoon INT NULL,
  SEM_Finfisher_Fishery_Area_Outer_Reef INT NULL,
  SEM_Finfisher_Fishery_Area_Mangrove INT NULL,
  SEM_Finfisher_Fishery_Code VARCHAR(50) NULL,
  SEM_Finfisher_Fishery_Freq_Trip_Value DOUBLE NULL,
  SEM_Finfisher_Fishery_Freq_Trip_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Fishery_Time_Spent_Fishing DOUBLE NULL,
  SEM_Finfisher_Fishery_Fishing_Months DOUBLE NULL,
  PRIMARY KEY (SEM_Finfisher_Fishery_ID),
  FOREIGN KEY (SEM_Finfisher_Fishery_Finfisher_ID) REFERENCES SEM_Finfishers (SEM_Finfisher_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Finfisher_Fishery_Freq_Trip_Period_ID) REFERENCES SEM_Periods (SEM_Period_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Details of a finfisher, attached to its main fishery: boat use and preservation 'A'/'S'/'N'
-- (always, sometimes, never), day period 'D'/'N'/'DN', techniques and sales.
CREATE TABLE SEM_Finfisher_Details (
  SEM_Finfisher_Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Detail_Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Detail_Boat_Use VARCHAR(2) NULL,
  SEM_Finfisher_Detail_Fishing_Day_Period VARCHAR(2) NULL,
  SEM_Finfisher_Detail_Technique_Handlining INT NULL,
  SEM_Finfisher_Detail_Technique_Castnetting INT NULL,
  SEM_Finfisher_Detail_Technique_Spear_Diving INT NULL,
  SEM_Finfisher_Detail_Technique_Trolling INT NULL,
  SEM_Finfisher_Detail_Technique_Gillnetting INT NULL,
  SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Size DOUBLE NULL,
  SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Unit CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Detail_Technique_Spear_Walking INT NULL,
  SEM_Finfisher_Detail_Technique_Spear_Canoe INT NULL,
  SEM_Finfisher_Detail_Technique_Deep_Bottom_Handlining INT NULL,
  SEM_Finfisher_Detail_Technique_Other_Techniques INT NULL,
  SEM_Finfisher_Detail_Technique_More_Than_One_Per_Trip INT NULL,
  SEM_Finfisher_Detail_Sell_Finfish INT NULL,
  SEM_Finfisher_Detail_Sale_Within_Community INT NULL,
  SEM_Finfisher_Detail_Sale_Outside_Community INT NULL,
  SEM_Finfisher_Detail_Sale_Outside_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Detail_Sale_To_Individuals INT NULL,
  SEM_Finfisher_Detail_Sale_To_Shops INT NULL,
  SEM_Finfisher_Detail_Sale_To_Market INT NULL,
  SEM_Finfisher_Detail_Sale_To_Agents INT NULL,
  SEM_Finfisher_Detail_Sale_To_Restaurants INT NULL,
  SEM_Finfisher_Detail_Preservation_None INT NULL,
  SEM_Finfisher_Detail_Preservation_Ice VARCHAR(2) NULL,
  SEM_Finfisher_Detail_Preservation_Refrigeration VARCHAR(2) NULL,
  SEM_Finfisher_Detail_Preservation_Freezing VARCHAR(2) NULL,
  SEM_Finfisher_Detail_Preservation_Smoking VARCHAR(2) NULL,
  SEM_Finfisher_Detail_Preservation_Drying VARCHAR(2) NULL,
  SEM_Finfisher_Detail_Preservation_Other_Methods VARCHAR(255) NULL,
  PRIMARY KEY (SEM_Finfisher_Detail_ID),
  FOREIGN KEY (SEM_Finfisher_Detail_Fishery_ID) REFERENCES SEM_Finfisher_Fisheries (SEM_Finfisher_Fishery_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Finfisher_Detail_Sale_Outside_Place_ID) REFERENCES SEM_Places (SEM_Place_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Average catch of a fishery, by size class.
CREATE TABLE SEM_Finfisher_Avg_Catch (
  SEM_Finfisher_Avg_Catch_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Avg_Catch_Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Avg_Catch_Size_Class VARCHAR(10) NULL,
  SEM_Finfisher_Avg_Catch_Size DOUBLE NULL,
  SEM_Finfisher_Avg_Catch_Number DOUBLE NULL,
  SEM_Finfisher_Avg_Catch_Total_Weight DOUBLE NULL,
  SEM_Finfisher_Avg_Catch_By_Number INT NULL,
  SEM_Finfisher_Avg_Catch_Index INT NULL,
  PRIMARY KEY (SEM_Finfisher_Avg_Catch_ID),
  FOREIGN KEY (SEM_Finfisher_Avg_Catch_Fishery_ID) REFERENCES SEM_Finfisher_Fisheries (SEM_Finfisher_Fishery_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Detailed catch of a fishery, by species (vernacular name) and size class.
CREATE TABLE SEM_Finfisher_Detail_Catch (
  SEM_Finfisher_Detail_Catch_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Detail_Catch_Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Detail_Catch_Finfish_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Detail_Catch_Size_Class VARCHAR(10) NULL,
  SEM_Finfisher_Detail_Catch_Size DOUBLE NULL,
  SEM_Finfisher_Detail_Catch_Number DOUBLE NULL,
  SEM_Finfisher_Detail_Catch_Total_Weight DOUBLE NULL,
  SEM_Finfisher_Detail_Catch_By_Number INT NULL,
  SEM_Finfisher_Detail_Catch_Index INT NULL,
  PRIMARY KEY (SEM_Finfisher_Detail_Catch_ID),
  FOREIGN KEY (SEM_Finfisher_Detail_Catch_Fishery_ID) REFERENCES SEM_Finfisher_Fisheries (SEM_Finfisher_Fishery_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Finfisher_Detail_Catch_Finfish_Vernacular_ID) REFERENCES SEM_Finfish_Vernaculars (SEM_Finfish_Vernacular_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Other fishing techniques of a finfisher detail.
CREATE TABLE SEM_Finfisher_Technique_Others (
  SEM_Finfisher_Technique_Other_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Technique_Other_Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Technique_Other_Technique_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  PRIMARY KEY (SEM_Finfisher_Technique_Other_ID),
  FOREIGN KEY (SEM_Finfisher_Technique_Other_Detail_ID) REFERENCES SEM_Finfisher_Details (SEM_Finfisher_Detail_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Finfisher_Technique_Other_Technique_ID) REFERENCES SEM_Other_Fishing_Techniques (SEM_Other_Fishing_Technique_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Techniques used together in one trip.
CREATE TABLE SEM_Finfisher_Technique_Combinations (
  SEM_Finfisher_Technique_Combination_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Technique_Combination_Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Technique_Combination_Handlining INT NULL,
  SEM_Finfisher_Technique_Combination_Castnetting INT NULL,
  SEM_Finfisher_Technique_Combination_Spear_Diving INT NULL,
  SEM_Finfisher_Technique_Combination_Trolling INT NULL,
  SEM_Finfisher_Technique_Combination_Gillnetting INT NULL,
  SEM_Finfisher_Technique_Combination_Spear_Walking INT NULL,
  SEM_Finfisher_Technique_Combination_Spear_Canoe INT NULL,
  SEM_Finfisher_Technique_Combination_Deep_Bottom_Handlining INT NULL,
  SEM_Finfisher_Technique_Combination_Other_Techniques INT NULL,
  PRIMARY KEY (SEM_Finfisher_Technique_Combination_ID),
  FOREIGN KEY (SEM_Finfisher_Technique_Combination_Detail_ID) REFERENCES SEM_Finfisher_Details (SEM_Finfisher_Detail_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Other techniques of a combination. The two reference columns keep the raw names the code reads.
CREATE TABLE SEM_Finfisher_Technique_Combination_Others (
  SEM_Finfisher_Technique_Combination_Other_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Technique_Combination_Combination_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Technique_Combination_Technique_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  PRIMARY KEY (SEM_Finfisher_Technique_Combination_Other_ID),
  FOREIGN KEY (SEM_Finfisher_Technique_Combination_Combination_ID) REFERENCES SEM_Finfisher_Technique_Combinations (SEM_Finfisher_Technique_Combination_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Finfisher_Technique_Combination_Technique_ID) REFERENCES SEM_Other_Fishing_Techniques (SEM_Other_Fishing_Technique_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Other preservation methods of a fishery.
CREATE TABLE SEM_Finfisher_Preservation_Others (
  SEM_Finfisher_Preservation_Other_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Finfisher_Preservation_Other_Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Finfisher_Preservation_Other_Method_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  PRIMARY KEY (SEM_Finfisher_Preservation_Other_ID),
  FOREIGN KEY (SEM_Finfisher_Preservation_Other_Fishery_ID) REFERENCES SEM_Finfisher_Fisheries (SEM_Finfisher_Fishery_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Finfisher_Preservation_Other_Method_ID) REFERENCES SEM_Other_Preservation_Methods (SEM_Other_Preservation_Method_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Invertebrate fishers interviewed in a survey (deleting the household only unlinks it).
CREATE TABLE SEM_InvFishers (
  SEM_InvFisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_InvFisher_Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_InvFisher_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_InvFisher_Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_InvFisher_Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_InvFisher_Date DATETIME NULL,
  SEM_InvFisher_Name VARCHAR(100) NULL,
  SEM_InvFisher_Gender VARCHAR(2) NULL,
  SEM_InvFisher_Age INT NULL,
  SEM_InvFisher_Use_Preservation INT NULL,
  SEM_InvFisher_Comments TEXT NULL,
  PRIMARY KEY (SEM_InvFisher_ID),
  FOREIGN KEY (SEM_InvFisher_Survey_ID) REFERENCES SEM_Surveys (SEM_Survey_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_InvFisher_Region_ID) REFERENCES COM_Regions (COM_Region_ID),
  FOREIGN KEY (SEM_InvFisher_Household_ID) REFERENCES SEM_Households (SEM_Household_ID) ON DELETE SET NULL,
  FOREIGN KEY (SEM_InvFisher_Surveyor_ID) REFERENCES SEM_Surveyors (SEM_Surveyor_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Activities of an invertebrate fisher: Type 'G' gleaning, 'D' diving.
CREATE TABLE SEM_InvFisher_Activities (
  SEM_InvFisher_Activity_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_InvFisher_Activity_InvFisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_InvFisher_Activity_Type VARCHAR(2) NULL,
  SEM_InvFisher_Activity_Code VARCHAR(50) NULL,
  SEM_InvFisher_Activity_Gleaning_Soft_Bottom INT NULL,
  SEM_InvFisher_Activity_Gleaning_Mangrove_Mud INT NULL,
  SEM_InvFisher_Activity_Gleaning_Reef_Top INT NULL,
  SEM_InvFisher_Activity_Diving_Beche_de_Mer INT NULL,
  SEM_InvFisher_Activity_Diving_MoP INT NULL,
  SEM_InvFisher_Activity_Diving_Lobster INT NULL,
  SEM_InvFisher_Activity_Diving_Other_Animals INT NULL,
  SEM_InvFisher_Activity_Freq_Trip_Value DOUBLE NULL,
  SEM_InvFisher_Activity_Freq_Trip_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_InvFisher_Activity_Boat_Use VARCHAR(2) NULL,
  SEM_InvFisher_Activity_Time_Spent_Fishing DOUBLE NULL,
  SEM_InvFisher_Activity_Fishing_Day_Period VARCHAR(2) NULL,
  SEM_InvFisher_Activity_Fishing_Months DOUBLE NULL,
  SEM_InvFisher_Activity_Index INT NULL,
  PRIMARY KEY (SEM_InvFisher_Activity_ID),
  FOREIGN KEY (SEM_InvFisher_Activity_InvFisher_ID) REFERENCES SEM_InvFishers (SEM_InvFisher_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_InvFisher_Activity_Freq_Trip_Period_ID) REFERENCES SEM_Periods (SEM_Period_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Catch of an activity, by species (vernacular name), and what is done with it.
CREATE TABLE SEM_InvFisher_Catch (
  SEM_InvFisher_Catch_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_InvFisher_Catch_Activity_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_InvFisher_Catch_Invertebrate_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_InvFisher_Catch_Number DOUBLE NULL,
  SEM_InvFisher_Catch_Size DOUBLE NULL,
  SEM_InvFisher_Catch_Weight DOUBLE NULL,
  SEM_InvFisher_Catch_Consumption INT NULL,
  SEM_InvFisher_Catch_Gift INT NULL,
  SEM_InvFisher_Catch_Sale INT NULL,
  SEM_InvFisher_Catch_Sale_Within_Community INT NULL,
  SEM_InvFisher_Catch_Sale_Outside_Community INT NULL,
  SEM_InvFisher_Catch_Index INT NULL,
  PRIMARY KEY (SEM_InvFisher_Catch_ID),
  FOREIGN KEY (SEM_InvFisher_Catch_Activity_ID) REFERENCES SEM_InvFisher_Activities (SEM_InvFisher_Activity_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_InvFisher_Catch_Invertebrate_Vernacular_ID) REFERENCES SEM_Invertebrate_Vernaculars (SEM_Invertebrate_Vernacular_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- How an invertebrate fisher preserves each species.
CREATE TABLE SEM_InvFisher_Preservation_Methods (
  SEM_InvFisher_Preservation_Method_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_InvFisher_Preservation_Method_InvFisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_InvFisher_Preservation_Method_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_InvFisher_Preservation_Method_Fresh_Meat INT NULL,
  SEM_InvFisher_Preservation_Method_Dried INT NULL,
  SEM_InvFisher_Preservation_Method_Shell INT NULL,
  SEM_InvFisher_Preservation_Method_Smoked INT NULL,
  SEM_InvFisher_Preservation_Method_Other INT NULL,
  SEM_InvFisher_Preservation_Method_Other_Method_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  PRIMARY KEY (SEM_InvFisher_Preservation_Method_ID),
  FOREIGN KEY (SEM_InvFisher_Preservation_Method_InvFisher_ID) REFERENCES SEM_InvFishers (SEM_InvFisher_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_InvFisher_Preservation_Method_Vernacular_ID) REFERENCES SEM_Invertebrate_Vernaculars (SEM_Invertebrate_Vernacular_ID),
  FOREIGN KEY (SEM_InvFisher_Preservation_Method_Other_Method_ID) REFERENCES SEM_Other_Preservation_Methods (SEM_Other_Preservation_Method_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Data clusters: a set of regions and surveys with the demography the reports extrapolate to (NULL
-- total = not known; see UpdateDataClusters).
CREATE TABLE SEM_Data_Clusters (
  SEM_Data_Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Data_Cluster_Name VARCHAR(100) NULL,
  SEM_Data_Cluster_Total_Number_Households DOUBLE NULL,
  SEM_Data_Cluster_Total_Population DOUBLE NULL,
  SEM_Data_Cluster_Population_Number_Source VARCHAR(255) NULL,
  SEM_Data_Cluster_Comments TEXT NULL,
  PRIMARY KEY (SEM_Data_Cluster_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Regions of a data cluster (their sub-regions count too).
CREATE TABLE SEM_Data_Cluster_Regions (
  SEM_Data_Cluster_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Data_Cluster_Region_Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Data_Cluster_Region_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  PRIMARY KEY (SEM_Data_Cluster_Region_ID),
  FOREIGN KEY (SEM_Data_Cluster_Region_Cluster_ID) REFERENCES SEM_Data_Clusters (SEM_Data_Cluster_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Data_Cluster_Region_Region_ID) REFERENCES COM_Regions (COM_Region_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Surveys of a data cluster.
CREATE TABLE SEM_Data_Cluster_Surveys (
  SEM_Data_Cluster_Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
  SEM_Data_Cluster_Survey_Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  SEM_Data_Cluster_Survey_Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NULL,
  PRIMARY KEY (SEM_Data_Cluster_Survey_ID),
  FOREIGN KEY (SEM_Data_Cluster_Survey_Cluster_ID) REFERENCES SEM_Data_Clusters (SEM_Data_Cluster_ID) ON DELETE CASCADE,
  FOREIGN KEY (SEM_Data_Cluster_Survey_Survey_ID) REFERENCES SEM_Surveys (SEM_Survey_ID) ON DELETE CASCADE
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ====================================================================================================
-- Reference rows
-- ====================================================================================================

-- Languages of the localised lists.
INSERT INTO COM_Languages (COM_Language_ID, COM_Language_Code, COM_Language_Name) VALUES
  ('E3953B93-F672-48E8-B459-C42377C80D9D', 'en', 'English'),
  ('0E660206-7701-454B-8C5C-FC50D1D54666', 'fr', 'Français');

-- Countries: the English short names of ISO 3166-1.
INSERT INTO COM_Countries (COM_Country_ID, COM_Country_Name) VALUES
  ('8FF02C96-D5CF-43BC-85B3-D67BA93AB0F2', 'Afghanistan'),
  ('AAB9A681-7AD5-4196-9187-78DD54D7ED95', 'Åland Islands'),
  ('CC4412E8-2322-4E9D-A52B-401F93033E9F', 'Albania'),
  ('84FC597E-2A3C-49BC-8371-A91FB65B7E0D', 'Algeria'),
  ('5BF43123-2472-4904-BE2B-D803A54CBCA5', 'American Samoa'),
  ('8B78C7B0-D708-4C7A-B65F-65062CC19817', 'Andorra'),
  ('CEDE9C77-A349-46FD-9142-AB6F3DEB2720', 'Angola'),
  ('622FA53A-3D83-4CBA-9303-18501C56C915', 'Anguilla'),
  ('AE580836-5AF1-4FF2-89B6-CD13B2951207', 'Antarctica'),
  ('C8AB270D-FB59-431A-8619-0B6C60707DA0', 'Antigua and Barbuda'),
  ('F59AD761-FF72-479C-B68E-622E69CD6A84', 'Argentina'),
  ('42883C1D-4A40-4630-9B88-C29E19BCC1EB', 'Armenia'),
  ('B4E79500-D3F8-41BF-97FB-51971FE8B1EC', 'Aruba'),
  ('4F968AED-1F90-4385-8607-A51CA03B5B84', 'Australia'),
  ('839498B5-49EA-4A42-82CE-E3E290CE4493', 'Austria'),
  ('466CC13B-7470-413A-B919-06B413EEA365', 'Azerbaijan'),
  ('5DE25DE6-C63E-465A-97F9-E27605DF3863', 'Bahamas'),
  ('8209E34D-C865-47AF-9331-0780B12C1DD4', 'Bahrain'),
  ('FA27F3B0-2BA9-4C2E-B96D-1B0D56E7A3FB', 'Bangladesh'),
  ('7290AD83-0E93-4C81-ADB6-91F0E328E554', 'Barbados'),
  ('ADABEF1E-30D4-4461-849E-429FA1F13DE6', 'Belarus'),
  ('517591F5-43F7-494F-9855-5F381671B817', 'Belgium'),
  ('60D12360-2A5D-4527-A3FC-BCF45F2C5738', 'Belize'),
  ('008D3AD8-F022-43DA-ACDC-2B564D0E9C9A', 'Benin'),
  ('C69E0B17-3E92-46C7-A22E-46D2AF5CA61F', 'Bermuda'),
  ('E8FAE792-E556-41A8-B16F-756200FAED62', 'Bhutan'),
  ('9250ADA1-16F7-4915-9068-05C1E63462BE', 'Bolivia (Plurinational State of)'),
  ('CE0DF9A6-BE19-4C5A-B2D4-299458ED44F4', 'Bonaire, Sint Eustatius and Saba'),
  ('5B2F313A-7007-468C-A841-1BC1F00DA6EB', 'Bosnia and Herzegovina'),
  ('6350D232-085A-4645-A915-4CD84CCB6C0C', 'Botswana'),
  ('082C038E-763F-4B20-A0E0-215D4164A577', 'Bouvet Island'),
  ('B4BA734B-4795-4F60-B837-6ECC0BEA67EF', 'Brazil'),
  ('B5ABAAE3-12E7-460F-9EB2-301C04277A46', 'British Indian Ocean Territory'),
  ('9A2D2121-F0B8-40D2-AF22-D361309752DA', 'Brunei Darussalam'),
  ('DD00859D-35AD-4F05-A31A-8D58494704C0', 'Bulgaria'),
  ('F7E1F6E3-58B1-471C-9A40-2C0699ABF713', 'Burkina Faso'),
  ('FFEE60E7-564D-4A9A-AFFC-A4A7D77DAB6D', 'Burundi'),
  ('AE2F8FF4-B927-40F6-955D-0DED0C4B4B20', 'Cabo Verde'),
  ('DCC5FAA7-7FF2-4727-A7A3-B45E13EFBA0A', 'Cambodia'),
  ('E4E9608D-7013-47E4-B45C-DDF7CFE364B4', 'Cameroon'),
  ('D6D4E0AA-E94B-4479-AA85-1B8BF8D8958B', 'Canada'),
  ('30C0681C-EC3E-426B-BE3D-B8F02A234627', 'Cayman Islands'),
  ('78141612-43D9-4607-B594-72B7B62E918E', 'Central African Republic'),
  ('FA5D8CF8-FDAA-4FB5-8158-80B1020A4A06', 'Chad'),
  ('348F61B0-8C73-450B-946B-0A64071FB26B', 'Chile'),
  ('6DEEBD5E-B042-469D-A21A-A66F6C63A453', 'China'),
  ('62ABED10-E290-48B9-816E-F288763D893E', 'Christmas Island'),
  ('E4E549D4-7AC2-43E5-992C-187C4D6EC994', 'Cocos (Keeling) Islands'),
  ('13CF029F-BB1D-4E2C-A664-3716219104B0', 'Colombia'),
  ('46F82F08-BC26-4CCA-8D54-302BC11FF0A9', 'Comoros'),
  ('B5B2FF02-20CE-4D14-B3CC-A7D831EDF946', 'Congo'),
  ('97E054AF-193D-4A1F-8A53-C07C97BDA59A', 'Congo, Democratic Republic of the'),
  ('74135F34-7DF8-4560-827C-257823A1E182', 'Cook Islands'),
  ('39E93048-80E7-467C-AEE9-09B385665807', 'Costa Rica'),
  ('2F1F68CD-B092-4316-9E85-1B8CFA8837F5', 'Côte d''Ivoire'),
  ('1D66986F-76DC-4974-B4FB-1081AD24C831', 'Croatia'),
  ('7656F258-3CD9-4188-BC93-6302AB48B2CD', 'Cuba'),
  ('9A8BE162-4A16-4959-9E85-5F6CD78BAA26', 'Curaçao'),
  ('E7A6B304-0580-4ED4-A2FB-A6B20A6E2474', 'Cyprus'),
  ('C83A1262-6292-46FD-A8E6-23A9595FD182', 'Czechia'),
  ('3D1AD243-70B4-4327-B941-1531FCE4334D', 'Denmark'),
  ('04371FDA-B749-465F-9131-0E1795E5DF63', 'Djibouti'),
  ('3A376F4F-9F14-4D3C-8369-F4835B80E8CA', 'Dominica'),
  ('7B0B16BA-0F3E-4BA9-81DA-EFA00388D69C', 'Dominican Republic'),
  ('D4A0CC67-9EE2-4DAB-A148-A13D638F7E16', 'Ecuador'),
  ('6890A574-3FB8-4B2C-AA32-C9CA11E4E973', 'Egypt'),
  ('76220AB7-7868-4E94-903E-C54EBBC1C0E5', 'El Salvador'),
  ('E9B1706D-9C70-4B3E-8964-822E12F438E6', 'Equatorial Guinea'),
  ('27B1F9FA-5A1D-4759-B50F-18BC944487DF', 'Eritrea'),
  ('F3047507-67C7-49D1-9B24-93A12F014B83', 'Estonia'),
  ('2DA307A5-588F-40D6-919B-306DFBF9FFF7', 'Eswatini'),
  ('2F768FF3-890F-4E63-BA2D-EFA9212FC0BB', 'Ethiopia'),
  ('41DEB248-160B-4F22-95C0-16B9A14047C1', 'Falkland Islands (Malvinas)'),
  ('6DDB63FE-6EE3-424D-972C-6A79408911F8', 'Faroe Islands'),
  ('6CFCA060-31A2-41DE-AC4C-4A7C1D81AE49', 'Fiji'),
  ('9FE138E6-2653-4B20-925E-F9839EAFA115', 'Finland'),
  ('F6CA9B89-FEFF-42E4-B382-3FC267BDBB52', 'France'),
  ('4C7DE6D9-63B8-4496-A3BD-5EC738AED7F4', 'French Guiana'),
  ('F47AE120-BCC7-47DB-B3E1-35D3AA966853', 'French Polynesia'),
  ('E9D37261-4547-4B8A-9E48-387A669B83E4', 'French Southern Territories'),
  ('CD84A5B5-7E22-47A6-8A6D-BF85664FE597', 'Gabon'),
  ('00170467-CA05-4DCA-8E9A-DFEADF75A02E', 'Gambia'),
  ('D5F70CA3-3327-4CBD-A0A5-47FE30E5116A', 'Georgia'),
  ('951DDA37-4301-4D65-9F50-914E835EA772', 'Germany'),
  ('31119B91-D4A5-4CFF-BC6B-00705F8180EC', 'Ghana'),
  ('3B7304C8-0FA9-4A56-8BA6-98F0D6457304', 'Gibraltar'),
  ('627ADFDF-2857-43F8-A7E3-76182B2467B2', 'Greece'),
  ('1F60C9C5-AE85-401A-96F1-5231D0960B15', 'Greenland'),
  ('41DA2166-223F-41BE-A7DA-98EDA572B57A', 'Grenada'),
  ('13878B1C-5656-4D17-96C4-2F75A1F3BF15', 'Guadeloupe'),
  ('DC59EA65-4296-456E-A72A-B9A43EFB0F67', 'Guam'),
  ('40E84628-4359-45C3-96A6-B8BFEC08140C', 'Guatemala'),
  ('23A608C8-E38B-470C-9D5E-DEED9545BE56', 'Guernsey'),
  ('367F6C9D-2587-4514-A10D-996AF82E65CB', 'Guinea'),
  ('B3AF9E78-5A32-40DD-BD32-9C6CE03E4404', 'Guinea-Bissau'),
  ('AAE482F1-B606-4AA7-8AE1-40DAE1D95ECA', 'Guyana'),
  ('6EE4C44B-2D3C-4022-BEC4-774B2E2F7898', 'Haiti'),
  ('F13BE115-3779-4A59-8A1B-B7427DB11988', 'Heard Island and McDonald Islands'),
  ('CC3AF3A4-FE53-4890-A46C-37F74C7CF38C', 'Holy See'),
  ('C10B36F8-B4C2-4F89-BC20-B795701B1C47', 'Honduras'),
  ('6764DCE0-3509-42BB-B025-4A5678D686B7', 'Hong Kong'),
  ('5FB46ED9-9314-4E77-AC91-0A351EAEBAA6', 'Hungary'),
  ('99C955CC-4150-4DE5-8034-75ADCE734D40', 'Iceland'),
  ('CC1C489F-2552-41A3-B52A-453FB7C61466', 'India'),
  ('A6BDCF3C-66FD-484A-8D93-82620170BC44', 'Indonesia'),
  ('CEDB4076-7373-4C29-AA46-B1CEA9DBE92A', 'Iran, Islamic Republic of'),
  ('B42678D2-3E03-4FC5-8411-3F8ADAFD96C7', 'Iraq'),
  ('068119EA-04E0-4368-8F7B-B72DC3F1F4E6', 'Ireland'),
  ('17A84A81-70A7-4A38-8B58-E09CBE08F8F1', 'Isle of Man'),
  ('F2745BFB-4687-42F3-A218-973664545A9E', 'Israel'),
  ('98002AF9-B686-4277-9039-EE6C73F394EB', 'Italy'),
  ('BB219630-3367-432F-BEDD-A5DDA02BCE11', 'Jamaica'),
  ('82C61BC0-C2FA-43A5-A8BB-5A0E908C3C51', 'Japan'),
  ('B9CF09D8-D177-4DF4-A8F7-D27854ABF3E5', 'Jersey'),
  ('98A23DE9-A84E-4412-91B9-1565F9450395', 'Jordan'),
  ('67F0E8A0-CF2F-4515-871C-DDAAF31CA117', 'Kazakhstan'),
  ('F6003716-6422-4B7A-91CF-40F8879D3A8A', 'Kenya'),
  ('E12D6FBA-7DA6-4D83-A526-B85CFC1E9296', 'Kiribati'),
  ('4E730113-748F-4863-BDE4-7E31F0F41843', 'Korea, Democratic People''s Republic of'),
  ('1E3A3785-1687-4CAA-AED5-108BFB5FFA5A', 'Korea, Republic of'),
  ('DDBA52CD-FE4C-486D-9339-57C18CCBF9D7', 'Kuwait'),
  ('75CAEE8E-AF96-4080-8B82-F644D8AE87E5', 'Kyrgyzstan'),
  ('8031F9BE-38A8-4DF9-8043-4B046E408961', 'Lao People''s Democratic Republic'),
  ('E911F798-6449-404A-9063-308E8F9D2871', 'Latvia'),
  ('C779058D-7785-4649-A8CE-B5B86AAC10A1', 'Lebanon'),
  ('12D1C8A8-7090-44BC-8D2A-61141A5B5F43', 'Lesotho'),
  ('552A8C55-28BB-4EED-A0E7-D30C1315BFA3', 'Liberia'),
  ('DEFF3403-CAFC-44DD-9F88-48B949D95DCD', 'Libya'),
  ('FDFF1479-1A48-4A41-8009-41E3E6391B65', 'Liechtenstein'),
  ('7B27D4F7-2B2C-48C4-A2F8-7A5063F9697B', 'Lithuania'),
  ('AAC50917-40E9-48A0-9B73-DDFDA90CAE5A', 'Luxembourg'),
  ('DF31264B-71B0-4C60-B816-F8E22608BB9B', 'Macao'),
  ('74B96C68-CF4C-40C8-B729-B203E7FC9DC8', 'Madagascar'),
  ('012B566F-5B5E-45E7-8092-A15D16A3DEAC', 'Malawi'),
  ('FA33983A-6799-4023-AC6F-369156C44FAA', 'Malaysia'),
  ('7E299A4E-6D54-4FB3-A5B6-A71F0AD56681', 'Maldives'),
  ('8D56F747-0CF1-4300-930F-CC8B20B937A5', 'Mali'),
  ('5BED8FE1-8EC8-4D33-8C8A-6CF64311910E', 'Malta'),
  ('1F38AE00-AB66-4B56-A832-CAD7F22C9894', 'Marshall Islands'),
  ('BAD43AAF-B5DF-4C60-B3EE-CAD1FE79DDCA', 'Martinique'),
  ('99441A4B-D2BB-4888-8FAC-9EFA6E3173F6', 'Mauritania'),
  ('B159FC2F-986D-4D1C-ABAD-F25911ADF097', 'Mauritius'),
  ('4BB7671A-5A13-4B6C-A34B-521ABB5AD653', 'Mayotte'),
  ('849338C8-D45E-458F-907E-979CDA35B753', 'Mexico'),
  ('8CA66DF8-34CA-4D81-89CD-EB6271027D96', 'Micronesia, Federated States of'),
  ('C965106F-C661-4593-BCC7-5E47D9965CBE', 'Moldova, Republic of'),
  ('2C5B59B4-A0EB-41EF-BF3A-C727EFFCC8EE', 'Monaco'),
  ('68155EFD-682B-4921-A826-D98CED31961A', 'Mongolia'),
  ('9FCF2AB0-3AC9-42B8-86AE-E6570045ED5B', 'Montenegro'),
  ('9762C541-EEAF-45F2-81AA-77623CC61560', 'Montserrat'),
  ('E33D9A8B-19F0-4D90-B975-E496AE176E78', 'Morocco'),
  ('F6F9FF42-2FA8-4942-BF1F-874F07065B69', 'Mozambique'),
  ('31ECCC9C-0B3B-4E2B-A693-9B845AE6B347', 'Myanmar'),
  ('2862108E-65DB-496E-B9FD-26CA6A6423E2', 'Namibia'),
  ('628CC5CB-EEA4-4DE5-81B1-8B7C5B90B8CE', 'Nauru'),
  ('421E9594-BDBB-40F4-98CF-8B08980C0329', 'Nepal'),
  ('A0DEBB50-77AF-4B71-B11F-94E41A6D093C', 'Netherlands, Kingdom of the'),
  ('1A4A1FE2-A443-42AA-9FBF-DA7170F43A6B', 'New Caledonia'),
  ('978F1503-EAB4-4A69-BCCD-AB8D75AE1E8C', 'New Zealand'),
  ('B5B84946-A88E-44DD-9EEA-086D18BD83A3', 'Nicaragua'),
  ('1CBD285A-8207-41CD-8D19-85535CBF4552', 'Niger'),
  ('5534F3BA-8370-4ADC-98CF-EDFC48F16E31', 'Nigeria'),
  ('99556577-671A-4066-AFF8-60B18175E77A', 'Niue'),
  ('E617D5C2-32D2-4369-B6E4-0280F29AEF3D', 'Norfolk Island'),
  ('260F200B-8474-4231-A6A7-36D7AD63F44E', 'North Macedonia'),
  ('C3D8A384-8376-46B1-BAF8-B54CAC47927D', 'Northern Mariana Islands'),
  ('88AD072D-8E94-40B4-8D07-C3FDBA1A3D99', 'Norway'),
  ('DA1816E6-B8F1-48D7-B751-7A17358DFE57', 'Oman'),
  ('45232A4C-511C-44A3-8E7A-35B665458DB4', 'Pakistan'),
  ('3B44CB2F-8818-451A-8124-513D0F3913C8', 'Palau'),
  ('9AA0F9E5-BB36-4704-A1A8-0E0A048F6C8B', 'Palestine, State of'),
  ('68BA2F33-E8DC-488B-8078-D8F9EC76591E', 'Panama'),
  ('D0017F6E-FC20-4FA3-9AED-5AA0338EBACB', 'Papua New Guinea'),
  ('D80565B3-AFCF-48B8-8BF6-971F0ED19999', 'Paraguay'),
  ('DB5E42D0-445E-4D6A-A758-E71748DD365E', 'Peru'),
  ('8CF90ECF-9954-4889-B506-F07C66E90CC4', 'Philippines'),
  ('2579ABB5-90B4-4A5C-B29C-BEAA710116A0', 'Pitcairn'),
  ('51CAC7AB-6F06-4AB3-B851-B93FADFC4F6E', 'Poland'),
  ('60DCDF95-1928-433A-AD1F-6070E43052B1', 'Portugal'),
  ('33D9B9AF-861A-402C-82F9-395CD145AF2F', 'Puerto Rico'),
  ('2C073A58-D3EB-4A86-B47C-F3F60E2BC6E2', 'Qatar'),
  ('58C60D35-769C-4E14-8B98-DB871226947D', 'Réunion'),
  ('D0AE8E4E-DF0A-4BA5-8B9B-A86C0FD0C6A0', 'Romania'),
  ('4FECB622-A076-46BA-8141-C3DC0325167C', 'Russian Federation'),
  ('84F9FA57-B522-4D31-82C8-367602201956', 'Rwanda'),
  ('81421FD3-933B-4FF4-A0EA-22FCCF42CB48', 'Saint Barthélemy'),
  ('53C35253-45B4-4DF7-8AF3-8038F227A673', 'Saint Helena, Ascension and Tristan da Cunha'),
  ('B546A853-6B9B-430F-8DBD-1E2E0884419D', 'Saint Kitts and Nevis'),
  ('C494A0A0-AF24-458F-BC41-0FDE6CA6B369', 'Saint Lucia'),
  ('5E74CEE8-CB3F-4D30-802E-76D7EEF21D7E', 'Saint Martin (French part)'),
  ('2A9565F9-64C0-4EC5-B2F3-0643A9FCFAC9', 'Saint Pierre and Miquelon'),
  ('1D422FDE-FE2E-4E32-8EC1-A3E6747BE64A', 'Saint Vincent and the Grenadines'),
  ('0B43AD89-4EFD-4557-925A-A6FFD955BFA1', 'Samoa'),
  ('85E99542-6096-41FB-BF89-1B7E58A19246', 'San Marino'),
  ('F865AE5B-043F-44A8-A975-01C98A7D8E3E', 'Sao Tome and Principe'),
  ('58512E20-B771-4732-AC4B-259DBC40A369', 'Saudi Arabia'),
  ('E9D70BED-E7F3-4C85-8798-FCBD0ED64B15', 'Senegal'),
  ('71DEFBC7-CB9B-414C-8068-D2014A29EEEA', 'Serbia'),
  ('10BB0687-F275-4C21-8E94-7311723459B2', 'Seychelles'),
  ('997F6255-B79B-4DF5-AC5E-5F4B7F0B2B5C', 'Sierra Leone'),
  ('708FEAA7-CF9E-44CF-8052-7CD36541D859', 'Singapore'),
  ('DAA311BB-7067-4519-8F22-02DB1EABA172', 'Sint Maarten (Dutch part)'),
  ('637D621B-629B-4B28-AEE3-D76AD91DBA1F', 'Slovakia'),
  ('241E618C-7585-45F9-A13D-E1B1D283CFA0', 'Slovenia'),
  ('5DDC3B63-854E-418F-A49A-6105CD87706A', 'Solomon Islands'),
  ('AB9AFE3D-F12E-492E-900B-AD3D1B30AE0F', 'Somalia'),
  ('F11110C6-C84A-4930-BBB7-894D382EE63A', 'South Africa'),
  ('AD24E689-B6BC-4A21-8F24-6F142F8A649D', 'South Georgia and the South Sandwich Islands'),
  ('AACD3643-310C-44E9-B3D7-37ED4BD17399', 'South Sudan'),
  ('C05D2A75-F413-46D2-A241-52B1DE568218', 'Spain'),
  ('F62F5646-7E95-4A90-846E-8CD34378EF95', 'Sri Lanka'),
  ('1643A71B-6901-413B-8DF1-FEBD7ED6F99D', 'Sudan'),
  ('83AE1AFD-3809-4D7C-9D04-3825ACAAB613', 'Suriname'),
  ('16E6879A-18C7-4C03-B7D9-19168A0A8D47', 'Svalbard and Jan Mayen'),
  ('9FDADD4D-3BB1-4839-BF2A-14111B8C8BA9', 'Sweden'),
  ('4F0605D1-C7F0-4505-AD2F-E895B98B5E78', 'Switzerland'),
  ('8F394717-689D-4FBF-9CA4-C7884A8F9D0D', 'Syrian Arab Republic'),
  ('E7E21976-E502-4875-8E1C-6672A2AD71ED', 'Taiwan, Province of China'),
  ('1013E0D2-3ED9-4260-83E9-94343714BF75', 'Tajikistan'),
  ('6E9B2235-D5DF-47EA-9AD6-997997848882', 'Tanzania, United Republic of'),
  ('69738493-A7B6-4C68-9913-DFC8EE09EBD0', 'Thailand'),
  ('5A477FD5-F44E-41A5-8B5F-E638305FE909', 'Timor-Leste'),
  ('F61CEAD5-9A1C-4601-B12D-78AEBC72211D', 'Togo'),
  ('58E1A428-7F83-4A28-B8E2-9FE5DA93E55E', 'Tokelau'),
  ('6578D1C6-0806-4B3A-9272-F84C3ED69301', 'Tonga'),
  ('94843346-C157-4B25-ACEF-79BFA4933E5A', 'Trinidad and Tobago'),
  ('70508B7B-5FC5-4EB7-8592-1F29F9040D84', 'Tunisia'),
  ('712644D9-7A2D-40AA-97AE-D79F59CA241D', 'Türkiye'),
  ('04117326-31C1-48C3-BE53-FE74B583BAF5', 'Turkmenistan'),
  ('3CCF0FE4-4A9C-43B6-A7FD-1BC674C14F61', 'Turks and Caicos Islands'),
  ('99268A04-B5FB-451F-B9D7-6AAFB26D649D', 'Tuvalu'),
  ('4278071C-86CF-4C3C-9FD3-A1F80DD6FA31', 'Uganda'),
  ('C1D20D13-80FC-48CF-832C-17C28A888B7D', 'Ukraine'),
  ('C2CB236F-F469-4845-B6F2-D0F77BEA30D8', 'United Arab Emirates'),
  ('FD0D4C3C-9D6B-4569-965D-6F1BAF59D8B1', 'United Kingdom of Great Britain and Northern Ireland'),
  ('9CC588CA-83AF-48A3-9DCF-18787B0ED155', 'United States of America'),
  ('E0213043-8E4A-4B14-A440-4EBA076C2781', 'United States Minor Outlying Islands'),
  ('56EC61BA-9923-4B7D-B99E-9D4910518374', 'Uruguay'),
  ('6967E117-A53D-4107-B7F7-56358E3C355F', 'Uzbekistan'),
  ('EE5ECF20-97A7-43C8-B631-F67F7207A68E', 'Vanuatu'),
  ('A21F6F12-C507-4EA1-A095-7B8B48B9EA51', 'Venezuela (Bolivarian Republic of)'),
  ('C8ED3A65-DD4E-4B09-BFD7-2D17FF5F9360', 'Viet Nam'),
  ('163E284E-FCE7-481F-9989-85437BA286AC', 'Virgin Islands (British)'),
  ('98CA0746-F480-4B8B-A2D8-7AF2C4A134E1', 'Virgin Islands (U.S.)'),
  ('1318EA35-178F-414F-8E11-41A98A7B3C19', 'Wallis and Futuna'),
  ('CA724DA7-061A-47BD-A322-0CAA01DB1091', 'Western Sahara'),
  ('4A1EB81B-9F35-408D-826B-82C70E28D230', 'Yemen'),
  ('BB7A27D6-6011-4E9D-A99C-0AF4CC91E45A', 'Zambia'),
  ('4F0BAB72-A061-4227-AB07-97B56CD9332D', 'Zimbabwe');

-- Region types.
INSERT INTO COM_Region_Types (COM_Region_Type_ID, COM_Region_Type_Name, COM_Region_Type_Display, COM_Region_Type_Code) VALUES
  ('C4D4EBFD-2901-49C3-810F-4F4B8D5AC6F9', 'Country',  'Country',  'COUNTRY'),
  ('6C4996BE-8D45-4F54-801D-5BF682AE2DD8', 'Province', 'Province', 'PROVINCE'),
  ('DD734054-080B-4508-A292-4FCA95BDF3D2', 'Island',   'Island',   'ISLAND'),
  ('98CEDC8D-6CC0-45BF-AD29-AD53E0185499', 'District', 'District', 'DISTRICT'),
  ('CC6B1FA1-7721-431C-BABF-21E349C82D95', 'Village',  'Village',  'VILLAGE');

-- Survey statuses; SEALED (D7BAD07D-...) is ComSurveyStatus.SEALED_ID: a sealed survey is read-only.
INSERT INTO COM_Survey_Status (COM_Survey_Status_ID, COM_Survey_Status_Name, COM_Survey_Status_Display, COM_Survey_Status_Index, COM_Survey_Status_Code) VALUES
  ('D987F30D-A222-4B44-8CD1-FDFEC8727EE2', 'In progress', 'In progress', 1, 'IN_PROGRESS'),
  ('011C1EA3-E344-48D7-8FAA-474197743AFC', 'Completed',   'Completed',   2, 'COMPLETED'),
  ('D7BAD07D-5999-4CB9-9B80-0405E04E8497', 'Sealed',      'Sealed',      3, 'SEALED');

-- Periods. Year_Equiv = periods per year. The program knows three by ID (Entities/SemPeriod.cs):
-- MEAL_PER_WEEK_ID 8BA87D19-..., FISHING_NEVER_ID 588D52F6-..., MEAL_NEVER_ID D3D3DBA6-... .
-- The fishing editors list the 'fishing' group; the meal frequencies use the 'meal' group.
INSERT INTO SEM_Periods (SEM_Period_ID, SEM_Period_Name, SEM_Period_Year_Equiv, SEM_Period_Group, SEM_Period_Index, SEM_Period_Code) VALUES
  ('E398F503-4E4A-4567-89C6-FAC5C33E0259', 'per day',   365, 'fishing', 1, 'FISHING_DAY'),
  ('5B74B1E3-E313-4A2B-A971-0928E1C5F14A', 'per week',   52, 'fishing', 2, 'FISHING_WEEK'),
  ('89B6DB68-C3E9-4170-979E-6ECE5A66F012', 'per month',  12, 'fishing', 3, 'FISHING_MONTH'),
  ('27C731CB-9A50-40F6-8201-762F2DB746F0', 'per year',    1, 'fishing', 4, 'FISHING_YEAR'),
  ('588D52F6-EEC8-403A-9974-7ECC5B7DF53E', 'never',       0, 'fishing', 5, 'FISHING_NEVER'),
  ('0993B501-A2C3-4AF1-A9B3-1067B985A3E7', 'per day',   365, 'meal',    1, 'MEAL_DAY'),
  ('8BA87D19-D7BD-4E3E-8814-7093F5250660', 'per week',   52, 'meal',    2, 'MEAL_WEEK'),
  ('AC971A94-8E6B-4EA7-B653-9AE2D852D931', 'per month',  12, 'meal',    3, 'MEAL_MONTH'),
  ('E9457762-CAFA-4731-9304-CF93DFA6549F', 'per year',    1, 'meal',    4, 'MEAL_YEAR'),
  ('D3D3DBA6-1EBF-441A-9558-39B5418F04E8', 'never',       0, 'meal',    5, 'MEAL_NEVER');

-- French names of the lists above (English is the rows' own Name).
INSERT INTO COM_Translations (COM_Translation_ID, COM_Translation_Row_ID, COM_Translation_Language_ID, COM_Translation_Text) VALUES
  ('1E63AE37-A1F2-4248-91B8-73A40BA6F581', 'C4D4EBFD-2901-49C3-810F-4F4B8D5AC6F9', '0E660206-7701-454B-8C5C-FC50D1D54666', 'Pays'),
  ('85DF2240-FBA5-4516-B175-AB07196F9D88', '6C4996BE-8D45-4F54-801D-5BF682AE2DD8', '0E660206-7701-454B-8C5C-FC50D1D54666', 'Province'),
  ('EDF5425A-0060-4DD2-8ADF-8AB6C2CEDAB7', 'DD734054-080B-4508-A292-4FCA95BDF3D2', '0E660206-7701-454B-8C5C-FC50D1D54666', 'Île'),
  ('EB390C75-320C-4725-826C-36C5E0A5864A', '98CEDC8D-6CC0-45BF-AD29-AD53E0185499', '0E660206-7701-454B-8C5C-FC50D1D54666', 'District'),
  ('5B275FA2-BAAA-4D6F-8FE1-6BC3D32C2124', 'CC6B1FA1-7721-431C-BABF-21E349C82D95', '0E660206-7701-454B-8C5C-FC50D1D54666', 'Village'),
  ('3EAA037F-FAFA-4344-AE27-C38DC7F996F0', 'D987F30D-A222-4B44-8CD1-FDFEC8727EE2', '0E660206-7701-454B-8C5C-FC50D1D54666', 'En cours'),
  ('DB79AB63-5122-427E-8237-5B4EFA54F1EF', '011C1EA3-E344-48D7-8FAA-474197743AFC', '0E660206-7701-454B-8C5C-FC50D1D54666', 'Terminée'),
  ('7403AAF5-96CC-40AE-9281-25EC5E5781E8', 'D7BAD07D-5999-4CB9-9B80-0405E04E8497', '0E660206-7701-454B-8C5C-FC50D1D54666', 'Scellée'),
  ('4500D14F-A7D1-4BE1-994E-1B1611D5A933', 'E398F503-4E4A-4567-89C6-FAC5C33E0259', '0E660206-7701-454B-8C5C-FC50D1D54666', 'par jour'),
  ('E325CD3F-83C1-4E25-A406-73168CE4277F', '5B74B1E3-E313-4A2B-A971-0928E1C5F14A', '0E660206-7701-454B-8C5C-FC50D1D54666', 'par semaine'),
  ('D26DB9C6-A1BD-40ED-8585-144B9DAE58FB', '89B6DB68-C3E9-4170-979E-6ECE5A66F012', '0E660206-7701-454B-8C5C-FC50D1D54666', 'par mois'),
  ('EBB8A851-95F7-44BF-8D13-CF6E14039E8A', '27C731CB-9A50-40F6-8201-762F2DB746F0', '0E660206-7701-454B-8C5C-FC50D1D54666', 'par an'),
  ('9765B619-931C-4ACD-B5A4-CA0FC249BFFA', '588D52F6-EEC8-403A-9974-7ECC5B7DF53E', '0E660206-7701-454B-8C5C-FC50D1D54666', 'jamais'),
  ('2C522A2C-8AA9-4892-987F-9CDDF7F70441', '0993B501-A2C3-4AF1-A9B3-1067B985A3E7', '0E660206-7701-454B-8C5C-FC50D1D54666', 'par jour'),
  ('143AE5B6-C1F6-42BD-9BD3-62C0C47F62C6', '8BA87D19-D7BD-4E3E-8814-7093F5250660', '0E660206-7701-454B-8C5C-FC50D1D54666', 'par semaine'),
  ('BD2EE7CB-92D6-4DFC-9248-F8F56C007B82', 'AC971A94-8E6B-4EA7-B653-9AE2D852D931', '0E660206-7701-454B-8C5C-FC50D1D54666', 'par mois'),
  ('226E12C8-0598-4F58-9912-52E54BFE1DD9', 'E9457762-CAFA-4731-9304-CF93DFA6549F', '0E660206-7701-454B-8C5C-FC50D1D54666', 'par an'),
  ('1FC8A652-4C4E-4B05-A62C-B4FA396D62E4', 'D3D3DBA6-1EBF-441A-9558-39B5418F04E8', '0E660206-7701-454B-8C5C-FC50D1D54666', 'jamais');

-- ====================================================================================================
-- Procedures
-- ====================================================================================================

DELIMITER $$

-- COM_Countries --------------------------------------------------------------------------------

CREATE PROCEDURE COM_Countries_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100))
BEGIN
  INSERT INTO COM_Countries (
    COM_Country_ID,
    COM_Country_Name)
  VALUES (
    ID,
    `Name`);
END$$

CREATE PROCEDURE COM_Countries_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100))
BEGIN
  UPDATE COM_Countries x SET
    x.COM_Country_Name = `Name`
  WHERE x.COM_Country_ID = ID;
END$$

CREATE PROCEDURE COM_Countries_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM COM_Countries WHERE COM_Country_ID = ID;
END$$

-- One row by ID; all rows when ID is NULL.
CREATE PROCEDURE COM_Countries_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.COM_Country_ID AS ID,
    x.COM_Country_Name AS `Name`
  FROM COM_Countries x
  WHERE ID IS NULL OR x.COM_Country_ID = ID
  ORDER BY x.COM_Country_Name;
END$$

-- COM_Currencies --------------------------------------------------------------------------------

CREATE PROCEDURE COM_Currencies_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Abbrev VARCHAR(10),
  IN Default_USD_Exchange_Rate DOUBLE,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO COM_Currencies (
    COM_Currency_ID,
    COM_Currency_Name,
    COM_Currency_Abbrev,
    COM_Currency_Default_USD_Exchange_Rate,
    COM_Currency_Code,
    COM_Currency_Comments)
  VALUES (
    ID,
    `Name`,
    Abbrev,
    Default_USD_Exchange_Rate,
    Code,
    Comments);
END$$

CREATE PROCEDURE COM_Currencies_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Abbrev VARCHAR(10),
  IN Default_USD_Exchange_Rate DOUBLE,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE COM_Currencies x SET
    x.COM_Currency_Name = `Name`,
    x.COM_Currency_Abbrev = Abbrev,
    x.COM_Currency_Default_USD_Exchange_Rate = Default_USD_Exchange_Rate,
    x.COM_Currency_Code = Code,
    x.COM_Currency_Comments = Comments
  WHERE x.COM_Currency_ID = ID;
END$$

CREATE PROCEDURE COM_Currencies_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM COM_Currencies WHERE COM_Currency_ID = ID;
END$$

CREATE PROCEDURE COM_Currencies_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.COM_Currency_ID AS ID,
    x.COM_Currency_Name AS `Name`,
    x.COM_Currency_Abbrev AS Abbrev,
    x.COM_Currency_Default_USD_Exchange_Rate AS Default_USD_Exchange_Rate,
    x.COM_Currency_Code AS Code,
    x.COM_Currency_Comments AS Comments
  FROM COM_Currencies x
  WHERE ID IS NULL OR x.COM_Currency_ID = ID
  ORDER BY x.COM_Currency_Name;
END$$

-- COM_Languages --------------------------------------------------------------------------------
-- The program knows a language only by its ID; Code and Name are reference data.

CREATE PROCEDURE COM_Languages_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO COM_Languages (COM_Language_ID) VALUES (ID);
END$$

CREATE PROCEDURE COM_Languages_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  -- Nothing but the ID is known to the program, so there is nothing to update.
  DO 0;
END$$

CREATE PROCEDURE COM_Languages_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM COM_Languages WHERE COM_Language_ID = ID;
END$$

CREATE PROCEDURE COM_Languages_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT x.COM_Language_ID AS ID, x.COM_Language_Code AS Code, x.COM_Language_Name AS `Name`
  FROM COM_Languages x
  WHERE x.COM_Language_ID = ID;
END$$

-- COM_Persons --------------------------------------------------------------------------------

CREATE PROCEDURE COM_Persons_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN First_Name VARCHAR(50),
  IN Last_Name VARCHAR(50),
  IN Country CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Tel VARCHAR(50),
  IN Email_1 VARCHAR(100),
  IN Email_2 VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO COM_Persons (
    COM_Person_ID,
    COM_Person_First_Name,
    COM_Person_Last_Name,
    COM_Person_Country,
    COM_Person_Tel,
    COM_Person_Email_1,
    COM_Person_Email_2,
    COM_Person_Code,
    COM_Person_Comments)
  VALUES (
    ID,
    First_Name,
    Last_Name,
    Country,
    Tel,
    Email_1,
    Email_2,
    Code,
    Comments);
END$$

CREATE PROCEDURE COM_Persons_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN First_Name VARCHAR(50),
  IN Last_Name VARCHAR(50),
  IN Country CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Tel VARCHAR(50),
  IN Email_1 VARCHAR(100),
  IN Email_2 VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE COM_Persons x SET
    x.COM_Person_First_Name = First_Name,
    x.COM_Person_Last_Name = Last_Name,
    x.COM_Person_Country = Country,
    x.COM_Person_Tel = Tel,
    x.COM_Person_Email_1 = Email_1,
    x.COM_Person_Email_2 = Email_2,
    x.COM_Person_Code = Code,
    x.COM_Person_Comments = Comments
  WHERE x.COM_Person_ID = ID;
END$$

CREATE PROCEDURE COM_Persons_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM COM_Persons WHERE COM_Person_ID = ID;
END$$

CREATE PROCEDURE COM_Persons_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.COM_Person_ID AS ID,
    x.COM_Person_First_Name AS First_Name,
    x.COM_Person_Last_Name AS Last_Name,
    x.COM_Person_Country AS Country,
    x.COM_Person_Tel AS Tel,
    x.COM_Person_Email_1 AS Email_1,
    x.COM_Person_Email_2 AS Email_2,
    x.COM_Person_Code AS Code,
    x.COM_Person_Comments AS Comments
  FROM COM_Persons x
  WHERE ID IS NULL OR x.COM_Person_ID = ID;
END$$

-- COM_Region_Types --------------------------------------------------------------------------------

CREATE PROCEDURE COM_Region_Types_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Display VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO COM_Region_Types (
    COM_Region_Type_ID,
    COM_Region_Type_Name,
    COM_Region_Type_Display,
    COM_Region_Type_Code,
    COM_Region_Type_Comments)
  VALUES (
    ID,
    `Name`,
    Display,
    Code,
    Comments);
END$$

CREATE PROCEDURE COM_Region_Types_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Display VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE COM_Region_Types x SET
    x.COM_Region_Type_Name = `Name`,
    x.COM_Region_Type_Display = Display,
    x.COM_Region_Type_Code = Code,
    x.COM_Region_Type_Comments = Comments
  WHERE x.COM_Region_Type_ID = ID;
END$$

CREATE PROCEDURE COM_Region_Types_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM COM_Region_Types WHERE COM_Region_Type_ID = ID;
  DELETE FROM COM_Translations WHERE COM_Translation_Row_ID = ID;
END$$

-- Called with Language (all region types, Name in that language) or with ID (one row);
-- either may be NULL.
CREATE PROCEDURE COM_Region_Types_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Language VARCHAR(2))
BEGIN
  SELECT
    x.COM_Region_Type_ID AS ID,
    COALESCE(tr.COM_Translation_Text, x.COM_Region_Type_Name) AS `Name`,
    x.COM_Region_Type_Display AS Display,
    x.COM_Region_Type_Code AS Code,
    x.COM_Region_Type_Comments AS Comments
  FROM COM_Region_Types x
  LEFT JOIN COM_Languages l ON l.COM_Language_Code = Language
  LEFT JOIN COM_Translations tr ON tr.COM_Translation_Row_ID = x.COM_Region_Type_ID
                               AND tr.COM_Translation_Language_ID = l.COM_Language_ID
  WHERE ID IS NULL OR x.COM_Region_Type_ID = ID
  ORDER BY `Name`;
END$$

-- COM_Regions --------------------------------------------------------------------------------

CREATE PROCEDURE COM_Regions_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_Type_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Parent_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Level` INT,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO COM_Regions (
    COM_Region_ID,
    COM_Region_Region_Type_ID,
    COM_Region_Parent_Region_ID,
    COM_Region_Level,
    COM_Region_Name,
    COM_Region_Code,
    COM_Region_Comments)
  VALUES (
    ID,
    Region_Type_ID,
    Parent_Region_ID,
    `Level`,
    `Name`,
    Code,
    Comments);
  -- The region tree changed: bring the relations and levels in line with it.
  CALL UpdateRegionRelations();
  CALL COM_Regions_Update_Levels();
END$$

CREATE PROCEDURE COM_Regions_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_Type_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Parent_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Level` INT,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE COM_Regions x SET
    x.COM_Region_Region_Type_ID = Region_Type_ID,
    x.COM_Region_Parent_Region_ID = Parent_Region_ID,
    x.COM_Region_Level = `Level`,
    x.COM_Region_Name = `Name`,
    x.COM_Region_Code = Code,
    x.COM_Region_Comments = Comments
  WHERE x.COM_Region_ID = ID;
  -- The region tree changed: bring the relations and levels in line with it.
  CALL UpdateRegionRelations();
  CALL COM_Regions_Update_Levels();
END$$

CREATE PROCEDURE COM_Regions_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM COM_Regions WHERE COM_Region_ID = ID;
  -- The region tree changed: bring the relations and levels in line with it.
  CALL UpdateRegionRelations();
  CALL COM_Regions_Update_Levels();
END$$

-- One row by ID; all rows when ID is NULL.
CREATE PROCEDURE COM_Regions_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.COM_Region_ID AS ID,
    x.COM_Region_Region_Type_ID AS Region_Type_ID,
    x.COM_Region_Parent_Region_ID AS Parent_Region_ID,
    x.COM_Region_Level AS `Level`,
    x.COM_Region_Name AS `Name`,
    x.COM_Region_Code AS Code,
    x.COM_Region_Comments AS Comments
  FROM COM_Regions x
  WHERE ID IS NULL OR x.COM_Region_ID = ID
  ORDER BY x.COM_Region_Level, x.COM_Region_Name;
END$$

-- The regions of a survey (its region and the regions below it), one row per survey and region;
-- Survey_Region_ID is unique across surveys. All surveys when Survey_ID is NULL.
CREATE PROCEDURE COM_Regions_Select_For_SemSurvey(
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    sr.SEM_Survey_Sub_Region_ID AS Survey_Region_ID,
    r.COM_Region_ID AS ID,
    r.COM_Region_Name AS `Name`
  FROM SEM_Survey_Sub_Regions sr
  JOIN COM_Regions r ON r.COM_Region_ID = sr.SEM_Survey_Sub_Region_Region_ID
  WHERE Survey_ID IS NULL OR sr.SEM_Survey_Sub_Region_Survey_ID = Survey_ID
  ORDER BY r.COM_Region_Level, r.COM_Region_Name;
END$$

-- Rebuilds COM_Region_Relations from COM_Regions.Parent_Region_ID as the transitive closure
-- (a region relates to itself and to every region below it, at any depth), then brings each
-- survey's region list (SEM_Survey_Sub_Regions) in line with it. Run by the program after the
-- pre-calculation, and by SEM_Surveys_Insert/Update and UpdateDataClusters.
CREATE PROCEDURE UpdateRegionRelations()
BEGIN
  -- 1. The transitive closure of the parent chain: each region with itself and with every
  --    region below it. UNION (not UNION ALL) stops on a loop in the parent chain.
  DROP TEMPORARY TABLE IF EXISTS tmp_Region_Closure;
  CREATE TEMPORARY TABLE tmp_Region_Closure (
    Parent_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
    Sub_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL,
    PRIMARY KEY (Parent_Region_ID, Sub_Region_ID));

  INSERT INTO tmp_Region_Closure (Parent_Region_ID, Sub_Region_ID)
  WITH RECURSIVE closure (Parent_Region_ID, Sub_Region_ID) AS (
    SELECT COM_Region_ID, COM_Region_ID FROM COM_Regions
    UNION
    SELECT c.Parent_Region_ID, r.COM_Region_ID
    FROM closure c
    JOIN COM_Regions r ON r.COM_Region_Parent_Region_ID = c.Sub_Region_ID
  )
  SELECT Parent_Region_ID, Sub_Region_ID FROM closure;

  -- 2. COM_Region_Relations follows the closure; rows that stay keep their IDs.
  DELETE rr FROM COM_Region_Relations rr
  LEFT JOIN tmp_Region_Closure c ON c.Parent_Region_ID = rr.COM_Region_Relation_Parent_Region_ID
                                AND c.Sub_Region_ID = rr.COM_Region_Relation_Sub_Region_ID
  WHERE c.Parent_Region_ID IS NULL;

  INSERT INTO COM_Region_Relations (COM_Region_Relation_ID, COM_Region_Relation_Parent_Region_ID, COM_Region_Relation_Sub_Region_ID)
  SELECT UUID(), c.Parent_Region_ID, c.Sub_Region_ID
  FROM tmp_Region_Closure c
  WHERE NOT EXISTS (SELECT 1 FROM COM_Region_Relations rr
                    WHERE rr.COM_Region_Relation_Parent_Region_ID = c.Parent_Region_ID
                      AND rr.COM_Region_Relation_Sub_Region_ID = c.Sub_Region_ID);

  DROP TEMPORARY TABLE tmp_Region_Closure;

  -- 3. Each survey's region list (SEM_Survey_Sub_Regions) follows the survey's region and the
  --    regions below it; rows that stay keep their IDs (the program keys its region lists on them).
  DELETE sr FROM SEM_Survey_Sub_Regions sr
  JOIN SEM_Surveys s ON s.SEM_Survey_ID = sr.SEM_Survey_Sub_Region_Survey_ID
  LEFT JOIN COM_Region_Relations rr ON rr.COM_Region_Relation_Parent_Region_ID = s.SEM_Survey_Region_ID
                                   AND rr.COM_Region_Relation_Sub_Region_ID = sr.SEM_Survey_Sub_Region_Region_ID
  WHERE rr.COM_Region_Relation_ID IS NULL;

  INSERT INTO SEM_Survey_Sub_Regions (SEM_Survey_Sub_Region_ID, SEM_Survey_Sub_Region_Survey_ID, SEM_Survey_Sub_Region_Region_ID)
  SELECT UUID(), s.SEM_Survey_ID, rr.COM_Region_Relation_Sub_Region_ID
  FROM SEM_Surveys s
  JOIN COM_Region_Relations rr ON rr.COM_Region_Relation_Parent_Region_ID = s.SEM_Survey_Region_ID
  WHERE NOT EXISTS (SELECT 1 FROM SEM_Survey_Sub_Regions sr
                    WHERE sr.SEM_Survey_Sub_Region_Survey_ID = s.SEM_Survey_ID
                      AND sr.SEM_Survey_Sub_Region_Region_ID = rr.COM_Region_Relation_Sub_Region_ID);
END$$

-- Sets each region's Level to its depth in the tree: a top region (no parent) is 1, its
-- sub-regions 2, and so on, as the region editor sets it (parent level + 1, top = 1).
CREATE PROCEDURE COM_Regions_Update_Levels()
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_Region_Depth;
  CREATE TEMPORARY TABLE tmp_Region_Depth (
    Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci NOT NULL PRIMARY KEY,
    Depth INT NOT NULL);

  INSERT INTO tmp_Region_Depth (Region_ID, Depth)
  WITH RECURSIVE depth (Region_ID, Depth) AS (
    SELECT COM_Region_ID, 1 FROM COM_Regions WHERE COM_Region_Parent_Region_ID IS NULL
    UNION ALL
    SELECT r.COM_Region_ID, d.Depth + 1
    FROM depth d
    JOIN COM_Regions r ON r.COM_Region_Parent_Region_ID = d.Region_ID
  )
  SELECT Region_ID, Depth FROM depth;

  UPDATE COM_Regions r
  JOIN tmp_Region_Depth d ON d.Region_ID = r.COM_Region_ID
  SET r.COM_Region_Level = d.Depth;

  DROP TEMPORARY TABLE tmp_Region_Depth;
END$$

-- COM_Region_Relations --------------------------------------------------------------------------------
-- (maintained by UpdateRegionRelations; the program has single-row procedures for it too)

CREATE PROCEDURE COM_Region_Relations_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Parent_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Sub_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO COM_Region_Relations (
    COM_Region_Relation_ID,
    COM_Region_Relation_Parent_Region_ID,
    COM_Region_Relation_Sub_Region_ID)
  VALUES (
    ID,
    Parent_Region_ID,
    Sub_Region_ID);
END$$

CREATE PROCEDURE COM_Region_Relations_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Parent_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Sub_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  UPDATE COM_Region_Relations x SET
    x.COM_Region_Relation_Parent_Region_ID = Parent_Region_ID,
    x.COM_Region_Relation_Sub_Region_ID = Sub_Region_ID
  WHERE x.COM_Region_Relation_ID = ID;
END$$

CREATE PROCEDURE COM_Region_Relations_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM COM_Region_Relations WHERE COM_Region_Relation_ID = ID;
END$$

CREATE PROCEDURE COM_Region_Relations_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.COM_Region_Relation_ID AS ID,
    x.COM_Region_Relation_Parent_Region_ID AS Parent_Region_ID,
    x.COM_Region_Relation_Sub_Region_ID AS Sub_Region_ID
  FROM COM_Region_Relations x
  WHERE ID IS NULL OR x.COM_Region_Relation_ID = ID;
END$$

-- COM_Survey_Status --------------------------------------------------------------------------------

CREATE PROCEDURE COM_Survey_Status_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Display VARCHAR(100),
  IN `Index` INT,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO COM_Survey_Status (
    COM_Survey_Status_ID,
    COM_Survey_Status_Name,
    COM_Survey_Status_Display,
    COM_Survey_Status_Index,
    COM_Survey_Status_Code,
    COM_Survey_Status_Comments)
  VALUES (
    ID,
    `Name`,
    Display,
    `Index`,
    Code,
    Comments);
END$$

CREATE PROCEDURE COM_Survey_Status_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Display VARCHAR(100),
  IN `Index` INT,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE COM_Survey_Status x SET
    x.COM_Survey_Status_Name = `Name`,
    x.COM_Survey_Status_Display = Display,
    x.COM_Survey_Status_Index = `Index`,
    x.COM_Survey_Status_Code = Code,
    x.COM_Survey_Status_Comments = Comments
  WHERE x.COM_Survey_Status_ID = ID;
END$$

CREATE PROCEDURE COM_Survey_Status_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM COM_Survey_Status WHERE COM_Survey_Status_ID = ID;
  DELETE FROM COM_Translations WHERE COM_Translation_Row_ID = ID;
END$$

-- Called with Language (all statuses, Name in that language) or with ID (one row);
-- either may be NULL.
CREATE PROCEDURE COM_Survey_Status_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Language VARCHAR(2))
BEGIN
  SELECT
    x.COM_Survey_Status_ID AS ID,
    COALESCE(tr.COM_Translation_Text, x.COM_Survey_Status_Name) AS `Name`,
    x.COM_Survey_Status_Display AS Display,
    x.COM_Survey_Status_Index AS `Index`,
    x.COM_Survey_Status_Code AS Code,
    x.COM_Survey_Status_Comments AS Comments
  FROM COM_Survey_Status x
  LEFT JOIN COM_Languages l ON l.COM_Language_Code = Language
  LEFT JOIN COM_Translations tr ON tr.COM_Translation_Row_ID = x.COM_Survey_Status_ID
                               AND tr.COM_Translation_Language_ID = l.COM_Language_ID
  WHERE ID IS NULL OR x.COM_Survey_Status_ID = ID
  ORDER BY x.COM_Survey_Status_Index;
END$$

-- SEM_Periods --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Periods_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Year_Equiv DOUBLE,
  IN `Group` VARCHAR(20),
  IN `Index` INT,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Periods (
    SEM_Period_ID,
    SEM_Period_Name,
    SEM_Period_Year_Equiv,
    SEM_Period_Group,
    SEM_Period_Index,
    SEM_Period_Code,
    SEM_Period_Comments)
  VALUES (
    ID,
    `Name`,
    Year_Equiv,
    `Group`,
    `Index`,
    Code,
    Comments);
END$$

CREATE PROCEDURE SEM_Periods_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Year_Equiv DOUBLE,
  IN `Group` VARCHAR(20),
  IN `Index` INT,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Periods x SET
    x.SEM_Period_Name = `Name`,
    x.SEM_Period_Year_Equiv = Year_Equiv,
    x.SEM_Period_Group = `Group`,
    x.SEM_Period_Index = `Index`,
    x.SEM_Period_Code = Code,
    x.SEM_Period_Comments = Comments
  WHERE x.SEM_Period_ID = ID;
END$$

CREATE PROCEDURE SEM_Periods_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Periods WHERE SEM_Period_ID = ID;
  DELETE FROM COM_Translations WHERE COM_Translation_Row_ID = ID;
END$$

CREATE PROCEDURE SEM_Periods_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Period_ID AS ID,
    x.SEM_Period_Name AS `Name`,
    x.SEM_Period_Year_Equiv AS Year_Equiv,
    x.SEM_Period_Group AS `Group`,
    x.SEM_Period_Index AS `Index`,
    x.SEM_Period_Code AS Code,
    x.SEM_Period_Comments AS Comments
  FROM SEM_Periods x
  WHERE ID IS NULL OR x.SEM_Period_ID = ID
  ORDER BY x.SEM_Period_Index;
END$$

-- All periods, Name in the given language; Period_Group is the Group column.
CREATE PROCEDURE SEM_Periods_Retrieve_List(
  IN Language VARCHAR(2))
BEGIN
  SELECT
    x.SEM_Period_ID AS ID,
    COALESCE(tr.COM_Translation_Text, x.SEM_Period_Name) AS `Name`,
    x.SEM_Period_Group AS Period_Group
  FROM SEM_Periods x
  LEFT JOIN COM_Languages l ON l.COM_Language_Code = Language
  LEFT JOIN COM_Translations tr ON tr.COM_Translation_Row_ID = x.SEM_Period_ID
                               AND tr.COM_Translation_Language_ID = l.COM_Language_ID
  ORDER BY x.SEM_Period_Group, x.SEM_Period_Index;
END$$

-- SEM_Places --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Places_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Places (
    SEM_Place_ID,
    SEM_Place_Region_ID,
    SEM_Place_Name,
    SEM_Place_Code,
    SEM_Place_Comments)
  VALUES (
    ID,
    Region_ID,
    `Name`,
    Code,
    Comments);
END$$

CREATE PROCEDURE SEM_Places_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Places x SET
    x.SEM_Place_Region_ID = Region_ID,
    x.SEM_Place_Name = `Name`,
    x.SEM_Place_Code = Code,
    x.SEM_Place_Comments = Comments
  WHERE x.SEM_Place_ID = ID;
END$$

CREATE PROCEDURE SEM_Places_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Places WHERE SEM_Place_ID = ID;
END$$

CREATE PROCEDURE SEM_Places_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Place_ID AS ID,
    x.SEM_Place_Region_ID AS Region_ID,
    x.SEM_Place_Name AS `Name`,
    x.SEM_Place_Code AS Code,
    x.SEM_Place_Comments AS Comments
  FROM SEM_Places x
  WHERE ID IS NULL OR x.SEM_Place_ID = ID
  ORDER BY x.SEM_Place_Name;
END$$

CREATE PROCEDURE SEM_Places_Select_For_Region(
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Place_ID AS ID,
    x.SEM_Place_Region_ID AS Region_ID,
    x.SEM_Place_Name AS `Name`,
    x.SEM_Place_Code AS Code,
    x.SEM_Place_Comments AS Comments
  FROM SEM_Places x
  WHERE x.SEM_Place_Region_ID = Region_ID
  ORDER BY x.SEM_Place_Name;
END$$

-- SEM_Finfish_Vernaculars --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfish_Vernaculars_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Finfish_Vernaculars (
    SEM_Finfish_Vernacular_ID,
    SEM_Finfish_Vernacular_Region_ID,
    SEM_Finfish_Vernacular_Name,
    SEM_Finfish_Vernacular_Code,
    SEM_Finfish_Vernacular_Comments)
  VALUES (
    ID,
    Region_ID,
    `Name`,
    Code,
    Comments);
END$$

CREATE PROCEDURE SEM_Finfish_Vernaculars_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Finfish_Vernaculars x SET
    x.SEM_Finfish_Vernacular_Region_ID = Region_ID,
    x.SEM_Finfish_Vernacular_Name = `Name`,
    x.SEM_Finfish_Vernacular_Code = Code,
    x.SEM_Finfish_Vernacular_Comments = Comments
  WHERE x.SEM_Finfish_Vernacular_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfish_Vernaculars_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfish_Vernaculars WHERE SEM_Finfish_Vernacular_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfish_Vernaculars_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfish_Vernacular_ID AS ID,
    x.SEM_Finfish_Vernacular_Region_ID AS Region_ID,
    x.SEM_Finfish_Vernacular_Name AS `Name`,
    x.SEM_Finfish_Vernacular_Code AS Code,
    x.SEM_Finfish_Vernacular_Comments AS Comments
  FROM SEM_Finfish_Vernaculars x
  WHERE ID IS NULL OR x.SEM_Finfish_Vernacular_ID = ID
  ORDER BY x.SEM_Finfish_Vernacular_Name;
END$$

CREATE PROCEDURE SEM_Finfish_Vernaculars_Select_For_Region(
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfish_Vernacular_ID AS ID,
    x.SEM_Finfish_Vernacular_Region_ID AS Region_ID,
    x.SEM_Finfish_Vernacular_Name AS `Name`,
    x.SEM_Finfish_Vernacular_Code AS Code,
    x.SEM_Finfish_Vernacular_Comments AS Comments
  FROM SEM_Finfish_Vernaculars x
  WHERE x.SEM_Finfish_Vernacular_Region_ID = Region_ID
  ORDER BY x.SEM_Finfish_Vernacular_Name;
END$$

-- SEM_Invertebrate_Vernaculars --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Invertebrate_Vernaculars_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN g_Per_Piece DOUBLE,
  IN Percent_Edible DOUBLE,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Invertebrate_Vernaculars (
    SEM_Invertebrate_Vernacular_ID,
    SEM_Invertebrate_Vernacular_Region_ID,
    SEM_Invertebrate_Vernacular_Name,
    SEM_Invertebrate_Vernacular_g_Per_Piece,
    SEM_Invertebrate_Vernacular_Percent_Edible,
    SEM_Invertebrate_Vernacular_Code,
    SEM_Invertebrate_Vernacular_Comments)
  VALUES (
    ID,
    Region_ID,
    `Name`,
    g_Per_Piece,
    Percent_Edible,
    Code,
    Comments);
END$$

CREATE PROCEDURE SEM_Invertebrate_Vernaculars_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN g_Per_Piece DOUBLE,
  IN Percent_Edible DOUBLE,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Invertebrate_Vernaculars x SET
    x.SEM_Invertebrate_Vernacular_Region_ID = Region_ID,
    x.SEM_Invertebrate_Vernacular_Name = `Name`,
    x.SEM_Invertebrate_Vernacular_g_Per_Piece = g_Per_Piece,
    x.SEM_Invertebrate_Vernacular_Percent_Edible = Percent_Edible,
    x.SEM_Invertebrate_Vernacular_Code = Code,
    x.SEM_Invertebrate_Vernacular_Comments = Comments
  WHERE x.SEM_Invertebrate_Vernacular_ID = ID;
END$$

CREATE PROCEDURE SEM_Invertebrate_Vernaculars_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Invertebrate_Vernaculars WHERE SEM_Invertebrate_Vernacular_ID = ID;
END$$

CREATE PROCEDURE SEM_Invertebrate_Vernaculars_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Invertebrate_Vernacular_ID AS ID,
    x.SEM_Invertebrate_Vernacular_Region_ID AS Region_ID,
    x.SEM_Invertebrate_Vernacular_Name AS `Name`,
    x.SEM_Invertebrate_Vernacular_g_Per_Piece AS g_Per_Piece,
    x.SEM_Invertebrate_Vernacular_Percent_Edible AS Percent_Edible,
    x.SEM_Invertebrate_Vernacular_Code AS Code,
    x.SEM_Invertebrate_Vernacular_Comments AS Comments
  FROM SEM_Invertebrate_Vernaculars x
  WHERE ID IS NULL OR x.SEM_Invertebrate_Vernacular_ID = ID
  ORDER BY x.SEM_Invertebrate_Vernacular_Name;
END$$

CREATE PROCEDURE SEM_Invertebrate_Vernaculars_Select_For_Region(
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Invertebrate_Vernacular_ID AS ID,
    x.SEM_Invertebrate_Vernacular_Region_ID AS Region_ID,
    x.SEM_Invertebrate_Vernacular_Name AS `Name`,
    x.SEM_Invertebrate_Vernacular_g_Per_Piece AS g_Per_Piece,
    x.SEM_Invertebrate_Vernacular_Percent_Edible AS Percent_Edible,
    x.SEM_Invertebrate_Vernacular_Code AS Code,
    x.SEM_Invertebrate_Vernacular_Comments AS Comments
  FROM SEM_Invertebrate_Vernaculars x
  WHERE x.SEM_Invertebrate_Vernacular_Region_ID = Region_ID
  ORDER BY x.SEM_Invertebrate_Vernacular_Name;
END$$

-- SEM_Other_Fishing_Techniques --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Other_Fishing_Techniques_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Other_Fishing_Techniques (
    SEM_Other_Fishing_Technique_ID,
    SEM_Other_Fishing_Technique_Name,
    SEM_Other_Fishing_Technique_Code,
    SEM_Other_Fishing_Technique_Comments)
  VALUES (
    ID,
    `Name`,
    Code,
    Comments);
END$$

CREATE PROCEDURE SEM_Other_Fishing_Techniques_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Other_Fishing_Techniques x SET
    x.SEM_Other_Fishing_Technique_Name = `Name`,
    x.SEM_Other_Fishing_Technique_Code = Code,
    x.SEM_Other_Fishing_Technique_Comments = Comments
  WHERE x.SEM_Other_Fishing_Technique_ID = ID;
END$$

CREATE PROCEDURE SEM_Other_Fishing_Techniques_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Other_Fishing_Techniques WHERE SEM_Other_Fishing_Technique_ID = ID;
END$$

-- One row by ID; all rows when ID is NULL.
CREATE PROCEDURE SEM_Other_Fishing_Techniques_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Other_Fishing_Technique_ID AS ID,
    x.SEM_Other_Fishing_Technique_Name AS `Name`,
    x.SEM_Other_Fishing_Technique_Code AS Code,
    x.SEM_Other_Fishing_Technique_Comments AS Comments
  FROM SEM_Other_Fishing_Techniques x
  WHERE ID IS NULL OR x.SEM_Other_Fishing_Technique_ID = ID
  ORDER BY x.SEM_Other_Fishing_Technique_Name;
END$$

CREATE PROCEDURE SEM_Other_Fishing_Techniques_Retrieve_List()
BEGIN
  SELECT x.SEM_Other_Fishing_Technique_ID AS ID, x.SEM_Other_Fishing_Technique_Name AS `Name`
  FROM SEM_Other_Fishing_Techniques x
  ORDER BY x.SEM_Other_Fishing_Technique_Name;
END$$

-- SEM_Other_Income_Sources --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Other_Income_Sources_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Other_Income_Sources (
    SEM_Other_Income_Source_ID,
    SEM_Other_Income_Source_Name,
    SEM_Other_Income_Source_Code,
    SEM_Other_Income_Source_Comments)
  VALUES (
    ID,
    `Name`,
    Code,
    Comments);
END$$

CREATE PROCEDURE SEM_Other_Income_Sources_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Other_Income_Sources x SET
    x.SEM_Other_Income_Source_Name = `Name`,
    x.SEM_Other_Income_Source_Code = Code,
    x.SEM_Other_Income_Source_Comments = Comments
  WHERE x.SEM_Other_Income_Source_ID = ID;
END$$

CREATE PROCEDURE SEM_Other_Income_Sources_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Other_Income_Sources WHERE SEM_Other_Income_Source_ID = ID;
END$$

-- One row by ID; all rows when ID is NULL.
CREATE PROCEDURE SEM_Other_Income_Sources_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Other_Income_Source_ID AS ID,
    x.SEM_Other_Income_Source_Name AS `Name`,
    x.SEM_Other_Income_Source_Code AS Code,
    x.SEM_Other_Income_Source_Comments AS Comments
  FROM SEM_Other_Income_Sources x
  WHERE ID IS NULL OR x.SEM_Other_Income_Source_ID = ID
  ORDER BY x.SEM_Other_Income_Source_Name;
END$$

CREATE PROCEDURE SEM_Other_Income_Sources_Retrieve_List()
BEGIN
  SELECT x.SEM_Other_Income_Source_ID AS ID, x.SEM_Other_Income_Source_Name AS `Name`
  FROM SEM_Other_Income_Sources x
  ORDER BY x.SEM_Other_Income_Source_Name;
END$$

-- SEM_Other_Preservation_Methods --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Other_Preservation_Methods_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Other_Preservation_Methods (
    SEM_Other_Preservation_Method_ID,
    SEM_Other_Preservation_Method_Name,
    SEM_Other_Preservation_Method_Code,
    SEM_Other_Preservation_Method_Comments)
  VALUES (
    ID,
    `Name`,
    Code,
    Comments);
END$$

CREATE PROCEDURE SEM_Other_Preservation_Methods_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Other_Preservation_Methods x SET
    x.SEM_Other_Preservation_Method_Name = `Name`,
    x.SEM_Other_Preservation_Method_Code = Code,
    x.SEM_Other_Preservation_Method_Comments = Comments
  WHERE x.SEM_Other_Preservation_Method_ID = ID;
END$$

CREATE PROCEDURE SEM_Other_Preservation_Methods_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Other_Preservation_Methods WHERE SEM_Other_Preservation_Method_ID = ID;
END$$

-- One row by ID; all rows when ID is NULL.
CREATE PROCEDURE SEM_Other_Preservation_Methods_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Other_Preservation_Method_ID AS ID,
    x.SEM_Other_Preservation_Method_Name AS `Name`,
    x.SEM_Other_Preservation_Method_Code AS Code,
    x.SEM_Other_Preservation_Method_Comments AS Comments
  FROM SEM_Other_Preservation_Methods x
  WHERE ID IS NULL OR x.SEM_Other_Preservation_Method_ID = ID
  ORDER BY x.SEM_Other_Preservation_Method_Name;
END$$

CREATE PROCEDURE SEM_Other_Preservation_Methods_Retrieve_List()
BEGIN
  SELECT x.SEM_Other_Preservation_Method_ID AS ID, x.SEM_Other_Preservation_Method_Name AS `Name`
  FROM SEM_Other_Preservation_Methods x
  ORDER BY x.SEM_Other_Preservation_Method_Name;
END$$

-- SEM_Surveyors --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Surveyors_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Person_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO SEM_Surveyors (
    SEM_Surveyor_ID,
    SEM_Surveyor_Person_ID)
  VALUES (
    ID,
    Person_ID);
END$$

CREATE PROCEDURE SEM_Surveyors_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Person_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  UPDATE SEM_Surveyors x SET
    x.SEM_Surveyor_Person_ID = Person_ID
  WHERE x.SEM_Surveyor_ID = ID;
END$$

CREATE PROCEDURE SEM_Surveyors_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Surveyors WHERE SEM_Surveyor_ID = ID;
END$$

-- One row by ID; all rows when ID is NULL.
CREATE PROCEDURE SEM_Surveyors_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Surveyor_ID AS ID,
    x.SEM_Surveyor_Person_ID AS Person_ID
  FROM SEM_Surveyors x
  WHERE ID IS NULL OR x.SEM_Surveyor_ID = ID;
END$$

-- Surveyors with the name of their person: first name, a space, last name.
CREATE PROCEDURE SEM_Surveyors_Retrieve_List()
BEGIN
  SELECT
    s.SEM_Surveyor_ID AS ID,
    CONCAT_WS(' ', NULLIF(p.COM_Person_First_Name, ''), p.COM_Person_Last_Name) AS `Name`
  FROM SEM_Surveyors s
  LEFT JOIN COM_Persons p ON p.COM_Person_ID = s.SEM_Surveyor_Person_ID
  ORDER BY `Name`;
END$$

-- SEM_Surveys --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Surveys_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Reference_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Survey_Status_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Start_Date DATETIME,
  IN End_Date DATETIME,
  IN Finfish_Coeff_A DOUBLE,
  IN Finfish_Coeff_B DOUBLE,
  IN Can_Weight_Small DOUBLE,
  IN Can_Weight_Medium DOUBLE,
  IN Can_Weight_Large DOUBLE,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Surveys (
    SEM_Survey_ID,
    SEM_Survey_Region_ID,
    SEM_Survey_Reference_Region_ID,
    SEM_Survey_Name,
    SEM_Survey_Survey_Status_ID,
    SEM_Survey_Start_Date,
    SEM_Survey_End_Date,
    SEM_Survey_Finfish_Coeff_A,
    SEM_Survey_Finfish_Coeff_B,
    SEM_Survey_Can_Weight_Small,
    SEM_Survey_Can_Weight_Medium,
    SEM_Survey_Can_Weight_Large,
    SEM_Survey_Code,
    SEM_Survey_Comments)
  VALUES (
    ID,
    Region_ID,
    Reference_Region_ID,
    `Name`,
    Survey_Status_ID,
    Start_Date,
    End_Date,
    Finfish_Coeff_A,
    Finfish_Coeff_B,
    Can_Weight_Small,
    Can_Weight_Medium,
    Can_Weight_Large,
    Code,
    Comments);

  -- The survey's region list follows its region.
  CALL UpdateRegionRelations();
END$$

CREATE PROCEDURE SEM_Surveys_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Reference_Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Survey_Status_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Start_Date DATETIME,
  IN End_Date DATETIME,
  IN Finfish_Coeff_A DOUBLE,
  IN Finfish_Coeff_B DOUBLE,
  IN Can_Weight_Small DOUBLE,
  IN Can_Weight_Medium DOUBLE,
  IN Can_Weight_Large DOUBLE,
  IN Code VARCHAR(50),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Surveys x SET
    x.SEM_Survey_Region_ID = Region_ID,
    x.SEM_Survey_Reference_Region_ID = Reference_Region_ID,
    x.SEM_Survey_Name = `Name`,
    x.SEM_Survey_Survey_Status_ID = Survey_Status_ID,
    x.SEM_Survey_Start_Date = Start_Date,
    x.SEM_Survey_End_Date = End_Date,
    x.SEM_Survey_Finfish_Coeff_A = Finfish_Coeff_A,
    x.SEM_Survey_Finfish_Coeff_B = Finfish_Coeff_B,
    x.SEM_Survey_Can_Weight_Small = Can_Weight_Small,
    x.SEM_Survey_Can_Weight_Medium = Can_Weight_Medium,
    x.SEM_Survey_Can_Weight_Large = Can_Weight_Large,
    x.SEM_Survey_Code = Code,
    x.SEM_Survey_Comments = Comments
  WHERE x.SEM_Survey_ID = ID;

  -- The survey's region list follows its region and the regions below it; the program saves
  -- an unchanged survey after its regions were edited to bring the list up to date.
  CALL UpdateRegionRelations();
END$$

CREATE PROCEDURE SEM_Surveys_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  -- Its households, fishers, region list and data cluster links go with it (ON DELETE CASCADE).
  DELETE FROM SEM_Surveys WHERE SEM_Survey_ID = ID;
END$$

-- One row by ID; all rows when ID is NULL.
CREATE PROCEDURE SEM_Surveys_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Survey_ID AS ID,
    x.SEM_Survey_Region_ID AS Region_ID,
    x.SEM_Survey_Reference_Region_ID AS Reference_Region_ID,
    x.SEM_Survey_Name AS `Name`,
    x.SEM_Survey_Survey_Status_ID AS Survey_Status_ID,
    x.SEM_Survey_Start_Date AS Start_Date,
    x.SEM_Survey_End_Date AS End_Date,
    x.SEM_Survey_Finfish_Coeff_A AS Finfish_Coeff_A,
    x.SEM_Survey_Finfish_Coeff_B AS Finfish_Coeff_B,
    x.SEM_Survey_Can_Weight_Small AS Can_Weight_Small,
    x.SEM_Survey_Can_Weight_Medium AS Can_Weight_Medium,
    x.SEM_Survey_Can_Weight_Large AS Can_Weight_Large,
    x.SEM_Survey_Code AS Code,
    x.SEM_Survey_Comments AS Comments
  FROM SEM_Surveys x
  WHERE ID IS NULL OR x.SEM_Survey_ID = ID
  ORDER BY x.SEM_Survey_Name;
END$$

-- SEM_Households --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Households_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Code VARCHAR(50),
  IN `Date` DATETIME,
  IN Interviewee_Name VARCHAR(100),
  IN Interviewee_Gender VARCHAR(2),
  IN Interviewee_Age INT,
  IN Number_People INT,
  IN Meal_Freq_Fresh_Fish_Value DOUBLE,
  IN Meal_Freq_Fresh_Fish_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Meal_Freq_Seafood_Value DOUBLE,
  IN Meal_Freq_Seafood_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Meal_Freq_Canned_Fish_Value DOUBLE,
  IN Meal_Freq_Canned_Fish_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Number_Invert_Male_Fishers INT,
  IN Number_Invert_Female_Fishers INT,
  IN Number_Finfish_Male_Fishers INT,
  IN Number_Finfish_Female_Fishers INT,
  IN Number_Both_Male_Fishers INT,
  IN Number_Both_Female_Fishers INT,
  IN Owns_Boats INT,
  IN Number_Canoes INT,
  IN Number_Sail_Boats INT,
  IN Number_Motor_Boats INT,
  IN Income_Fishing_Rank INT,
  IN Income_Agriculture_Rank INT,
  IN Income_Salary_Rank INT,
  IN Income_Other_Rank INT,
  IN Income_Source_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Number_Small_Cans DOUBLE,
  IN Number_Medium_Cans DOUBLE,
  IN Number_Large_Cans DOUBLE,
  IN Finfish_Origin_Caught_Rank INT,
  IN Finfish_Origin_Given_Rank INT,
  IN Finfish_Origin_Bought_Rank INT,
  IN Finfish_Origin_Market_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Invert_Origin_Caught_Rank INT,
  IN Invert_Origin_Given_Rank INT,
  IN Invert_Origin_Bought_Rank INT,
  IN Invert_Origin_Market_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Households (
    SEM_Household_ID,
    SEM_Household_Survey_ID,
    SEM_Household_Region_ID,
    SEM_Household_Surveyor_ID,
    SEM_Household_Code,
    SEM_Household_Date,
    SEM_Household_Interviewee_Name,
    SEM_Household_Interviewee_Gender,
    SEM_Household_Interviewee_Age,
    SEM_Household_Number_People,
    SEM_Household_Meal_Freq_Fresh_Fish_Value,
    SEM_Household_Meal_Freq_Fresh_Fish_Period_ID,
    SEM_Household_Meal_Freq_Seafood_Value,
    SEM_Household_Meal_Freq_Seafood_Period_ID,
    SEM_Household_Meal_Freq_Canned_Fish_Value,
    SEM_Household_Meal_Freq_Canned_Fish_Period_ID,
    SEM_Household_Number_Invert_Male_Fishers,
    SEM_Household_Number_Invert_Female_Fishers,
    SEM_Household_Number_Finfish_Male_Fishers,
    SEM_Household_Number_Finfish_Female_Fishers,
    SEM_Household_Number_Both_Male_Fishers,
    SEM_Household_Number_Both_Female_Fishers,
    SEM_Household_Owns_Boats,
    SEM_Household_Number_Canoes,
    SEM_Household_Number_Sail_Boats,
    SEM_Household_Number_Motor_Boats,
    SEM_Household_Income_Fishing_Rank,
    SEM_Household_Income_Agriculture_Rank,
    SEM_Household_Income_Salary_Rank,
    SEM_Household_Income_Other_Rank,
    SEM_Household_Income_Source_ID,
    SEM_Household_Number_Small_Cans,
    SEM_Household_Number_Medium_Cans,
    SEM_Household_Number_Large_Cans,
    SEM_Household_Finfish_Origin_Caught_Rank,
    SEM_Household_Finfish_Origin_Given_Rank,
    SEM_Household_Finfish_Origin_Bought_Rank,
    SEM_Household_Finfish_Origin_Market_Place_ID,
    SEM_Household_Invert_Origin_Caught_Rank,
    SEM_Household_Invert_Origin_Given_Rank,
    SEM_Household_Invert_Origin_Bought_Rank,
    SEM_Household_Invert_Origin_Market_Place_ID,
    SEM_Household_Comments)
  VALUES (
    ID,
    Survey_ID,
    Region_ID,
    Surveyor_ID,
    Code,
    `Date`,
    Interviewee_Name,
    Interviewee_Gender,
    Interviewee_Age,
    Number_People,
    Meal_Freq_Fresh_Fish_Value,
    Meal_Freq_Fresh_Fish_Period_ID,
    Meal_Freq_Seafood_Value,
    Meal_Freq_Seafood_Period_ID,
    Meal_Freq_Canned_Fish_Value,
    Meal_Freq_Canned_Fish_Period_ID,
    Number_Invert_Male_Fishers,
    Number_Invert_Female_Fishers,
    Number_Finfish_Male_Fishers,
    Number_Finfish_Female_Fishers,
    Number_Both_Male_Fishers,
    Number_Both_Female_Fishers,
    Owns_Boats,
    Number_Canoes,
    Number_Sail_Boats,
    Number_Motor_Boats,
    Income_Fishing_Rank,
    Income_Agriculture_Rank,
    Income_Salary_Rank,
    Income_Other_Rank,
    Income_Source_ID,
    Number_Small_Cans,
    Number_Medium_Cans,
    Number_Large_Cans,
    Finfish_Origin_Caught_Rank,
    Finfish_Origin_Given_Rank,
    Finfish_Origin_Bought_Rank,
    Finfish_Origin_Market_Place_ID,
    Invert_Origin_Caught_Rank,
    Invert_Origin_Given_Rank,
    Invert_Origin_Bought_Rank,
    Invert_Origin_Market_Place_ID,
    Comments);
END$$

CREATE PROCEDURE SEM_Households_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Code VARCHAR(50),
  IN `Date` DATETIME,
  IN Interviewee_Name VARCHAR(100),
  IN Interviewee_Gender VARCHAR(2),
  IN Interviewee_Age INT,
  IN Number_People INT,
  IN Meal_Freq_Fresh_Fish_Value DOUBLE,
  IN Meal_Freq_Fresh_Fish_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Meal_Freq_Seafood_Value DOUBLE,
  IN Meal_Freq_Seafood_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Meal_Freq_Canned_Fish_Value DOUBLE,
  IN Meal_Freq_Canned_Fish_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Number_Invert_Male_Fishers INT,
  IN Number_Invert_Female_Fishers INT,
  IN Number_Finfish_Male_Fishers INT,
  IN Number_Finfish_Female_Fishers INT,
  IN Number_Both_Male_Fishers INT,
  IN Number_Both_Female_Fishers INT,
  IN Owns_Boats INT,
  IN Number_Canoes INT,
  IN Number_Sail_Boats INT,
  IN Number_Motor_Boats INT,
  IN Income_Fishing_Rank INT,
  IN Income_Agriculture_Rank INT,
  IN Income_Salary_Rank INT,
  IN Income_Other_Rank INT,
  IN Income_Source_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Number_Small_Cans DOUBLE,
  IN Number_Medium_Cans DOUBLE,
  IN Number_Large_Cans DOUBLE,
  IN Finfish_Origin_Caught_Rank INT,
  IN Finfish_Origin_Given_Rank INT,
  IN Finfish_Origin_Bought_Rank INT,
  IN Finfish_Origin_Market_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Invert_Origin_Caught_Rank INT,
  IN Invert_Origin_Given_Rank INT,
  IN Invert_Origin_Bought_Rank INT,
  IN Invert_Origin_Market_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Households x SET
    x.SEM_Household_Survey_ID = Survey_ID,
    x.SEM_Household_Region_ID = Region_ID,
    x.SEM_Household_Surveyor_ID = Surveyor_ID,
    x.SEM_Household_Code = Code,
    x.SEM_Household_Date = `Date`,
    x.SEM_Household_Interviewee_Name = Interviewee_Name,
    x.SEM_Household_Interviewee_Gender = Interviewee_Gender,
    x.SEM_Household_Interviewee_Age = Interviewee_Age,
    x.SEM_Household_Number_People = Number_People,
    x.SEM_Household_Meal_Freq_Fresh_Fish_Value = Meal_Freq_Fresh_Fish_Value,
    x.SEM_Household_Meal_Freq_Fresh_Fish_Period_ID = Meal_Freq_Fresh_Fish_Period_ID,
    x.SEM_Household_Meal_Freq_Seafood_Value = Meal_Freq_Seafood_Value,
    x.SEM_Household_Meal_Freq_Seafood_Period_ID = Meal_Freq_Seafood_Period_ID,
    x.SEM_Household_Meal_Freq_Canned_Fish_Value = Meal_Freq_Canned_Fish_Value,
    x.SEM_Household_Meal_Freq_Canned_Fish_Period_ID = Meal_Freq_Canned_Fish_Period_ID,
    x.SEM_Household_Number_Invert_Male_Fishers = Number_Invert_Male_Fishers,
    x.SEM_Household_Number_Invert_Female_Fishers = Number_Invert_Female_Fishers,
    x.SEM_Household_Number_Finfish_Male_Fishers = Number_Finfish_Male_Fishers,
    x.SEM_Household_Number_Finfish_Female_Fishers = Number_Finfish_Female_Fishers,
    x.SEM_Household_Number_Both_Male_Fishers = Number_Both_Male_Fishers,
    x.SEM_Household_Number_Both_Female_Fishers = Number_Both_Female_Fishers,
    x.SEM_Household_Owns_Boats = Owns_Boats,
    x.SEM_Household_Number_Canoes = Number_Canoes,
    x.SEM_Household_Number_Sail_Boats = Number_Sail_Boats,
    x.SEM_Household_Number_Motor_Boats = Number_Motor_Boats,
    x.SEM_Household_Income_Fishing_Rank = Income_Fishing_Rank,
    x.SEM_Household_Income_Agriculture_Rank = Income_Agriculture_Rank,
    x.SEM_Household_Income_Salary_Rank = Income_Salary_Rank,
    x.SEM_Household_Income_Other_Rank = Income_Other_Rank,
    x.SEM_Household_Income_Source_ID = Income_Source_ID,
    x.SEM_Household_Number_Small_Cans = Number_Small_Cans,
    x.SEM_Household_Number_Medium_Cans = Number_Medium_Cans,
    x.SEM_Household_Number_Large_Cans = Number_Large_Cans,
    x.SEM_Household_Finfish_Origin_Caught_Rank = Finfish_Origin_Caught_Rank,
    x.SEM_Household_Finfish_Origin_Given_Rank = Finfish_Origin_Given_Rank,
    x.SEM_Household_Finfish_Origin_Bought_Rank = Finfish_Origin_Bought_Rank,
    x.SEM_Household_Finfish_Origin_Market_Place_ID = Finfish_Origin_Market_Place_ID,
    x.SEM_Household_Invert_Origin_Caught_Rank = Invert_Origin_Caught_Rank,
    x.SEM_Household_Invert_Origin_Given_Rank = Invert_Origin_Given_Rank,
    x.SEM_Household_Invert_Origin_Bought_Rank = Invert_Origin_Bought_Rank,
    x.SEM_Household_Invert_Origin_Market_Place_ID = Invert_Origin_Market_Place_ID,
    x.SEM_Household_Comments = Comments
  WHERE x.SEM_Household_ID = ID;
END$$

CREATE PROCEDURE SEM_Households_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Households WHERE SEM_Household_ID = ID;
END$$

CREATE PROCEDURE SEM_Households_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Household_ID AS ID,
    x.SEM_Household_Survey_ID AS Survey_ID,
    x.SEM_Household_Region_ID AS Region_ID,
    x.SEM_Household_Surveyor_ID AS Surveyor_ID,
    x.SEM_Household_Code AS Code,
    x.SEM_Household_Date AS `Date`,
    x.SEM_Household_Interviewee_Name AS Interviewee_Name,
    x.SEM_Household_Interviewee_Gender AS Interviewee_Gender,
    x.SEM_Household_Interviewee_Age AS Interviewee_Age,
    x.SEM_Household_Number_People AS Number_People,
    x.SEM_Household_Meal_Freq_Fresh_Fish_Value AS Meal_Freq_Fresh_Fish_Value,
    x.SEM_Household_Meal_Freq_Fresh_Fish_Period_ID AS Meal_Freq_Fresh_Fish_Period_ID,
    x.SEM_Household_Meal_Freq_Seafood_Value AS Meal_Freq_Seafood_Value,
    x.SEM_Household_Meal_Freq_Seafood_Period_ID AS Meal_Freq_Seafood_Period_ID,
    x.SEM_Household_Meal_Freq_Canned_Fish_Value AS Meal_Freq_Canned_Fish_Value,
    x.SEM_Household_Meal_Freq_Canned_Fish_Period_ID AS Meal_Freq_Canned_Fish_Period_ID,
    x.SEM_Household_Number_Invert_Male_Fishers AS Number_Invert_Male_Fishers,
    x.SEM_Household_Number_Invert_Female_Fishers AS Number_Invert_Female_Fishers,
    x.SEM_Household_Number_Finfish_Male_Fishers AS Number_Finfish_Male_Fishers,
    x.SEM_Household_Number_Finfish_Female_Fishers AS Number_Finfish_Female_Fishers,
    x.SEM_Household_Number_Both_Male_Fishers AS Number_Both_Male_Fishers,
    x.SEM_Household_Number_Both_Female_Fishers AS Number_Both_Female_Fishers,
    x.SEM_Household_Owns_Boats AS Owns_Boats,
    x.SEM_Household_Number_Canoes AS Number_Canoes,
    x.SEM_Household_Number_Sail_Boats AS Number_Sail_Boats,
    x.SEM_Household_Number_Motor_Boats AS Number_Motor_Boats,
    x.SEM_Household_Income_Fishing_Rank AS Income_Fishing_Rank,
    x.SEM_Household_Income_Agriculture_Rank AS Income_Agriculture_Rank,
    x.SEM_Household_Income_Salary_Rank AS Income_Salary_Rank,
    x.SEM_Household_Income_Other_Rank AS Income_Other_Rank,
    x.SEM_Household_Income_Source_ID AS Income_Source_ID,
    x.SEM_Household_Number_Small_Cans AS Number_Small_Cans,
    x.SEM_Household_Number_Medium_Cans AS Number_Medium_Cans,
    x.SEM_Household_Number_Large_Cans AS Number_Large_Cans,
    x.SEM_Household_Finfish_Origin_Caught_Rank AS Finfish_Origin_Caught_Rank,
    x.SEM_Household_Finfish_Origin_Given_Rank AS Finfish_Origin_Given_Rank,
    x.SEM_Household_Finfish_Origin_Bought_Rank AS Finfish_Origin_Bought_Rank,
    x.SEM_Household_Finfish_Origin_Market_Place_ID AS Finfish_Origin_Market_Place_ID,
    x.SEM_Household_Invert_Origin_Caught_Rank AS Invert_Origin_Caught_Rank,
    x.SEM_Household_Invert_Origin_Given_Rank AS Invert_Origin_Given_Rank,
    x.SEM_Household_Invert_Origin_Bought_Rank AS Invert_Origin_Bought_Rank,
    x.SEM_Household_Invert_Origin_Market_Place_ID AS Invert_Origin_Market_Place_ID,
    x.SEM_Household_Comments AS Comments
  FROM SEM_Households x
  WHERE ID IS NULL OR x.SEM_Household_ID = ID;
END$$

-- The households of a survey for the list: Name is the interviewee, Household_Code the household
-- code, Region the region name.
CREATE PROCEDURE SEM_Households_Select_For_Survey(
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    h.SEM_Household_ID AS ID,
    h.SEM_Household_Survey_ID AS Survey_ID,
    h.SEM_Household_Region_ID AS Region_ID,
    h.SEM_Household_Interviewee_Name AS `Name`,
    h.SEM_Household_Code AS Household_Code,
    r.COM_Region_Name AS Region
  FROM SEM_Households h
  LEFT JOIN COM_Regions r ON r.COM_Region_ID = h.SEM_Household_Region_ID
  WHERE h.SEM_Household_Survey_ID = Survey_ID
  ORDER BY h.SEM_Household_Code, h.SEM_Household_Interviewee_Name;
END$$

-- SEM_Household_Members --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Household_Members_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Gender VARCHAR(2),
  IN Age INT,
  IN `Index` INT)
BEGIN
  INSERT INTO SEM_Household_Members (
    SEM_Household_Member_ID,
    SEM_Household_Member_Household_ID,
    SEM_Household_Member_Gender,
    SEM_Household_Member_Age,
    SEM_Household_Member_Index)
  VALUES (
    ID,
    Household_ID,
    Gender,
    Age,
    `Index`);
END$$

CREATE PROCEDURE SEM_Household_Members_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Gender VARCHAR(2),
  IN Age INT,
  IN `Index` INT)
BEGIN
  UPDATE SEM_Household_Members x SET
    x.SEM_Household_Member_Household_ID = Household_ID,
    x.SEM_Household_Member_Gender = Gender,
    x.SEM_Household_Member_Age = Age,
    x.SEM_Household_Member_Index = `Index`
  WHERE x.SEM_Household_Member_ID = ID;
END$$

CREATE PROCEDURE SEM_Household_Members_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Household_Members WHERE SEM_Household_Member_ID = ID;
END$$

CREATE PROCEDURE SEM_Household_Members_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Household_Member_ID AS ID,
    x.SEM_Household_Member_Household_ID AS Household_ID,
    x.SEM_Household_Member_Gender AS Gender,
    x.SEM_Household_Member_Age AS Age,
    x.SEM_Household_Member_Index AS `Index`
  FROM SEM_Household_Members x
  WHERE ID IS NULL OR x.SEM_Household_Member_ID = ID
  ORDER BY x.SEM_Household_Member_Index;
END$$

CREATE PROCEDURE SEM_Household_Members_Select_For_Gender_Household(
  IN Gender VARCHAR(2),
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Household_Member_ID AS ID,
    x.SEM_Household_Member_Household_ID AS Household_ID,
    x.SEM_Household_Member_Gender AS Gender,
    x.SEM_Household_Member_Age AS Age,
    x.SEM_Household_Member_Index AS `Index`
  FROM SEM_Household_Members x
  WHERE x.SEM_Household_Member_Household_ID = Household_ID AND x.SEM_Household_Member_Gender = Gender
  ORDER BY x.SEM_Household_Member_Index;
END$$

-- SEM_Finfish_Meals --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfish_Meals_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Size_Class VARCHAR(10),
  IN `Size` DOUBLE,
  IN `Number` DOUBLE,
  IN Total_Weight DOUBLE,
  IN By_Number INT,
  IN `Index` INT)
BEGIN
  INSERT INTO SEM_Finfish_Meals (
    SEM_Finfish_Meal_ID,
    SEM_Finfish_Meal_Household_ID,
    SEM_Finfish_Meal_Size_Class,
    SEM_Finfish_Meal_Size,
    SEM_Finfish_Meal_Number,
    SEM_Finfish_Meal_Total_Weight,
    SEM_Finfish_Meal_By_Number,
    SEM_Finfish_Meal_Index)
  VALUES (
    ID,
    Household_ID,
    Size_Class,
    `Size`,
    `Number`,
    Total_Weight,
    By_Number,
    `Index`);
END$$

CREATE PROCEDURE SEM_Finfish_Meals_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Size_Class VARCHAR(10),
  IN `Size` DOUBLE,
  IN `Number` DOUBLE,
  IN Total_Weight DOUBLE,
  IN By_Number INT,
  IN `Index` INT)
BEGIN
  UPDATE SEM_Finfish_Meals x SET
    x.SEM_Finfish_Meal_Household_ID = Household_ID,
    x.SEM_Finfish_Meal_Size_Class = Size_Class,
    x.SEM_Finfish_Meal_Size = `Size`,
    x.SEM_Finfish_Meal_Number = `Number`,
    x.SEM_Finfish_Meal_Total_Weight = Total_Weight,
    x.SEM_Finfish_Meal_By_Number = By_Number,
    x.SEM_Finfish_Meal_Index = `Index`
  WHERE x.SEM_Finfish_Meal_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfish_Meals_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfish_Meals WHERE SEM_Finfish_Meal_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfish_Meals_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfish_Meal_ID AS ID,
    x.SEM_Finfish_Meal_Household_ID AS Household_ID,
    x.SEM_Finfish_Meal_Size_Class AS Size_Class,
    x.SEM_Finfish_Meal_Size AS `Size`,
    x.SEM_Finfish_Meal_Number AS `Number`,
    x.SEM_Finfish_Meal_Total_Weight AS Total_Weight,
    x.SEM_Finfish_Meal_By_Number AS By_Number,
    x.SEM_Finfish_Meal_Index AS `Index`
  FROM SEM_Finfish_Meals x
  WHERE ID IS NULL OR x.SEM_Finfish_Meal_ID = ID
  ORDER BY x.SEM_Finfish_Meal_Index;
END$$

CREATE PROCEDURE SEM_Finfish_Meals_Select_For_Household(
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfish_Meal_ID AS ID,
    x.SEM_Finfish_Meal_Household_ID AS Household_ID,
    x.SEM_Finfish_Meal_Size_Class AS Size_Class,
    x.SEM_Finfish_Meal_Size AS `Size`,
    x.SEM_Finfish_Meal_Number AS `Number`,
    x.SEM_Finfish_Meal_Total_Weight AS Total_Weight,
    x.SEM_Finfish_Meal_By_Number AS By_Number,
    x.SEM_Finfish_Meal_Index AS `Index`
  FROM SEM_Finfish_Meals x
  WHERE x.SEM_Finfish_Meal_Household_ID = Household_ID
  ORDER BY x.SEM_Finfish_Meal_Index;
END$$

-- SEM_Seafood_Meals --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Seafood_Meals_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Invertebrate_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Number` DOUBLE,
  IN `Size` DOUBLE,
  IN Weight DOUBLE,
  IN `Index` INT)
BEGIN
  INSERT INTO SEM_Seafood_Meals (
    SEM_Seafood_Meal_ID,
    SEM_Seafood_Meal_Household_ID,
    SEM_Seafood_Meal_Invertebrate_Vernacular_ID,
    SEM_Seafood_Meal_Number,
    SEM_Seafood_Meal_Size,
    SEM_Seafood_Meal_Weight,
    SEM_Seafood_Meal_Index)
  VALUES (
    ID,
    Household_ID,
    Invertebrate_Vernacular_ID,
    `Number`,
    `Size`,
    Weight,
    `Index`);
END$$

CREATE PROCEDURE SEM_Seafood_Meals_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Invertebrate_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Number` DOUBLE,
  IN `Size` DOUBLE,
  IN Weight DOUBLE,
  IN `Index` INT)
BEGIN
  UPDATE SEM_Seafood_Meals x SET
    x.SEM_Seafood_Meal_Household_ID = Household_ID,
    x.SEM_Seafood_Meal_Invertebrate_Vernacular_ID = Invertebrate_Vernacular_ID,
    x.SEM_Seafood_Meal_Number = `Number`,
    x.SEM_Seafood_Meal_Size = `Size`,
    x.SEM_Seafood_Meal_Weight = Weight,
    x.SEM_Seafood_Meal_Index = `Index`
  WHERE x.SEM_Seafood_Meal_ID = ID;
END$$

CREATE PROCEDURE SEM_Seafood_Meals_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Seafood_Meals WHERE SEM_Seafood_Meal_ID = ID;
END$$

CREATE PROCEDURE SEM_Seafood_Meals_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Seafood_Meal_ID AS ID,
    x.SEM_Seafood_Meal_Household_ID AS Household_ID,
    x.SEM_Seafood_Meal_Invertebrate_Vernacular_ID AS Invertebrate_Vernacular_ID,
    x.SEM_Seafood_Meal_Number AS `Number`,
    x.SEM_Seafood_Meal_Size AS `Size`,
    x.SEM_Seafood_Meal_Weight AS Weight,
    x.SEM_Seafood_Meal_Index AS `Index`
  FROM SEM_Seafood_Meals x
  WHERE ID IS NULL OR x.SEM_Seafood_Meal_ID = ID
  ORDER BY x.SEM_Seafood_Meal_Index;
END$$

CREATE PROCEDURE SEM_Seafood_Meals_Select_For_Household(
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Seafood_Meal_ID AS ID,
    x.SEM_Seafood_Meal_Household_ID AS Household_ID,
    x.SEM_Seafood_Meal_Invertebrate_Vernacular_ID AS Invertebrate_Vernacular_ID,
    x.SEM_Seafood_Meal_Number AS `Number`,
    x.SEM_Seafood_Meal_Size AS `Size`,
    x.SEM_Seafood_Meal_Weight AS Weight,
    x.SEM_Seafood_Meal_Index AS `Index`
  FROM SEM_Seafood_Meals x
  WHERE x.SEM_Seafood_Meal_Household_ID = Household_ID
  ORDER BY x.SEM_Seafood_Meal_Index;
END$$

-- SEM_Finfishers --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfishers_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Date` DATETIME,
  IN `Name` VARCHAR(100),
  IN Gender VARCHAR(2),
  IN Age INT,
  IN Area_Coastal INT,
  IN Area_Lagoon INT,
  IN Area_Outer_Reef INT,
  IN Area_Mangrove INT,
  IN Area_Pelagic INT,
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Finfishers (
    SEM_Finfisher_ID,
    SEM_Finfisher_Survey_ID,
    SEM_Finfisher_Region_ID,
    SEM_Finfisher_Household_ID,
    SEM_Finfisher_Surveyor_ID,
    SEM_Finfisher_Date,
    SEM_Finfisher_Name,
    SEM_Finfisher_Gender,
    SEM_Finfisher_Age,
    SEM_Finfisher_Area_Coastal,
    SEM_Finfisher_Area_Lagoon,
    SEM_Finfisher_Area_Outer_Reef,
    SEM_Finfisher_Area_Mangrove,
    SEM_Finfisher_Area_Pelagic,
    SEM_Finfisher_Comments)
  VALUES (
    ID,
    Survey_ID,
    Region_ID,
    Household_ID,
    Surveyor_ID,
    `Date`,
    `Name`,
    Gender,
    Age,
    Area_Coastal,
    Area_Lagoon,
    Area_Outer_Reef,
    Area_Mangrove,
    Area_Pelagic,
    Comments);
END$$

CREATE PROCEDURE SEM_Finfishers_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Date` DATETIME,
  IN `Name` VARCHAR(100),
  IN Gender VARCHAR(2),
  IN Age INT,
  IN Area_Coastal INT,
  IN Area_Lagoon INT,
  IN Area_Outer_Reef INT,
  IN Area_Mangrove INT,
  IN Area_Pelagic INT,
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Finfishers x SET
    x.SEM_Finfisher_Survey_ID = Survey_ID,
    x.SEM_Finfisher_Region_ID = Region_ID,
    x.SEM_Finfisher_Household_ID = Household_ID,
    x.SEM_Finfisher_Surveyor_ID = Surveyor_ID,
    x.SEM_Finfisher_Date = `Date`,
    x.SEM_Finfisher_Name = `Name`,
    x.SEM_Finfisher_Gender = Gender,
    x.SEM_Finfisher_Age = Age,
    x.SEM_Finfisher_Area_Coastal = Area_Coastal,
    x.SEM_Finfisher_Area_Lagoon = Area_Lagoon,
    x.SEM_Finfisher_Area_Outer_Reef = Area_Outer_Reef,
    x.SEM_Finfisher_Area_Mangrove = Area_Mangrove,
    x.SEM_Finfisher_Area_Pelagic = Area_Pelagic,
    x.SEM_Finfisher_Comments = Comments
  WHERE x.SEM_Finfisher_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfishers_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfishers WHERE SEM_Finfisher_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfishers_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_ID AS ID,
    x.SEM_Finfisher_Survey_ID AS Survey_ID,
    x.SEM_Finfisher_Region_ID AS Region_ID,
    x.SEM_Finfisher_Household_ID AS Household_ID,
    x.SEM_Finfisher_Surveyor_ID AS Surveyor_ID,
    x.SEM_Finfisher_Date AS `Date`,
    x.SEM_Finfisher_Name AS `Name`,
    x.SEM_Finfisher_Gender AS Gender,
    x.SEM_Finfisher_Age AS Age,
    x.SEM_Finfisher_Area_Coastal AS Area_Coastal,
    x.SEM_Finfisher_Area_Lagoon AS Area_Lagoon,
    x.SEM_Finfisher_Area_Outer_Reef AS Area_Outer_Reef,
    x.SEM_Finfisher_Area_Mangrove AS Area_Mangrove,
    x.SEM_Finfisher_Area_Pelagic AS Area_Pelagic,
    x.SEM_Finfisher_Comments AS Comments
  FROM SEM_Finfishers x
  WHERE ID IS NULL OR x.SEM_Finfisher_ID = ID
  ORDER BY x.SEM_Finfisher_Name;
END$$

-- The finfishers of a survey for the list, with their household's code and their region's name.
CREATE PROCEDURE SEM_FinFishers_Select_For_Survey(
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    f.SEM_Finfisher_ID AS ID,
    f.SEM_Finfisher_Survey_ID AS Survey_ID,
    f.SEM_Finfisher_Region_ID AS Region_ID,
    f.SEM_Finfisher_Name AS `Name`,
    h.SEM_Household_Code AS Household_Code,
    r.COM_Region_Name AS Region
  FROM SEM_Finfishers f
  LEFT JOIN SEM_Households h ON h.SEM_Household_ID = f.SEM_Finfisher_Household_ID
  LEFT JOIN COM_Regions r ON r.COM_Region_ID = f.SEM_Finfisher_Region_ID
  WHERE f.SEM_Finfisher_Survey_ID = Survey_ID
  ORDER BY f.SEM_Finfisher_Name;
END$$

-- SEM_Finfisher_Fisheries --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfisher_Fisheries_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Finfisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Area_Coastal INT,
  IN Area_Lagoon INT,
  IN Area_Outer_Reef INT,
  IN Area_Mangrove INT,
  IN Code VARCHAR(50),
  IN Freq_Trip_Value DOUBLE,
  IN Freq_Trip_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Time_Spent_Fishing DOUBLE,
  IN Fishing_Months DOUBLE)
BEGIN
  INSERT INTO SEM_Finfisher_Fisheries (
    SEM_Finfisher_Fishery_ID,
    SEM_Finfisher_Fishery_Finfisher_ID,
    SEM_Finfisher_Fishery_Area_Coastal,
    SEM_Finfisher_Fishery_Area_Lagoon,
    SEM_Finfisher_Fishery_Area_Outer_Reef,
    SEM_Finfisher_Fishery_Area_Mangrove,
    SEM_Finfisher_Fishery_Code,
    SEM_Finfisher_Fishery_Freq_Trip_Value,
    SEM_Finfisher_Fishery_Freq_Trip_Period_ID,
    SEM_Finfisher_Fishery_Time_Spent_Fishing,
    SEM_Finfisher_Fishery_Fishing_Months)
  VALUES (
    ID,
    Finfisher_ID,
    Area_Coastal,
    Area_Lagoon,
    Area_Outer_Reef,
    Area_Mangrove,
    Code,
    Freq_Trip_Value,
    Freq_Trip_Period_ID,
    Time_Spent_Fishing,
    Fishing_Months);
END$$

CREATE PROCEDURE SEM_Finfisher_Fisheries_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Finfisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Area_Coastal INT,
  IN Area_Lagoon INT,
  IN Area_Outer_Reef INT,
  IN Area_Mangrove INT,
  IN Code VARCHAR(50),
  IN Freq_Trip_Value DOUBLE,
  IN Freq_Trip_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Time_Spent_Fishing DOUBLE,
  IN Fishing_Months DOUBLE)
BEGIN
  UPDATE SEM_Finfisher_Fisheries x SET
    x.SEM_Finfisher_Fishery_Finfisher_ID = Finfisher_ID,
    x.SEM_Finfisher_Fishery_Area_Coastal = Area_Coastal,
    x.SEM_Finfisher_Fishery_Area_Lagoon = Area_Lagoon,
    x.SEM_Finfisher_Fishery_Area_Outer_Reef = Area_Outer_Reef,
    x.SEM_Finfisher_Fishery_Area_Mangrove = Area_Mangrove,
    x.SEM_Finfisher_Fishery_Code = Code,
    x.SEM_Finfisher_Fishery_Freq_Trip_Value = Freq_Trip_Value,
    x.SEM_Finfisher_Fishery_Freq_Trip_Period_ID = Freq_Trip_Period_ID,
    x.SEM_Finfisher_Fishery_Time_Spent_Fishing = Time_Spent_Fishing,
    x.SEM_Finfisher_Fishery_Fishing_Months = Fishing_Months
  WHERE x.SEM_Finfisher_Fishery_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Fisheries_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfisher_Fisheries WHERE SEM_Finfisher_Fishery_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Fisheries_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Fishery_ID AS ID,
    x.SEM_Finfisher_Fishery_Finfisher_ID AS Finfisher_ID,
    x.SEM_Finfisher_Fishery_Area_Coastal AS Area_Coastal,
    x.SEM_Finfisher_Fishery_Area_Lagoon AS Area_Lagoon,
    x.SEM_Finfisher_Fishery_Area_Outer_Reef AS Area_Outer_Reef,
    x.SEM_Finfisher_Fishery_Area_Mangrove AS Area_Mangrove,
    x.SEM_Finfisher_Fishery_Code AS Code,
    x.SEM_Finfisher_Fishery_Freq_Trip_Value AS Freq_Trip_Value,
    x.SEM_Finfisher_Fishery_Freq_Trip_Period_ID AS Freq_Trip_Period_ID,
    x.SEM_Finfisher_Fishery_Time_Spent_Fishing AS Time_Spent_Fishing,
    x.SEM_Finfisher_Fishery_Fishing_Months AS Fishing_Months
  FROM SEM_Finfisher_Fisheries x
  WHERE ID IS NULL OR x.SEM_Finfisher_Fishery_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Fisheries_Select_For_Finfisher(
  IN Finfisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Fishery_ID AS ID,
    x.SEM_Finfisher_Fishery_Finfisher_ID AS Finfisher_ID,
    x.SEM_Finfisher_Fishery_Area_Coastal AS Area_Coastal,
    x.SEM_Finfisher_Fishery_Area_Lagoon AS Area_Lagoon,
    x.SEM_Finfisher_Fishery_Area_Outer_Reef AS Area_Outer_Reef,
    x.SEM_Finfisher_Fishery_Area_Mangrove AS Area_Mangrove,
    x.SEM_Finfisher_Fishery_Code AS Code,
    x.SEM_Finfisher_Fishery_Freq_Trip_Value AS Freq_Trip_Value,
    x.SEM_Finfisher_Fishery_Freq_Trip_Period_ID AS Freq_Trip_Period_ID,
    x.SEM_Finfisher_Fishery_Time_Spent_Fishing AS Time_Spent_Fishing,
    x.SEM_Finfisher_Fishery_Fishing_Months AS Fishing_Months
  FROM SEM_Finfisher_Fisheries x
  WHERE x.SEM_Finfisher_Fishery_Finfisher_ID = Finfisher_ID;
END$$

-- SEM_Finfisher_Details --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfisher_Details_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Boat_Use VARCHAR(2),
  IN Fishing_Day_Period VARCHAR(2),
  IN Technique_Handlining INT,
  IN Technique_Castnetting INT,
  IN Technique_Spear_Diving INT,
  IN Technique_Trolling INT,
  IN Technique_Gillnetting INT,
  IN Technique_Gillnet_Mesh_Size DOUBLE,
  IN Technique_Gillnet_Mesh_Unit CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Technique_Spear_Walking INT,
  IN Technique_Spear_Canoe INT,
  IN Technique_Deep_Bottom_Handlining INT,
  IN Technique_Other_Techniques INT,
  IN Technique_More_Than_One_Per_Trip INT,
  IN Sell_Finfish INT,
  IN Sale_Within_Community INT,
  IN Sale_Outside_Community INT,
  IN Sale_Outside_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Sale_To_Individuals INT,
  IN Sale_To_Shops INT,
  IN Sale_To_Market INT,
  IN Sale_To_Agents INT,
  IN Sale_To_Restaurants INT,
  IN Preservation_None INT,
  IN Preservation_Ice VARCHAR(2),
  IN Preservation_Refrigeration VARCHAR(2),
  IN Preservation_Freezing VARCHAR(2),
  IN Preservation_Smoking VARCHAR(2),
  IN Preservation_Drying VARCHAR(2),
  IN Preservation_Other_Methods VARCHAR(255))
BEGIN
  INSERT INTO SEM_Finfisher_Details (
    SEM_Finfisher_Detail_ID,
    SEM_Finfisher_Detail_Fishery_ID,
    SEM_Finfisher_Detail_Boat_Use,
    SEM_Finfisher_Detail_Fishing_Day_Period,
    SEM_Finfisher_Detail_Technique_Handlining,
    SEM_Finfisher_Detail_Technique_Castnetting,
    SEM_Finfisher_Detail_Technique_Spear_Diving,
    SEM_Finfisher_Detail_Technique_Trolling,
    SEM_Finfisher_Detail_Technique_Gillnetting,
    SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Size,
    SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Unit,
    SEM_Finfisher_Detail_Technique_Spear_Walking,
    SEM_Finfisher_Detail_Technique_Spear_Canoe,
    SEM_Finfisher_Detail_Technique_Deep_Bottom_Handlining,
    SEM_Finfisher_Detail_Technique_Other_Techniques,
    SEM_Finfisher_Detail_Technique_More_Than_One_Per_Trip,
    SEM_Finfisher_Detail_Sell_Finfish,
    SEM_Finfisher_Detail_Sale_Within_Community,
    SEM_Finfisher_Detail_Sale_Outside_Community,
    SEM_Finfisher_Detail_Sale_Outside_Place_ID,
    SEM_Finfisher_Detail_Sale_To_Individuals,
    SEM_Finfisher_Detail_Sale_To_Shops,
    SEM_Finfisher_Detail_Sale_To_Market,
    SEM_Finfisher_Detail_Sale_To_Agents,
    SEM_Finfisher_Detail_Sale_To_Restaurants,
    SEM_Finfisher_Detail_Preservation_None,
    SEM_Finfisher_Detail_Preservation_Ice,
    SEM_Finfisher_Detail_Preservation_Refrigeration,
    SEM_Finfisher_Detail_Preservation_Freezing,
    SEM_Finfisher_Detail_Preservation_Smoking,
    SEM_Finfisher_Detail_Preservation_Drying,
    SEM_Finfisher_Detail_Preservation_Other_Methods)
  VALUES (
    ID,
    Fishery_ID,
    Boat_Use,
    Fishing_Day_Period,
    Technique_Handlining,
    Technique_Castnetting,
    Technique_Spear_Diving,
    Technique_Trolling,
    Technique_Gillnetting,
    Technique_Gillnet_Mesh_Size,
    Technique_Gillnet_Mesh_Unit,
    Technique_Spear_Walking,
    Technique_Spear_Canoe,
    Technique_Deep_Bottom_Handlining,
    Technique_Other_Techniques,
    Technique_More_Than_One_Per_Trip,
    Sell_Finfish,
    Sale_Within_Community,
    Sale_Outside_Community,
    Sale_Outside_Place_ID,
    Sale_To_Individuals,
    Sale_To_Shops,
    Sale_To_Market,
    Sale_To_Agents,
    Sale_To_Restaurants,
    Preservation_None,
    Preservation_Ice,
    Preservation_Refrigeration,
    Preservation_Freezing,
    Preservation_Smoking,
    Preservation_Drying,
    Preservation_Other_Methods);
END$$

CREATE PROCEDURE SEM_Finfisher_Details_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Boat_Use VARCHAR(2),
  IN Fishing_Day_Period VARCHAR(2),
  IN Technique_Handlining INT,
  IN Technique_Castnetting INT,
  IN Technique_Spear_Diving INT,
  IN Technique_Trolling INT,
  IN Technique_Gillnetting INT,
  IN Technique_Gillnet_Mesh_Size DOUBLE,
  IN Technique_Gillnet_Mesh_Unit CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Technique_Spear_Walking INT,
  IN Technique_Spear_Canoe INT,
  IN Technique_Deep_Bottom_Handlining INT,
  IN Technique_Other_Techniques INT,
  IN Technique_More_Than_One_Per_Trip INT,
  IN Sell_Finfish INT,
  IN Sale_Within_Community INT,
  IN Sale_Outside_Community INT,
  IN Sale_Outside_Place_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Sale_To_Individuals INT,
  IN Sale_To_Shops INT,
  IN Sale_To_Market INT,
  IN Sale_To_Agents INT,
  IN Sale_To_Restaurants INT,
  IN Preservation_None INT,
  IN Preservation_Ice VARCHAR(2),
  IN Preservation_Refrigeration VARCHAR(2),
  IN Preservation_Freezing VARCHAR(2),
  IN Preservation_Smoking VARCHAR(2),
  IN Preservation_Drying VARCHAR(2),
  IN Preservation_Other_Methods VARCHAR(255))
BEGIN
  UPDATE SEM_Finfisher_Details x SET
    x.SEM_Finfisher_Detail_Fishery_ID = Fishery_ID,
    x.SEM_Finfisher_Detail_Boat_Use = Boat_Use,
    x.SEM_Finfisher_Detail_Fishing_Day_Period = Fishing_Day_Period,
    x.SEM_Finfisher_Detail_Technique_Handlining = Technique_Handlining,
    x.SEM_Finfisher_Detail_Technique_Castnetting = Technique_Castnetting,
    x.SEM_Finfisher_Detail_Technique_Spear_Diving = Technique_Spear_Diving,
    x.SEM_Finfisher_Detail_Technique_Trolling = Technique_Trolling,
    x.SEM_Finfisher_Detail_Technique_Gillnetting = Technique_Gillnetting,
    x.SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Size = Technique_Gillnet_Mesh_Size,
    x.SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Unit = Technique_Gillnet_Mesh_Unit,
    x.SEM_Finfisher_Detail_Technique_Spear_Walking = Technique_Spear_Walking,
    x.SEM_Finfisher_Detail_Technique_Spear_Canoe = Technique_Spear_Canoe,
    x.SEM_Finfisher_Detail_Technique_Deep_Bottom_Handlining = Technique_Deep_Bottom_Handlining,
    x.SEM_Finfisher_Detail_Technique_Other_Techniques = Technique_Other_Techniques,
    x.SEM_Finfisher_Detail_Technique_More_Than_One_Per_Trip = Technique_More_Than_One_Per_Trip,
    x.SEM_Finfisher_Detail_Sell_Finfish = Sell_Finfish,
    x.SEM_Finfisher_Detail_Sale_Within_Community = Sale_Within_Community,
    x.SEM_Finfisher_Detail_Sale_Outside_Community = Sale_Outside_Community,
    x.SEM_Finfisher_Detail_Sale_Outside_Place_ID = Sale_Outside_Place_ID,
    x.SEM_Finfisher_Detail_Sale_To_Individuals = Sale_To_Individuals,
    x.SEM_Finfisher_Detail_Sale_To_Shops = Sale_To_Shops,
    x.SEM_Finfisher_Detail_Sale_To_Market = Sale_To_Market,
    x.SEM_Finfisher_Detail_Sale_To_Agents = Sale_To_Agents,
    x.SEM_Finfisher_Detail_Sale_To_Restaurants = Sale_To_Restaurants,
    x.SEM_Finfisher_Detail_Preservation_None = Preservation_None,
    x.SEM_Finfisher_Detail_Preservation_Ice = Preservation_Ice,
    x.SEM_Finfisher_Detail_Preservation_Refrigeration = Preservation_Refrigeration,
    x.SEM_Finfisher_Detail_Preservation_Freezing = Preservation_Freezing,
    x.SEM_Finfisher_Detail_Preservation_Smoking = Preservation_Smoking,
    x.SEM_Finfisher_Detail_Preservation_Drying = Preservation_Drying,
    x.SEM_Finfisher_Detail_Preservation_Other_Methods = Preservation_Other_Methods
  WHERE x.SEM_Finfisher_Detail_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Details_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfisher_Details WHERE SEM_Finfisher_Detail_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Details_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Detail_ID AS ID,
    x.SEM_Finfisher_Detail_Fishery_ID AS Fishery_ID,
    x.SEM_Finfisher_Detail_Boat_Use AS Boat_Use,
    x.SEM_Finfisher_Detail_Fishing_Day_Period AS Fishing_Day_Period,
    x.SEM_Finfisher_Detail_Technique_Handlining AS Technique_Handlining,
    x.SEM_Finfisher_Detail_Technique_Castnetting AS Technique_Castnetting,
    x.SEM_Finfisher_Detail_Technique_Spear_Diving AS Technique_Spear_Diving,
    x.SEM_Finfisher_Detail_Technique_Trolling AS Technique_Trolling,
    x.SEM_Finfisher_Detail_Technique_Gillnetting AS Technique_Gillnetting,
    x.SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Size AS Technique_Gillnet_Mesh_Size,
    x.SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Unit AS Technique_Gillnet_Mesh_Unit,
    x.SEM_Finfisher_Detail_Technique_Spear_Walking AS Technique_Spear_Walking,
    x.SEM_Finfisher_Detail_Technique_Spear_Canoe AS Technique_Spear_Canoe,
    x.SEM_Finfisher_Detail_Technique_Deep_Bottom_Handlining AS Technique_Deep_Bottom_Handlining,
    x.SEM_Finfisher_Detail_Technique_Other_Techniques AS Technique_Other_Techniques,
    x.SEM_Finfisher_Detail_Technique_More_Than_One_Per_Trip AS Technique_More_Than_One_Per_Trip,
    x.SEM_Finfisher_Detail_Sell_Finfish AS Sell_Finfish,
    x.SEM_Finfisher_Detail_Sale_Within_Community AS Sale_Within_Community,
    x.SEM_Finfisher_Detail_Sale_Outside_Community AS Sale_Outside_Community,
    x.SEM_Finfisher_Detail_Sale_Outside_Place_ID AS Sale_Outside_Place_ID,
    x.SEM_Finfisher_Detail_Sale_To_Individuals AS Sale_To_Individuals,
    x.SEM_Finfisher_Detail_Sale_To_Shops AS Sale_To_Shops,
    x.SEM_Finfisher_Detail_Sale_To_Market AS Sale_To_Market,
    x.SEM_Finfisher_Detail_Sale_To_Agents AS Sale_To_Agents,
    x.SEM_Finfisher_Detail_Sale_To_Restaurants AS Sale_To_Restaurants,
    x.SEM_Finfisher_Detail_Preservation_None AS Preservation_None,
    x.SEM_Finfisher_Detail_Preservation_Ice AS Preservation_Ice,
    x.SEM_Finfisher_Detail_Preservation_Refrigeration AS Preservation_Refrigeration,
    x.SEM_Finfisher_Detail_Preservation_Freezing AS Preservation_Freezing,
    x.SEM_Finfisher_Detail_Preservation_Smoking AS Preservation_Smoking,
    x.SEM_Finfisher_Detail_Preservation_Drying AS Preservation_Drying,
    x.SEM_Finfisher_Detail_Preservation_Other_Methods AS Preservation_Other_Methods
  FROM SEM_Finfisher_Details x
  WHERE ID IS NULL OR x.SEM_Finfisher_Detail_ID = ID;
END$$

-- The details of a finfisher: a detail hangs off one of the finfisher's fisheries.
CREATE PROCEDURE SEM_Finfisher_Details_Select_For_Finfisher(
  IN Finfisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Detail_ID AS ID,
    x.SEM_Finfisher_Detail_Fishery_ID AS Fishery_ID,
    x.SEM_Finfisher_Detail_Boat_Use AS Boat_Use,
    x.SEM_Finfisher_Detail_Fishing_Day_Period AS Fishing_Day_Period,
    x.SEM_Finfisher_Detail_Technique_Handlining AS Technique_Handlining,
    x.SEM_Finfisher_Detail_Technique_Castnetting AS Technique_Castnetting,
    x.SEM_Finfisher_Detail_Technique_Spear_Diving AS Technique_Spear_Diving,
    x.SEM_Finfisher_Detail_Technique_Trolling AS Technique_Trolling,
    x.SEM_Finfisher_Detail_Technique_Gillnetting AS Technique_Gillnetting,
    x.SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Size AS Technique_Gillnet_Mesh_Size,
    x.SEM_Finfisher_Detail_Technique_Gillnet_Mesh_Unit AS Technique_Gillnet_Mesh_Unit,
    x.SEM_Finfisher_Detail_Technique_Spear_Walking AS Technique_Spear_Walking,
    x.SEM_Finfisher_Detail_Technique_Spear_Canoe AS Technique_Spear_Canoe,
    x.SEM_Finfisher_Detail_Technique_Deep_Bottom_Handlining AS Technique_Deep_Bottom_Handlining,
    x.SEM_Finfisher_Detail_Technique_Other_Techniques AS Technique_Other_Techniques,
    x.SEM_Finfisher_Detail_Technique_More_Than_One_Per_Trip AS Technique_More_Than_One_Per_Trip,
    x.SEM_Finfisher_Detail_Sell_Finfish AS Sell_Finfish,
    x.SEM_Finfisher_Detail_Sale_Within_Community AS Sale_Within_Community,
    x.SEM_Finfisher_Detail_Sale_Outside_Community AS Sale_Outside_Community,
    x.SEM_Finfisher_Detail_Sale_Outside_Place_ID AS Sale_Outside_Place_ID,
    x.SEM_Finfisher_Detail_Sale_To_Individuals AS Sale_To_Individuals,
    x.SEM_Finfisher_Detail_Sale_To_Shops AS Sale_To_Shops,
    x.SEM_Finfisher_Detail_Sale_To_Market AS Sale_To_Market,
    x.SEM_Finfisher_Detail_Sale_To_Agents AS Sale_To_Agents,
    x.SEM_Finfisher_Detail_Sale_To_Restaurants AS Sale_To_Restaurants,
    x.SEM_Finfisher_Detail_Preservation_None AS Preservation_None,
    x.SEM_Finfisher_Detail_Preservation_Ice AS Preservation_Ice,
    x.SEM_Finfisher_Detail_Preservation_Refrigeration AS Preservation_Refrigeration,
    x.SEM_Finfisher_Detail_Preservation_Freezing AS Preservation_Freezing,
    x.SEM_Finfisher_Detail_Preservation_Smoking AS Preservation_Smoking,
    x.SEM_Finfisher_Detail_Preservation_Drying AS Preservation_Drying,
    x.SEM_Finfisher_Detail_Preservation_Other_Methods AS Preservation_Other_Methods
  FROM SEM_Finfisher_Details x
  JOIN SEM_Finfisher_Fisheries f ON f.SEM_Finfisher_Fishery_ID = x.SEM_Finfisher_Detail_Fishery_ID
  WHERE f.SEM_Finfisher_Fishery_Finfisher_ID = Finfisher_ID;
END$$

-- SEM_Finfisher_Avg_Catch --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfisher_Avg_Catch_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Size_Class VARCHAR(10),
  IN `Size` DOUBLE,
  IN `Number` DOUBLE,
  IN Total_Weight DOUBLE,
  IN By_Number INT,
  IN `Index` INT)
BEGIN
  INSERT INTO SEM_Finfisher_Avg_Catch (
    SEM_Finfisher_Avg_Catch_ID,
    SEM_Finfisher_Avg_Catch_Fishery_ID,
    SEM_Finfisher_Avg_Catch_Size_Class,
    SEM_Finfisher_Avg_Catch_Size,
    SEM_Finfisher_Avg_Catch_Number,
    SEM_Finfisher_Avg_Catch_Total_Weight,
    SEM_Finfisher_Avg_Catch_By_Number,
    SEM_Finfisher_Avg_Catch_Index)
  VALUES (
    ID,
    Fishery_ID,
    Size_Class,
    `Size`,
    `Number`,
    Total_Weight,
    By_Number,
    `Index`);
END$$

CREATE PROCEDURE SEM_Finfisher_Avg_Catch_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Size_Class VARCHAR(10),
  IN `Size` DOUBLE,
  IN `Number` DOUBLE,
  IN Total_Weight DOUBLE,
  IN By_Number INT,
  IN `Index` INT)
BEGIN
  UPDATE SEM_Finfisher_Avg_Catch x SET
    x.SEM_Finfisher_Avg_Catch_Fishery_ID = Fishery_ID,
    x.SEM_Finfisher_Avg_Catch_Size_Class = Size_Class,
    x.SEM_Finfisher_Avg_Catch_Size = `Size`,
    x.SEM_Finfisher_Avg_Catch_Number = `Number`,
    x.SEM_Finfisher_Avg_Catch_Total_Weight = Total_Weight,
    x.SEM_Finfisher_Avg_Catch_By_Number = By_Number,
    x.SEM_Finfisher_Avg_Catch_Index = `Index`
  WHERE x.SEM_Finfisher_Avg_Catch_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Avg_Catch_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfisher_Avg_Catch WHERE SEM_Finfisher_Avg_Catch_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Avg_Catch_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Avg_Catch_ID AS ID,
    x.SEM_Finfisher_Avg_Catch_Fishery_ID AS Fishery_ID,
    x.SEM_Finfisher_Avg_Catch_Size_Class AS Size_Class,
    x.SEM_Finfisher_Avg_Catch_Size AS `Size`,
    x.SEM_Finfisher_Avg_Catch_Number AS `Number`,
    x.SEM_Finfisher_Avg_Catch_Total_Weight AS Total_Weight,
    x.SEM_Finfisher_Avg_Catch_By_Number AS By_Number,
    x.SEM_Finfisher_Avg_Catch_Index AS `Index`
  FROM SEM_Finfisher_Avg_Catch x
  WHERE ID IS NULL OR x.SEM_Finfisher_Avg_Catch_ID = ID
  ORDER BY x.SEM_Finfisher_Avg_Catch_Index;
END$$

CREATE PROCEDURE SEM_Finfisher_Avg_Catch_Select_For_Fishery(
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Avg_Catch_ID AS ID,
    x.SEM_Finfisher_Avg_Catch_Fishery_ID AS Fishery_ID,
    x.SEM_Finfisher_Avg_Catch_Size_Class AS Size_Class,
    x.SEM_Finfisher_Avg_Catch_Size AS `Size`,
    x.SEM_Finfisher_Avg_Catch_Number AS `Number`,
    x.SEM_Finfisher_Avg_Catch_Total_Weight AS Total_Weight,
    x.SEM_Finfisher_Avg_Catch_By_Number AS By_Number,
    x.SEM_Finfisher_Avg_Catch_Index AS `Index`
  FROM SEM_Finfisher_Avg_Catch x
  WHERE x.SEM_Finfisher_Avg_Catch_Fishery_ID = Fishery_ID
  ORDER BY x.SEM_Finfisher_Avg_Catch_Index;
END$$

-- SEM_Finfisher_Detail_Catch --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfisher_Detail_Catch_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Finfish_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Size_Class VARCHAR(10),
  IN `Size` DOUBLE,
  IN `Number` DOUBLE,
  IN Total_Weight DOUBLE,
  IN By_Number INT,
  IN `Index` INT)
BEGIN
  INSERT INTO SEM_Finfisher_Detail_Catch (
    SEM_Finfisher_Detail_Catch_ID,
    SEM_Finfisher_Detail_Catch_Fishery_ID,
    SEM_Finfisher_Detail_Catch_Finfish_Vernacular_ID,
    SEM_Finfisher_Detail_Catch_Size_Class,
    SEM_Finfisher_Detail_Catch_Size,
    SEM_Finfisher_Detail_Catch_Number,
    SEM_Finfisher_Detail_Catch_Total_Weight,
    SEM_Finfisher_Detail_Catch_By_Number,
    SEM_Finfisher_Detail_Catch_Index)
  VALUES (
    ID,
    Fishery_ID,
    Finfish_Vernacular_ID,
    Size_Class,
    `Size`,
    `Number`,
    Total_Weight,
    By_Number,
    `Index`);
END$$

CREATE PROCEDURE SEM_Finfisher_Detail_Catch_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Finfish_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Size_Class VARCHAR(10),
  IN `Size` DOUBLE,
  IN `Number` DOUBLE,
  IN Total_Weight DOUBLE,
  IN By_Number INT,
  IN `Index` INT)
BEGIN
  UPDATE SEM_Finfisher_Detail_Catch x SET
    x.SEM_Finfisher_Detail_Catch_Fishery_ID = Fishery_ID,
    x.SEM_Finfisher_Detail_Catch_Finfish_Vernacular_ID = Finfish_Vernacular_ID,
    x.SEM_Finfisher_Detail_Catch_Size_Class = Size_Class,
    x.SEM_Finfisher_Detail_Catch_Size = `Size`,
    x.SEM_Finfisher_Detail_Catch_Number = `Number`,
    x.SEM_Finfisher_Detail_Catch_Total_Weight = Total_Weight,
    x.SEM_Finfisher_Detail_Catch_By_Number = By_Number,
    x.SEM_Finfisher_Detail_Catch_Index = `Index`
  WHERE x.SEM_Finfisher_Detail_Catch_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Detail_Catch_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfisher_Detail_Catch WHERE SEM_Finfisher_Detail_Catch_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Detail_Catch_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Detail_Catch_ID AS ID,
    x.SEM_Finfisher_Detail_Catch_Fishery_ID AS Fishery_ID,
    x.SEM_Finfisher_Detail_Catch_Finfish_Vernacular_ID AS Finfish_Vernacular_ID,
    x.SEM_Finfisher_Detail_Catch_Size_Class AS Size_Class,
    x.SEM_Finfisher_Detail_Catch_Size AS `Size`,
    x.SEM_Finfisher_Detail_Catch_Number AS `Number`,
    x.SEM_Finfisher_Detail_Catch_Total_Weight AS Total_Weight,
    x.SEM_Finfisher_Detail_Catch_By_Number AS By_Number,
    x.SEM_Finfisher_Detail_Catch_Index AS `Index`
  FROM SEM_Finfisher_Detail_Catch x
  WHERE ID IS NULL OR x.SEM_Finfisher_Detail_Catch_ID = ID
  ORDER BY x.SEM_Finfisher_Detail_Catch_Index;
END$$

CREATE PROCEDURE SEM_Finfisher_Detail_Catch_Select_For_Fishery(
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Detail_Catch_ID AS ID,
    x.SEM_Finfisher_Detail_Catch_Fishery_ID AS Fishery_ID,
    x.SEM_Finfisher_Detail_Catch_Finfish_Vernacular_ID AS Finfish_Vernacular_ID,
    x.SEM_Finfisher_Detail_Catch_Size_Class AS Size_Class,
    x.SEM_Finfisher_Detail_Catch_Size AS `Size`,
    x.SEM_Finfisher_Detail_Catch_Number AS `Number`,
    x.SEM_Finfisher_Detail_Catch_Total_Weight AS Total_Weight,
    x.SEM_Finfisher_Detail_Catch_By_Number AS By_Number,
    x.SEM_Finfisher_Detail_Catch_Index AS `Index`
  FROM SEM_Finfisher_Detail_Catch x
  WHERE x.SEM_Finfisher_Detail_Catch_Fishery_ID = Fishery_ID
  ORDER BY x.SEM_Finfisher_Detail_Catch_Index;
END$$

-- SEM_Finfisher_Technique_Others --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfisher_Technique_Others_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Technique_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO SEM_Finfisher_Technique_Others (
    SEM_Finfisher_Technique_Other_ID,
    SEM_Finfisher_Technique_Other_Detail_ID,
    SEM_Finfisher_Technique_Other_Technique_ID)
  VALUES (
    ID,
    Detail_ID,
    Technique_ID);
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Others_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Technique_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  UPDATE SEM_Finfisher_Technique_Others x SET
    x.SEM_Finfisher_Technique_Other_Detail_ID = Detail_ID,
    x.SEM_Finfisher_Technique_Other_Technique_ID = Technique_ID
  WHERE x.SEM_Finfisher_Technique_Other_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Others_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfisher_Technique_Others WHERE SEM_Finfisher_Technique_Other_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Others_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Technique_Other_ID AS ID,
    x.SEM_Finfisher_Technique_Other_Detail_ID AS Detail_ID,
    x.SEM_Finfisher_Technique_Other_Technique_ID AS Technique_ID
  FROM SEM_Finfisher_Technique_Others x
  WHERE ID IS NULL OR x.SEM_Finfisher_Technique_Other_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Others_Select_For_Detail(
  IN Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Technique_Other_ID AS ID,
    x.SEM_Finfisher_Technique_Other_Detail_ID AS Detail_ID,
    x.SEM_Finfisher_Technique_Other_Technique_ID AS Technique_ID
  FROM SEM_Finfisher_Technique_Others x
  WHERE x.SEM_Finfisher_Technique_Other_Detail_ID = Detail_ID;
END$$

-- SEM_Finfisher_Technique_Combinations --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfisher_Technique_Combinations_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Handlining INT,
  IN Castnetting INT,
  IN Spear_Diving INT,
  IN Trolling INT,
  IN Gillnetting INT,
  IN Spear_Walking INT,
  IN Spear_Canoe INT,
  IN Deep_Bottom_Handlining INT,
  IN Other_Techniques INT)
BEGIN
  INSERT INTO SEM_Finfisher_Technique_Combinations (
    SEM_Finfisher_Technique_Combination_ID,
    SEM_Finfisher_Technique_Combination_Detail_ID,
    SEM_Finfisher_Technique_Combination_Handlining,
    SEM_Finfisher_Technique_Combination_Castnetting,
    SEM_Finfisher_Technique_Combination_Spear_Diving,
    SEM_Finfisher_Technique_Combination_Trolling,
    SEM_Finfisher_Technique_Combination_Gillnetting,
    SEM_Finfisher_Technique_Combination_Spear_Walking,
    SEM_Finfisher_Technique_Combination_Spear_Canoe,
    SEM_Finfisher_Technique_Combination_Deep_Bottom_Handlining,
    SEM_Finfisher_Technique_Combination_Other_Techniques)
  VALUES (
    ID,
    Detail_ID,
    Handlining,
    Castnetting,
    Spear_Diving,
    Trolling,
    Gillnetting,
    Spear_Walking,
    Spear_Canoe,
    Deep_Bottom_Handlining,
    Other_Techniques);
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Combinations_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Handlining INT,
  IN Castnetting INT,
  IN Spear_Diving INT,
  IN Trolling INT,
  IN Gillnetting INT,
  IN Spear_Walking INT,
  IN Spear_Canoe INT,
  IN Deep_Bottom_Handlining INT,
  IN Other_Techniques INT)
BEGIN
  UPDATE SEM_Finfisher_Technique_Combinations x SET
    x.SEM_Finfisher_Technique_Combination_Detail_ID = Detail_ID,
    x.SEM_Finfisher_Technique_Combination_Handlining = Handlining,
    x.SEM_Finfisher_Technique_Combination_Castnetting = Castnetting,
    x.SEM_Finfisher_Technique_Combination_Spear_Diving = Spear_Diving,
    x.SEM_Finfisher_Technique_Combination_Trolling = Trolling,
    x.SEM_Finfisher_Technique_Combination_Gillnetting = Gillnetting,
    x.SEM_Finfisher_Technique_Combination_Spear_Walking = Spear_Walking,
    x.SEM_Finfisher_Technique_Combination_Spear_Canoe = Spear_Canoe,
    x.SEM_Finfisher_Technique_Combination_Deep_Bottom_Handlining = Deep_Bottom_Handlining,
    x.SEM_Finfisher_Technique_Combination_Other_Techniques = Other_Techniques
  WHERE x.SEM_Finfisher_Technique_Combination_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Combinations_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfisher_Technique_Combinations WHERE SEM_Finfisher_Technique_Combination_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Combinations_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Technique_Combination_ID AS ID,
    x.SEM_Finfisher_Technique_Combination_Detail_ID AS Detail_ID,
    x.SEM_Finfisher_Technique_Combination_Handlining AS Handlining,
    x.SEM_Finfisher_Technique_Combination_Castnetting AS Castnetting,
    x.SEM_Finfisher_Technique_Combination_Spear_Diving AS Spear_Diving,
    x.SEM_Finfisher_Technique_Combination_Trolling AS Trolling,
    x.SEM_Finfisher_Technique_Combination_Gillnetting AS Gillnetting,
    x.SEM_Finfisher_Technique_Combination_Spear_Walking AS Spear_Walking,
    x.SEM_Finfisher_Technique_Combination_Spear_Canoe AS Spear_Canoe,
    x.SEM_Finfisher_Technique_Combination_Deep_Bottom_Handlining AS Deep_Bottom_Handlining,
    x.SEM_Finfisher_Technique_Combination_Other_Techniques AS Other_Techniques
  FROM SEM_Finfisher_Technique_Combinations x
  WHERE ID IS NULL OR x.SEM_Finfisher_Technique_Combination_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Combinations_Select_For_Detail(
  IN Detail_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Technique_Combination_ID AS ID,
    x.SEM_Finfisher_Technique_Combination_Detail_ID AS Detail_ID,
    x.SEM_Finfisher_Technique_Combination_Handlining AS Handlining,
    x.SEM_Finfisher_Technique_Combination_Castnetting AS Castnetting,
    x.SEM_Finfisher_Technique_Combination_Spear_Diving AS Spear_Diving,
    x.SEM_Finfisher_Technique_Combination_Trolling AS Trolling,
    x.SEM_Finfisher_Technique_Combination_Gillnetting AS Gillnetting,
    x.SEM_Finfisher_Technique_Combination_Spear_Walking AS Spear_Walking,
    x.SEM_Finfisher_Technique_Combination_Spear_Canoe AS Spear_Canoe,
    x.SEM_Finfisher_Technique_Combination_Deep_Bottom_Handlining AS Deep_Bottom_Handlining,
    x.SEM_Finfisher_Technique_Combination_Other_Techniques AS Other_Techniques
  FROM SEM_Finfisher_Technique_Combinations x
  WHERE x.SEM_Finfisher_Technique_Combination_Detail_ID = Detail_ID;
END$$

-- SEM_Finfisher_Technique_Combination_Others ------------------------------------------------------------

CREATE PROCEDURE SEM_Finfisher_Technique_Combination_Others_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN SEM_Finfisher_Technique_Combination_Combination_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN SEM_Finfisher_Technique_Combination_Technique_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO SEM_Finfisher_Technique_Combination_Others (
    SEM_Finfisher_Technique_Combination_Other_ID,
    SEM_Finfisher_Technique_Combination_Combination_ID,
    SEM_Finfisher_Technique_Combination_Technique_ID)
  VALUES (
    ID,
    SEM_Finfisher_Technique_Combination_Combination_ID,
    SEM_Finfisher_Technique_Combination_Technique_ID);
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Combination_Others_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN SEM_Finfisher_Technique_Combination_Combination_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN SEM_Finfisher_Technique_Combination_Technique_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  UPDATE SEM_Finfisher_Technique_Combination_Others x SET
    x.SEM_Finfisher_Technique_Combination_Combination_ID = SEM_Finfisher_Technique_Combination_Combination_ID,
    x.SEM_Finfisher_Technique_Combination_Technique_ID = SEM_Finfisher_Technique_Combination_Technique_ID
  WHERE x.SEM_Finfisher_Technique_Combination_Other_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Combination_Others_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfisher_Technique_Combination_Others WHERE SEM_Finfisher_Technique_Combination_Other_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Technique_Combination_Others_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Technique_Combination_Other_ID AS ID,
    x.SEM_Finfisher_Technique_Combination_Combination_ID AS SEM_Finfisher_Technique_Combination_Combination_ID,
    x.SEM_Finfisher_Technique_Combination_Technique_ID AS SEM_Finfisher_Technique_Combination_Technique_ID
  FROM SEM_Finfisher_Technique_Combination_Others x
  WHERE ID IS NULL OR x.SEM_Finfisher_Technique_Combination_Other_ID = ID;
END$$

-- The other techniques of a combination. The program calls this procedure
-- "SEM_Finfisher_Technique_Combination_Others_Select_For_Combination" (65 characters); MariaDB
-- names have at most 64, so it is created under the first 64 characters of that name.
CREATE PROCEDURE SEM_Finfisher_Technique_Combination_Others_Select_For_Combinatio(
  IN Combination_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Technique_Combination_Other_ID AS ID,
    x.SEM_Finfisher_Technique_Combination_Combination_ID AS SEM_Finfisher_Technique_Combination_Combination_ID,
    x.SEM_Finfisher_Technique_Combination_Technique_ID AS SEM_Finfisher_Technique_Combination_Technique_ID
  FROM SEM_Finfisher_Technique_Combination_Others x
  WHERE x.SEM_Finfisher_Technique_Combination_Combination_ID = Combination_ID;
END$$

-- SEM_Finfisher_Preservation_Others --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Finfisher_Preservation_Others_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Method_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO SEM_Finfisher_Preservation_Others (
    SEM_Finfisher_Preservation_Other_ID,
    SEM_Finfisher_Preservation_Other_Fishery_ID,
    SEM_Finfisher_Preservation_Other_Method_ID)
  VALUES (
    ID,
    Fishery_ID,
    Method_ID);
END$$

CREATE PROCEDURE SEM_Finfisher_Preservation_Others_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fishery_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Method_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  UPDATE SEM_Finfisher_Preservation_Others x SET
    x.SEM_Finfisher_Preservation_Other_Fishery_ID = Fishery_ID,
    x.SEM_Finfisher_Preservation_Other_Method_ID = Method_ID
  WHERE x.SEM_Finfisher_Preservation_Other_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Preservation_Others_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Finfisher_Preservation_Others WHERE SEM_Finfisher_Preservation_Other_ID = ID;
END$$

CREATE PROCEDURE SEM_Finfisher_Preservation_Others_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Finfisher_Preservation_Other_ID AS ID,
    x.SEM_Finfisher_Preservation_Other_Fishery_ID AS Fishery_ID,
    x.SEM_Finfisher_Preservation_Other_Method_ID AS Method_ID
  FROM SEM_Finfisher_Preservation_Others x
  WHERE ID IS NULL OR x.SEM_Finfisher_Preservation_Other_ID = ID;
END$$

-- SEM_InvFishers --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_InvFishers_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Date` DATETIME,
  IN `Name` VARCHAR(100),
  IN Gender VARCHAR(2),
  IN Age INT,
  IN Use_Preservation INT,
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_InvFishers (
    SEM_InvFisher_ID,
    SEM_InvFisher_Survey_ID,
    SEM_InvFisher_Region_ID,
    SEM_InvFisher_Household_ID,
    SEM_InvFisher_Surveyor_ID,
    SEM_InvFisher_Date,
    SEM_InvFisher_Name,
    SEM_InvFisher_Gender,
    SEM_InvFisher_Age,
    SEM_InvFisher_Use_Preservation,
    SEM_InvFisher_Comments)
  VALUES (
    ID,
    Survey_ID,
    Region_ID,
    Household_ID,
    Surveyor_ID,
    `Date`,
    `Name`,
    Gender,
    Age,
    Use_Preservation,
    Comments);
END$$

CREATE PROCEDURE SEM_InvFishers_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Household_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Surveyor_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Date` DATETIME,
  IN `Name` VARCHAR(100),
  IN Gender VARCHAR(2),
  IN Age INT,
  IN Use_Preservation INT,
  IN Comments TEXT)
BEGIN
  UPDATE SEM_InvFishers x SET
    x.SEM_InvFisher_Survey_ID = Survey_ID,
    x.SEM_InvFisher_Region_ID = Region_ID,
    x.SEM_InvFisher_Household_ID = Household_ID,
    x.SEM_InvFisher_Surveyor_ID = Surveyor_ID,
    x.SEM_InvFisher_Date = `Date`,
    x.SEM_InvFisher_Name = `Name`,
    x.SEM_InvFisher_Gender = Gender,
    x.SEM_InvFisher_Age = Age,
    x.SEM_InvFisher_Use_Preservation = Use_Preservation,
    x.SEM_InvFisher_Comments = Comments
  WHERE x.SEM_InvFisher_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFishers_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_InvFishers WHERE SEM_InvFisher_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFishers_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_InvFisher_ID AS ID,
    x.SEM_InvFisher_Survey_ID AS Survey_ID,
    x.SEM_InvFisher_Region_ID AS Region_ID,
    x.SEM_InvFisher_Household_ID AS Household_ID,
    x.SEM_InvFisher_Surveyor_ID AS Surveyor_ID,
    x.SEM_InvFisher_Date AS `Date`,
    x.SEM_InvFisher_Name AS `Name`,
    x.SEM_InvFisher_Gender AS Gender,
    x.SEM_InvFisher_Age AS Age,
    x.SEM_InvFisher_Use_Preservation AS Use_Preservation,
    x.SEM_InvFisher_Comments AS Comments
  FROM SEM_InvFishers x
  WHERE ID IS NULL OR x.SEM_InvFisher_ID = ID
  ORDER BY x.SEM_InvFisher_Name;
END$$

-- The invertebrate fishers of a survey for the list, with their household's code and their region's name.
CREATE PROCEDURE SEM_InvFishers_Select_For_Survey(
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    f.SEM_InvFisher_ID AS ID,
    f.SEM_InvFisher_Survey_ID AS Survey_ID,
    f.SEM_InvFisher_Region_ID AS Region_ID,
    f.SEM_InvFisher_Name AS `Name`,
    h.SEM_Household_Code AS Household_Code,
    r.COM_Region_Name AS Region
  FROM SEM_InvFishers f
  LEFT JOIN SEM_Households h ON h.SEM_Household_ID = f.SEM_InvFisher_Household_ID
  LEFT JOIN COM_Regions r ON r.COM_Region_ID = f.SEM_InvFisher_Region_ID
  WHERE f.SEM_InvFisher_Survey_ID = Survey_ID
  ORDER BY f.SEM_InvFisher_Name;
END$$

-- SEM_InvFisher_Activities --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_InvFisher_Activities_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN InvFisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Type` VARCHAR(2),
  IN Code VARCHAR(50),
  IN Gleaning_Soft_Bottom INT,
  IN Gleaning_Mangrove_Mud INT,
  IN Gleaning_Reef_Top INT,
  IN Diving_Beche_de_Mer INT,
  IN Diving_MoP INT,
  IN Diving_Lobster INT,
  IN Diving_Other_Animals INT,
  IN Freq_Trip_Value DOUBLE,
  IN Freq_Trip_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Boat_Use VARCHAR(2),
  IN Time_Spent_Fishing DOUBLE,
  IN Fishing_Day_Period VARCHAR(2),
  IN Fishing_Months DOUBLE,
  IN `Index` INT)
BEGIN
  INSERT INTO SEM_InvFisher_Activities (
    SEM_InvFisher_Activity_ID,
    SEM_InvFisher_Activity_InvFisher_ID,
    SEM_InvFisher_Activity_Type,
    SEM_InvFisher_Activity_Code,
    SEM_InvFisher_Activity_Gleaning_Soft_Bottom,
    SEM_InvFisher_Activity_Gleaning_Mangrove_Mud,
    SEM_InvFisher_Activity_Gleaning_Reef_Top,
    SEM_InvFisher_Activity_Diving_Beche_de_Mer,
    SEM_InvFisher_Activity_Diving_MoP,
    SEM_InvFisher_Activity_Diving_Lobster,
    SEM_InvFisher_Activity_Diving_Other_Animals,
    SEM_InvFisher_Activity_Freq_Trip_Value,
    SEM_InvFisher_Activity_Freq_Trip_Period_ID,
    SEM_InvFisher_Activity_Boat_Use,
    SEM_InvFisher_Activity_Time_Spent_Fishing,
    SEM_InvFisher_Activity_Fishing_Day_Period,
    SEM_InvFisher_Activity_Fishing_Months,
    SEM_InvFisher_Activity_Index)
  VALUES (
    ID,
    InvFisher_ID,
    `Type`,
    Code,
    Gleaning_Soft_Bottom,
    Gleaning_Mangrove_Mud,
    Gleaning_Reef_Top,
    Diving_Beche_de_Mer,
    Diving_MoP,
    Diving_Lobster,
    Diving_Other_Animals,
    Freq_Trip_Value,
    Freq_Trip_Period_ID,
    Boat_Use,
    Time_Spent_Fishing,
    Fishing_Day_Period,
    Fishing_Months,
    `Index`);
END$$

CREATE PROCEDURE SEM_InvFisher_Activities_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN InvFisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Type` VARCHAR(2),
  IN Code VARCHAR(50),
  IN Gleaning_Soft_Bottom INT,
  IN Gleaning_Mangrove_Mud INT,
  IN Gleaning_Reef_Top INT,
  IN Diving_Beche_de_Mer INT,
  IN Diving_MoP INT,
  IN Diving_Lobster INT,
  IN Diving_Other_Animals INT,
  IN Freq_Trip_Value DOUBLE,
  IN Freq_Trip_Period_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Boat_Use VARCHAR(2),
  IN Time_Spent_Fishing DOUBLE,
  IN Fishing_Day_Period VARCHAR(2),
  IN Fishing_Months DOUBLE,
  IN `Index` INT)
BEGIN
  UPDATE SEM_InvFisher_Activities x SET
    x.SEM_InvFisher_Activity_InvFisher_ID = InvFisher_ID,
    x.SEM_InvFisher_Activity_Type = `Type`,
    x.SEM_InvFisher_Activity_Code = Code,
    x.SEM_InvFisher_Activity_Gleaning_Soft_Bottom = Gleaning_Soft_Bottom,
    x.SEM_InvFisher_Activity_Gleaning_Mangrove_Mud = Gleaning_Mangrove_Mud,
    x.SEM_InvFisher_Activity_Gleaning_Reef_Top = Gleaning_Reef_Top,
    x.SEM_InvFisher_Activity_Diving_Beche_de_Mer = Diving_Beche_de_Mer,
    x.SEM_InvFisher_Activity_Diving_MoP = Diving_MoP,
    x.SEM_InvFisher_Activity_Diving_Lobster = Diving_Lobster,
    x.SEM_InvFisher_Activity_Diving_Other_Animals = Diving_Other_Animals,
    x.SEM_InvFisher_Activity_Freq_Trip_Value = Freq_Trip_Value,
    x.SEM_InvFisher_Activity_Freq_Trip_Period_ID = Freq_Trip_Period_ID,
    x.SEM_InvFisher_Activity_Boat_Use = Boat_Use,
    x.SEM_InvFisher_Activity_Time_Spent_Fishing = Time_Spent_Fishing,
    x.SEM_InvFisher_Activity_Fishing_Day_Period = Fishing_Day_Period,
    x.SEM_InvFisher_Activity_Fishing_Months = Fishing_Months,
    x.SEM_InvFisher_Activity_Index = `Index`
  WHERE x.SEM_InvFisher_Activity_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFisher_Activities_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_InvFisher_Activities WHERE SEM_InvFisher_Activity_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFisher_Activities_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_InvFisher_Activity_ID AS ID,
    x.SEM_InvFisher_Activity_InvFisher_ID AS InvFisher_ID,
    x.SEM_InvFisher_Activity_Type AS `Type`,
    x.SEM_InvFisher_Activity_Code AS Code,
    x.SEM_InvFisher_Activity_Gleaning_Soft_Bottom AS Gleaning_Soft_Bottom,
    x.SEM_InvFisher_Activity_Gleaning_Mangrove_Mud AS Gleaning_Mangrove_Mud,
    x.SEM_InvFisher_Activity_Gleaning_Reef_Top AS Gleaning_Reef_Top,
    x.SEM_InvFisher_Activity_Diving_Beche_de_Mer AS Diving_Beche_de_Mer,
    x.SEM_InvFisher_Activity_Diving_MoP AS Diving_MoP,
    x.SEM_InvFisher_Activity_Diving_Lobster AS Diving_Lobster,
    x.SEM_InvFisher_Activity_Diving_Other_Animals AS Diving_Other_Animals,
    x.SEM_InvFisher_Activity_Freq_Trip_Value AS Freq_Trip_Value,
    x.SEM_InvFisher_Activity_Freq_Trip_Period_ID AS Freq_Trip_Period_ID,
    x.SEM_InvFisher_Activity_Boat_Use AS Boat_Use,
    x.SEM_InvFisher_Activity_Time_Spent_Fishing AS Time_Spent_Fishing,
    x.SEM_InvFisher_Activity_Fishing_Day_Period AS Fishing_Day_Period,
    x.SEM_InvFisher_Activity_Fishing_Months AS Fishing_Months,
    x.SEM_InvFisher_Activity_Index AS `Index`
  FROM SEM_InvFisher_Activities x
  WHERE ID IS NULL OR x.SEM_InvFisher_Activity_ID = ID
  ORDER BY x.SEM_InvFisher_Activity_Index;
END$$

CREATE PROCEDURE SEM_InvFisher_Activities_Select_For_Fisher(
  IN Fisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_InvFisher_Activity_ID AS ID,
    x.SEM_InvFisher_Activity_InvFisher_ID AS InvFisher_ID,
    x.SEM_InvFisher_Activity_Type AS `Type`,
    x.SEM_InvFisher_Activity_Code AS Code,
    x.SEM_InvFisher_Activity_Gleaning_Soft_Bottom AS Gleaning_Soft_Bottom,
    x.SEM_InvFisher_Activity_Gleaning_Mangrove_Mud AS Gleaning_Mangrove_Mud,
    x.SEM_InvFisher_Activity_Gleaning_Reef_Top AS Gleaning_Reef_Top,
    x.SEM_InvFisher_Activity_Diving_Beche_de_Mer AS Diving_Beche_de_Mer,
    x.SEM_InvFisher_Activity_Diving_MoP AS Diving_MoP,
    x.SEM_InvFisher_Activity_Diving_Lobster AS Diving_Lobster,
    x.SEM_InvFisher_Activity_Diving_Other_Animals AS Diving_Other_Animals,
    x.SEM_InvFisher_Activity_Freq_Trip_Value AS Freq_Trip_Value,
    x.SEM_InvFisher_Activity_Freq_Trip_Period_ID AS Freq_Trip_Period_ID,
    x.SEM_InvFisher_Activity_Boat_Use AS Boat_Use,
    x.SEM_InvFisher_Activity_Time_Spent_Fishing AS Time_Spent_Fishing,
    x.SEM_InvFisher_Activity_Fishing_Day_Period AS Fishing_Day_Period,
    x.SEM_InvFisher_Activity_Fishing_Months AS Fishing_Months,
    x.SEM_InvFisher_Activity_Index AS `Index`
  FROM SEM_InvFisher_Activities x
  WHERE x.SEM_InvFisher_Activity_InvFisher_ID = Fisher_ID
  ORDER BY x.SEM_InvFisher_Activity_Index;
END$$

-- SEM_InvFisher_Catch --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_InvFisher_Catch_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Activity_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Invertebrate_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Number` DOUBLE,
  IN `Size` DOUBLE,
  IN Weight DOUBLE,
  IN Consumption INT,
  IN Gift INT,
  IN Sale INT,
  IN Sale_Within_Community INT,
  IN Sale_Outside_Community INT,
  IN `Index` INT)
BEGIN
  INSERT INTO SEM_InvFisher_Catch (
    SEM_InvFisher_Catch_ID,
    SEM_InvFisher_Catch_Activity_ID,
    SEM_InvFisher_Catch_Invertebrate_Vernacular_ID,
    SEM_InvFisher_Catch_Number,
    SEM_InvFisher_Catch_Size,
    SEM_InvFisher_Catch_Weight,
    SEM_InvFisher_Catch_Consumption,
    SEM_InvFisher_Catch_Gift,
    SEM_InvFisher_Catch_Sale,
    SEM_InvFisher_Catch_Sale_Within_Community,
    SEM_InvFisher_Catch_Sale_Outside_Community,
    SEM_InvFisher_Catch_Index)
  VALUES (
    ID,
    Activity_ID,
    Invertebrate_Vernacular_ID,
    `Number`,
    `Size`,
    Weight,
    Consumption,
    Gift,
    Sale,
    Sale_Within_Community,
    Sale_Outside_Community,
    `Index`);
END$$

CREATE PROCEDURE SEM_InvFisher_Catch_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Activity_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Invertebrate_Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Number` DOUBLE,
  IN `Size` DOUBLE,
  IN Weight DOUBLE,
  IN Consumption INT,
  IN Gift INT,
  IN Sale INT,
  IN Sale_Within_Community INT,
  IN Sale_Outside_Community INT,
  IN `Index` INT)
BEGIN
  UPDATE SEM_InvFisher_Catch x SET
    x.SEM_InvFisher_Catch_Activity_ID = Activity_ID,
    x.SEM_InvFisher_Catch_Invertebrate_Vernacular_ID = Invertebrate_Vernacular_ID,
    x.SEM_InvFisher_Catch_Number = `Number`,
    x.SEM_InvFisher_Catch_Size = `Size`,
    x.SEM_InvFisher_Catch_Weight = Weight,
    x.SEM_InvFisher_Catch_Consumption = Consumption,
    x.SEM_InvFisher_Catch_Gift = Gift,
    x.SEM_InvFisher_Catch_Sale = Sale,
    x.SEM_InvFisher_Catch_Sale_Within_Community = Sale_Within_Community,
    x.SEM_InvFisher_Catch_Sale_Outside_Community = Sale_Outside_Community,
    x.SEM_InvFisher_Catch_Index = `Index`
  WHERE x.SEM_InvFisher_Catch_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFisher_Catch_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_InvFisher_Catch WHERE SEM_InvFisher_Catch_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFisher_Catch_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_InvFisher_Catch_ID AS ID,
    x.SEM_InvFisher_Catch_Activity_ID AS Activity_ID,
    x.SEM_InvFisher_Catch_Invertebrate_Vernacular_ID AS Invertebrate_Vernacular_ID,
    x.SEM_InvFisher_Catch_Number AS `Number`,
    x.SEM_InvFisher_Catch_Size AS `Size`,
    x.SEM_InvFisher_Catch_Weight AS Weight,
    x.SEM_InvFisher_Catch_Consumption AS Consumption,
    x.SEM_InvFisher_Catch_Gift AS Gift,
    x.SEM_InvFisher_Catch_Sale AS Sale,
    x.SEM_InvFisher_Catch_Sale_Within_Community AS Sale_Within_Community,
    x.SEM_InvFisher_Catch_Sale_Outside_Community AS Sale_Outside_Community,
    x.SEM_InvFisher_Catch_Index AS `Index`
  FROM SEM_InvFisher_Catch x
  WHERE ID IS NULL OR x.SEM_InvFisher_Catch_ID = ID
  ORDER BY x.SEM_InvFisher_Catch_Index;
END$$

-- The catch of a fisher's activities of one type ('G' gleaning, 'D' diving).
CREATE PROCEDURE SEM_InvFisher_Catch_Select_For_Fisher_And_Activity_Type(
  IN Fisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Activity_Type VARCHAR(2))
BEGIN
  SELECT
    x.SEM_InvFisher_Catch_ID AS ID,
    x.SEM_InvFisher_Catch_Activity_ID AS Activity_ID,
    x.SEM_InvFisher_Catch_Invertebrate_Vernacular_ID AS Invertebrate_Vernacular_ID,
    x.SEM_InvFisher_Catch_Number AS `Number`,
    x.SEM_InvFisher_Catch_Size AS `Size`,
    x.SEM_InvFisher_Catch_Weight AS Weight,
    x.SEM_InvFisher_Catch_Consumption AS Consumption,
    x.SEM_InvFisher_Catch_Gift AS Gift,
    x.SEM_InvFisher_Catch_Sale AS Sale,
    x.SEM_InvFisher_Catch_Sale_Within_Community AS Sale_Within_Community,
    x.SEM_InvFisher_Catch_Sale_Outside_Community AS Sale_Outside_Community,
    x.SEM_InvFisher_Catch_Index AS `Index`
  FROM SEM_InvFisher_Catch x
  JOIN SEM_InvFisher_Activities a ON a.SEM_InvFisher_Activity_ID = x.SEM_InvFisher_Catch_Activity_ID
  WHERE a.SEM_InvFisher_Activity_InvFisher_ID = Fisher_ID
    AND a.SEM_InvFisher_Activity_Type = Activity_Type
  ORDER BY a.SEM_InvFisher_Activity_Index, x.SEM_InvFisher_Catch_Index;
END$$

-- SEM_InvFisher_Preservation_Methods --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_InvFisher_Preservation_Methods_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN InvFisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fresh_Meat INT,
  IN Dried INT,
  IN Shell INT,
  IN Smoked INT,
  IN Other INT,
  IN Other_Method_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO SEM_InvFisher_Preservation_Methods (
    SEM_InvFisher_Preservation_Method_ID,
    SEM_InvFisher_Preservation_Method_InvFisher_ID,
    SEM_InvFisher_Preservation_Method_Vernacular_ID,
    SEM_InvFisher_Preservation_Method_Fresh_Meat,
    SEM_InvFisher_Preservation_Method_Dried,
    SEM_InvFisher_Preservation_Method_Shell,
    SEM_InvFisher_Preservation_Method_Smoked,
    SEM_InvFisher_Preservation_Method_Other,
    SEM_InvFisher_Preservation_Method_Other_Method_ID)
  VALUES (
    ID,
    InvFisher_ID,
    Vernacular_ID,
    Fresh_Meat,
    Dried,
    Shell,
    Smoked,
    Other,
    Other_Method_ID);
END$$

CREATE PROCEDURE SEM_InvFisher_Preservation_Methods_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN InvFisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Vernacular_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Fresh_Meat INT,
  IN Dried INT,
  IN Shell INT,
  IN Smoked INT,
  IN Other INT,
  IN Other_Method_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  UPDATE SEM_InvFisher_Preservation_Methods x SET
    x.SEM_InvFisher_Preservation_Method_InvFisher_ID = InvFisher_ID,
    x.SEM_InvFisher_Preservation_Method_Vernacular_ID = Vernacular_ID,
    x.SEM_InvFisher_Preservation_Method_Fresh_Meat = Fresh_Meat,
    x.SEM_InvFisher_Preservation_Method_Dried = Dried,
    x.SEM_InvFisher_Preservation_Method_Shell = Shell,
    x.SEM_InvFisher_Preservation_Method_Smoked = Smoked,
    x.SEM_InvFisher_Preservation_Method_Other = Other,
    x.SEM_InvFisher_Preservation_Method_Other_Method_ID = Other_Method_ID
  WHERE x.SEM_InvFisher_Preservation_Method_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFisher_Preservation_Methods_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_InvFisher_Preservation_Methods WHERE SEM_InvFisher_Preservation_Method_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFisher_Preservation_Methods_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_InvFisher_Preservation_Method_ID AS ID,
    x.SEM_InvFisher_Preservation_Method_InvFisher_ID AS InvFisher_ID,
    x.SEM_InvFisher_Preservation_Method_Vernacular_ID AS Vernacular_ID,
    x.SEM_InvFisher_Preservation_Method_Fresh_Meat AS Fresh_Meat,
    x.SEM_InvFisher_Preservation_Method_Dried AS Dried,
    x.SEM_InvFisher_Preservation_Method_Shell AS Shell,
    x.SEM_InvFisher_Preservation_Method_Smoked AS Smoked,
    x.SEM_InvFisher_Preservation_Method_Other AS Other,
    x.SEM_InvFisher_Preservation_Method_Other_Method_ID AS Other_Method_ID
  FROM SEM_InvFisher_Preservation_Methods x
  WHERE ID IS NULL OR x.SEM_InvFisher_Preservation_Method_ID = ID;
END$$

CREATE PROCEDURE SEM_InvFisher_Preservation_Methods_Select_For_Fisher(
  IN Fisher_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_InvFisher_Preservation_Method_ID AS ID,
    x.SEM_InvFisher_Preservation_Method_InvFisher_ID AS InvFisher_ID,
    x.SEM_InvFisher_Preservation_Method_Vernacular_ID AS Vernacular_ID,
    x.SEM_InvFisher_Preservation_Method_Fresh_Meat AS Fresh_Meat,
    x.SEM_InvFisher_Preservation_Method_Dried AS Dried,
    x.SEM_InvFisher_Preservation_Method_Shell AS Shell,
    x.SEM_InvFisher_Preservation_Method_Smoked AS Smoked,
    x.SEM_InvFisher_Preservation_Method_Other AS Other,
    x.SEM_InvFisher_Preservation_Method_Other_Method_ID AS Other_Method_ID
  FROM SEM_InvFisher_Preservation_Methods x
  WHERE x.SEM_InvFisher_Preservation_Method_InvFisher_ID = Fisher_ID;
END$$

-- SEM_Data_Clusters --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Data_Clusters_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Total_Number_Households DOUBLE,
  IN Total_Population DOUBLE,
  IN Population_Number_Source VARCHAR(255),
  IN Comments TEXT)
BEGIN
  INSERT INTO SEM_Data_Clusters (
    SEM_Data_Cluster_ID,
    SEM_Data_Cluster_Name,
    SEM_Data_Cluster_Total_Number_Households,
    SEM_Data_Cluster_Total_Population,
    SEM_Data_Cluster_Population_Number_Source,
    SEM_Data_Cluster_Comments)
  VALUES (
    ID,
    `Name`,
    Total_Number_Households,
    Total_Population,
    Population_Number_Source,
    Comments);
END$$

CREATE PROCEDURE SEM_Data_Clusters_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN `Name` VARCHAR(100),
  IN Total_Number_Households DOUBLE,
  IN Total_Population DOUBLE,
  IN Population_Number_Source VARCHAR(255),
  IN Comments TEXT)
BEGIN
  UPDATE SEM_Data_Clusters x SET
    x.SEM_Data_Cluster_Name = `Name`,
    x.SEM_Data_Cluster_Total_Number_Households = Total_Number_Households,
    x.SEM_Data_Cluster_Total_Population = Total_Population,
    x.SEM_Data_Cluster_Population_Number_Source = Population_Number_Source,
    x.SEM_Data_Cluster_Comments = Comments
  WHERE x.SEM_Data_Cluster_ID = ID;
END$$

CREATE PROCEDURE SEM_Data_Clusters_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Data_Clusters WHERE SEM_Data_Cluster_ID = ID;
END$$

-- One row by ID; all rows when ID is NULL.
CREATE PROCEDURE SEM_Data_Clusters_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Data_Cluster_ID AS ID,
    x.SEM_Data_Cluster_Name AS `Name`,
    x.SEM_Data_Cluster_Total_Number_Households AS Total_Number_Households,
    x.SEM_Data_Cluster_Total_Population AS Total_Population,
    x.SEM_Data_Cluster_Population_Number_Source AS Population_Number_Source,
    x.SEM_Data_Cluster_Comments AS Comments
  FROM SEM_Data_Clusters x
  WHERE ID IS NULL OR x.SEM_Data_Cluster_ID = ID
  ORDER BY x.SEM_Data_Cluster_Name;
END$$

-- SEM_Data_Cluster_Regions --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Data_Cluster_Regions_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO SEM_Data_Cluster_Regions (
    SEM_Data_Cluster_Region_ID,
    SEM_Data_Cluster_Region_Cluster_ID,
    SEM_Data_Cluster_Region_Region_ID)
  VALUES (
    ID,
    Cluster_ID,
    Region_ID);
END$$

CREATE PROCEDURE SEM_Data_Cluster_Regions_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Region_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  UPDATE SEM_Data_Cluster_Regions x SET
    x.SEM_Data_Cluster_Region_Cluster_ID = Cluster_ID,
    x.SEM_Data_Cluster_Region_Region_ID = Region_ID
  WHERE x.SEM_Data_Cluster_Region_ID = ID;
END$$

CREATE PROCEDURE SEM_Data_Cluster_Regions_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Data_Cluster_Regions WHERE SEM_Data_Cluster_Region_ID = ID;
END$$

CREATE PROCEDURE SEM_Data_Cluster_Regions_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Data_Cluster_Region_ID AS ID,
    x.SEM_Data_Cluster_Region_Cluster_ID AS Cluster_ID,
    x.SEM_Data_Cluster_Region_Region_ID AS Region_ID,
    o.COM_Region_Name AS Region_Name
  FROM SEM_Data_Cluster_Regions x
  LEFT JOIN COM_Regions o ON o.COM_Region_ID = x.SEM_Data_Cluster_Region_Region_ID
  WHERE x.SEM_Data_Cluster_Region_ID = ID;
END$$

-- The links of a cluster with the name of the region (shown, never written).
CREATE PROCEDURE SEM_Data_Cluster_Regions_Select_For_Cluster(
  IN Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Data_Cluster_Region_ID AS ID,
    x.SEM_Data_Cluster_Region_Cluster_ID AS Cluster_ID,
    x.SEM_Data_Cluster_Region_Region_ID AS Region_ID,
    o.COM_Region_Name AS Region_Name
  FROM SEM_Data_Cluster_Regions x
  LEFT JOIN COM_Regions o ON o.COM_Region_ID = x.SEM_Data_Cluster_Region_Region_ID
  WHERE x.SEM_Data_Cluster_Region_Cluster_ID = Cluster_ID
  ORDER BY o.COM_Region_Name;
END$$

-- SEM_Data_Cluster_Surveys --------------------------------------------------------------------------------

CREATE PROCEDURE SEM_Data_Cluster_Surveys_Insert(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  INSERT INTO SEM_Data_Cluster_Surveys (
    SEM_Data_Cluster_Survey_ID,
    SEM_Data_Cluster_Survey_Cluster_ID,
    SEM_Data_Cluster_Survey_Survey_ID)
  VALUES (
    ID,
    Cluster_ID,
    Survey_ID);
END$$

CREATE PROCEDURE SEM_Data_Cluster_Surveys_Update(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci,
  IN Survey_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  UPDATE SEM_Data_Cluster_Surveys x SET
    x.SEM_Data_Cluster_Survey_Cluster_ID = Cluster_ID,
    x.SEM_Data_Cluster_Survey_Survey_ID = Survey_ID
  WHERE x.SEM_Data_Cluster_Survey_ID = ID;
END$$

CREATE PROCEDURE SEM_Data_Cluster_Surveys_Delete(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  DELETE FROM SEM_Data_Cluster_Surveys WHERE SEM_Data_Cluster_Survey_ID = ID;
END$$

CREATE PROCEDURE SEM_Data_Cluster_Surveys_Select(
  IN ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Data_Cluster_Survey_ID AS ID,
    x.SEM_Data_Cluster_Survey_Cluster_ID AS Cluster_ID,
    x.SEM_Data_Cluster_Survey_Survey_ID AS Survey_ID,
    o.SEM_Survey_Name AS Survey_Name
  FROM SEM_Data_Cluster_Surveys x
  LEFT JOIN SEM_Surveys o ON o.SEM_Survey_ID = x.SEM_Data_Cluster_Survey_Survey_ID
  WHERE x.SEM_Data_Cluster_Survey_ID = ID;
END$$

-- The links of a cluster with the name of the survey (shown, never written).
CREATE PROCEDURE SEM_Data_Cluster_Surveys_Select_For_Cluster(
  IN Cluster_ID CHAR(36) CHARACTER SET ascii COLLATE ascii_general_ci)
BEGIN
  SELECT
    x.SEM_Data_Cluster_Survey_ID AS ID,
    x.SEM_Data_Cluster_Survey_Cluster_ID AS Cluster_ID,
    x.SEM_Data_Cluster_Survey_Survey_ID AS Survey_ID,
    o.SEM_Survey_Name AS Survey_Name
  FROM SEM_Data_Cluster_Surveys x
  LEFT JOIN SEM_Surveys o ON o.SEM_Survey_ID = x.SEM_Data_Cluster_Survey_Survey_ID
  WHERE x.SEM_Data_Cluster_Survey_Cluster_ID = Cluster_ID
  ORDER BY o.SEM_Survey_Name;
END$$

-- The pre-calculation ("Updates all data clusters by syncing their populations with those of their
-- survey regions"). Run by the program before the queries and from Tools > Do Precalculations.
--
-- A cluster's households are the households of the cluster's surveys that live in one of the
-- cluster's regions or in a region below one of them (through COM_Region_Relations). For each
-- cluster whose demography comes from the survey data:
--   Total_Number_Households = the number of those households,
--   Total_Population        = the sum of their Number_People,
--   Population_Number_Source = 'Survey data (pre-calculation)'.
-- A total of 0 (no households) is stored as NULL, "not known", as the program stores it.
-- A cluster's demography comes from the survey data when its Population_Number_Source is that text,
-- or when it has no source and neither total was entered. Totals the user entered (with a source,
-- or without a source but with a total) are the user's figures (a census, say) and are kept.
CREATE PROCEDURE UpdateDataClusters()
BEGIN
  -- The region relations must be current: the program rebuilds them only after this procedure.
  CALL UpdateRegionRelations();

  UPDATE SEM_Data_Clusters c
  LEFT JOIN (
    SELECT cs.Cluster_ID,
           COUNT(*) AS Households,
           SUM(h.SEM_Household_Number_People) AS People
    FROM (SELECT DISTINCT SEM_Data_Cluster_Survey_Cluster_ID AS Cluster_ID,
                          SEM_Data_Cluster_Survey_Survey_ID AS Survey_ID
          FROM SEM_Data_Cluster_Surveys) cs
    JOIN SEM_Households h ON h.SEM_Household_Survey_ID = cs.Survey_ID
    WHERE EXISTS (SELECT 1
                  FROM SEM_Data_Cluster_Regions cr
                  JOIN COM_Region_Relations rr ON rr.COM_Region_Relation_Parent_Region_ID = cr.SEM_Data_Cluster_Region_Region_ID
                  WHERE cr.SEM_Data_Cluster_Region_Cluster_ID = cs.Cluster_ID
                    AND rr.COM_Region_Relation_Sub_Region_ID = h.SEM_Household_Region_ID)
    GROUP BY cs.Cluster_ID
  ) t ON t.Cluster_ID = c.SEM_Data_Cluster_ID
  SET c.SEM_Data_Cluster_Total_Number_Households = NULLIF(t.Households, 0),
      c.SEM_Data_Cluster_Total_Population = NULLIF(t.People, 0),
      c.SEM_Data_Cluster_Population_Number_Source = 'Survey data (pre-calculation)'
  WHERE c.SEM_Data_Cluster_Population_Number_Source = 'Survey data (pre-calculation)'
     OR (COALESCE(TRIM(c.SEM_Data_Cluster_Population_Number_Source), '') = ''
         AND c.SEM_Data_Cluster_Total_Number_Households IS NULL
         AND c.SEM_Data_Cluster_Total_Population IS NULL);
END$$

-- The older name of the pre-calculation (SemDataClusterDal.cs, not built).
CREATE PROCEDURE USP_SEM_Data_Clusters_UPDATE()
BEGIN
  CALL UpdateDataClusters();
END$$

DELIMITER ;
