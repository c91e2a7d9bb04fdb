<?xml version="1.0" encoding="utf-8"?>
<!-- The SEMCoS export profile (File > DB Maintenance > Export Data), the one the wizard offers
     first: the surveys ticked on the "Surveys" tab page. The schema's foreign keys bring the rest
     along: below a survey its sub-regions, households (with their members and meals), finfishers
     and invertebrate fishers (with their fisheries, activities and catches) and its data cluster
     links; above them the rows they refer to: their regions up to the top of the region tree, the
     region types, the surveyors and their persons, places, vernacular names, periods, ... -->
<ImportProfile xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
  <Seeds>
    <ImportSeed>
      <TableName>SEM_Surveys</TableName>
      <WhereClauseWithParams>SEM_Survey_ID #[Surveys]</WhereClauseWithParams>
    </ImportSeed>
  </Seeds>
  <Parameters>
    <ImportParameter xsi:type="ImportParamQueryList">
      <Name>Surveys</Name>
      <ID>#Surveys</ID>
      <ParamValuesQuery>SELECT s.SEM_Survey_ID, CONCAT(IFNULL(s.SEM_Survey_Name, ''), ' (', IFNULL(r.COM_Region_Name, ''), ')') FROM SEM_Surveys s LEFT JOIN COM_Regions r ON r.COM_Region_ID = s.SEM_Survey_Region_ID ORDER BY s.SEM_Survey_Name</ParamValuesQuery>
    </ImportParameter>
  </Parameters>
</ImportProfile>
