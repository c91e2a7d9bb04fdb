/*
 * Builds the default navigation tree in code, from three database queries and the context menus
 * attached to each level. Keys that one level's query stores in its nodes, such as Region_ID,
 * supply the @Region_ID parameter of the queries below it. Each menu entry names a controller
 * method and module to run, and which node to refresh afterwards. The finished tree is exposed
 * through the TreeDefinition property, which XML serialization can also read and write.
 */
using System.Xml.Serialization;

namespace JALRATO.MelleTra.ToolBox.NavigationFramework
{
	/// <summary>
	/// Summary description for NavigationDefinitionFile.
	/// </summary>
	public class NavigationDefinitionFile
	{
		/// <summary>
		/// Starts empty; CreateDefaultTree adds to it rather than replacing it.
		/// </summary>
		private TreeDefinition treeDefinition = new TreeDefinition();

		public NavigationDefinitionFile()
		{
		
		}
		public void CreateDefaultTree()
		{
	
			// must define 'Regions' as a folder as that where it all begins
			TreeFolderItem folderItem = new TreeFolderItem();
			// TreeFolderItem.GetNodes uses Name as the label of its single node.
			folderItem.Name = Strings.Navigation_Regions;
			this.treeDefinition.Add(folderItem);
			TreeDataQuery top = new TreeDataQuery();
			// Columns are aliased to ID and Name because TreeDataQuery.ExecuteQuery reads only
			// those two column names. This top query takes no parameter, so it needs no key from
			// the folder's context.
			top.CommandText = "select COM_Region_ID as ID, COM_Region_Name as Name from COM_Regions " +
				" where COM_Region_Parent_Region_ID is null order by COM_Region_Name";
			top.CommandType = System.Data.CommandType.Text;
			// Each row's ID is stored in the node's context under Region_ID, which is the key the
			// child queries read for their @Region_ID parameter.
			top.KeyNames = new string[] {"Region_ID"};
			TreeDataQuery recurse = new TreeDataQuery();
			recurse.CommandText = "select COM_Region_ID as ID, COM_Region_Name as Name from COM_Regions " +
				" where COM_Region_Parent_Region_ID=@Region_ID order by COM_Region_Name";
			recurse.CommandType = System.Data.CommandType.Text;
			// The value comes from the Region_ID key of the context the query runs in. If that
			// value is null, ExecuteQuery adds no parameter at all.
			recurse.QueryParameters = new TreeDataQuery.QueryParameter[] {new TreeDataQuery.QueryParameter("Region_ID")};
			recurse.KeyNames = new string[] {"Region_ID"};

			TreeDataQuery query = new TreeDataQuery();
			query.CommandText = "select SEM_Survey_ID as ID, SEM_Survey_Name as Name from SEM_Surveys " +
				" where SEM_Survey_Region_ID =@Region_ID " +
				" order by SEM_Survey_Name";
			query.CommandType = System.Data.CommandType.Text;
			query.QueryParameters = new TreeDataQuery.QueryParameter[] {new TreeDataQuery.QueryParameter("Region_ID")};
			// Survey nodes keep their ID under Survey_ID, so commands run from a survey node find
			// the survey's key in its context.
			query.KeyNames = new string[] {"Survey_ID"};
	
			
	
			// the add menu
			ContextMenuItem menuAdd = new ContextMenuItem();
			menuAdd.Text = Strings.Navigation_Add_Sub_Region;
			// Stored as plain text, so the compiler does not check it against any class; a
			// misspelt name only shows up when the command runs.
			menuAdd.Method = "JALRATO.MelleTra.SEMCoS.Plugin.ComRegionController.AddSubRegion";
			menuAdd.Module = "SEMCoS";
			// Adding a sub-region asks for the clicked node itself to be refreshed. The delete and
			// edit entries below ask for the parent node instead.
			menuAdd.Refresh = RefreshType.RefreshNode;
			
			// the add top menu
			ContextMenuItem menuAddTop = new ContextMenuItem();
			menuAddTop.Text = Strings.Navigation_Add_Region;
			menuAddTop.Method = "JALRATO.MelleTra.SEMCoS.Plugin.ComRegionController.AddTopRegion";
			menuAddTop.Module = "SEMCoS";
			menuAddTop.Refresh = RefreshType.RefreshNode;
	
			// the delete menu
			ContextMenuItem menuDelete = new ContextMenuItem();
			menuDelete.Text = Strings.Navigation_Delete_Region;
			menuDelete.Method = "JALRATO.MelleTra.SEMCoS.Plugin.ComRegionController.DeleteRegion";
			menuDelete.Module = "SEMCoS";
			menuDelete.Refresh = RefreshType.RefreshParentNode;

			// the edit region menu
			ContextMenuItem menuEditRegion = new ContextMenuItem();
			menuEditRegion.Text = Strings.Navigation_Edit_Region;
			menuEditRegion.Method = "JALRATO.MelleTra.SEMCoS.Plugin.ComRegionController.EditRegionProperties";
			menuEditRegion.Module = "SEMCoS";
			menuEditRegion.Refresh = RefreshType.RefreshParentNode;
			
			// new Survey menu
			ContextMenuItem menuNewSurvey = new ContextMenuItem();
			menuNewSurvey.Text = Strings.Navigation_New_Survey;
			menuNewSurvey.Method = "JALRATO.MelleTra.SEMCoS.Plugin.SemSurveyController.NewSurvey";
			menuNewSurvey.Module = "SEMCoS";
			menuNewSurvey.Refresh = RefreshType.RefreshParentNode;
			
			// Edit Survey menu
			ContextMenuItem menuEditSurvey = new ContextMenuItem();
			menuEditSurvey.Text = Strings.Navigation_Edit_Survey;
			menuEditSurvey.Method = "JALRATO.MelleTra.SEMCoS.Plugin.SemSurveyController.EditSurveyProperties";
			menuEditSurvey.Module = "SEMCoS";
			menuEditSurvey.Refresh = RefreshType.RefreshParentNode;

			// Delete Survey menu
			ContextMenuItem menuDeleteSurvey = new ContextMenuItem();
			menuDeleteSurvey.Text = Strings.Navigation_Delete_Survey;
			menuDeleteSurvey.Method = "JALRATO.MelleTra.SEMCoS.Plugin.SemSurveyController.DeleteSurvey";
			menuDeleteSurvey.Module = "SEMCoS";
			menuDeleteSurvey.Refresh = RefreshType.RefreshParentNode;

			// Edit Households
			ContextMenuItem menuEditHouseholds= new ContextMenuItem();
			menuEditHouseholds.Text = Strings.Navigation_Edit_Households;
			menuEditHouseholds.Method = "JALRATO.MelleTra.SEMCoS.Plugin.SemHouseholdController.EditSurveyHouseholds";
			menuEditHouseholds.Module = "SEMCoS";
			menuEditHouseholds.Refresh = RefreshType.RefreshParentNode;

			// Edit Finfishers
			ContextMenuItem menuEditFinfishers = new ContextMenuItem();
			menuEditFinfishers.Text = Strings.Navigation_Edit_Finfishers;
			menuEditFinfishers.Method = "JALRATO.MelleTra.SEMCoS.Plugin.SemFinfisherController.EditSurveyFinfishers";
			menuEditFinfishers.Module = "SEMCoS";
			menuEditFinfishers.Refresh = RefreshType.RefreshParentNode;

			// Edit Invert Fishers
			ContextMenuItem menuEditInvfishers= new ContextMenuItem();
			menuEditInvfishers.Text = Strings.Navigation_Edit_Invert_Fishers;
			menuEditInvfishers.Method = "JALRATO.MelleTra.SEMCoS.Plugin.SemInvfisherController.EditSurveyInvfishers";
			menuEditInvfishers.Module = "SEMCoS";
			menuEditInvfishers.Refresh = RefreshType.RefreshParentNode;

			// separator
			ContextMenuItem menuSeperator = new ContextMenuItem();
			// One item with the text "-" serves as the separator. The same instance is added to
			// several menus, and more than once within a menu.
			menuSeperator.Text = "-";

		

			// the topmost query
			TreeDataItem topRegionItem = new TreeDataItem();
			topRegionItem.Query = top;	
			topRegionItem.ContextualMenu = new ContextualMenu();
			topRegionItem.ContextualMenu.Add(menuAdd);
			topRegionItem.ContextualMenu.Add(menuEditRegion);
			topRegionItem.ContextualMenu.Add(menuSeperator);
			topRegionItem.ContextualMenu.Add(menuDelete);
			topRegionItem.ContextualMenu.Add(menuSeperator);
			topRegionItem.ContextualMenu.Add(menuNewSurvey);
			TreeDataItem subRegionItem = new TreeDataItem();
			subRegionItem.Query = recurse;
			// Recurse makes AddChildNodes run this same query again under each sub-region node, so
			// regions nest as deep as the data goes.
			subRegionItem.Recurse = true;
			subRegionItem.ContextualMenu = new ContextualMenu();
			subRegionItem.ContextualMenu.Add(menuAdd);
			subRegionItem.ContextualMenu.Add(menuEditRegion);
			subRegionItem.ContextualMenu.Add(menuSeperator);
			subRegionItem.ContextualMenu.Add(menuDelete);
			subRegionItem.ContextualMenu.Add(menuSeperator);
			subRegionItem.ContextualMenu.Add(menuNewSurvey);
			TreeDataItem surveyItem = new TreeDataItem();
			surveyItem.Query = query;	
			surveyItem.ContextualMenu = new ContextualMenu();
			// Sheets replaces both the collapsed and the expanded default icon for survey nodes,
			// because TreeItem returns a non-Default icon for both states.
			surveyItem.Icon = TreeItem.ImageList.Sheets;
			surveyItem.ContextualMenu.Add(menuEditHouseholds);
			surveyItem.ContextualMenu.Add(menuEditFinfishers);
			surveyItem.ContextualMenu.Add(menuEditInvfishers);
			surveyItem.ContextualMenu.Add(menuSeperator);
			surveyItem.ContextualMenu.Add(menuEditSurvey);
			surveyItem.ContextualMenu.Add(menuSeperator);
			surveyItem.ContextualMenu.Add(menuDeleteSurvey);

	
			// hook them up
			folderItem.ChildItems	= new TreeDefinition();
			// Tree shape: Regions folder, then top regions, then recursive sub-regions, then
			// surveys. Top regions and sub-regions both list their own surveys.
			folderItem.ChildItems.Add(topRegionItem);
			topRegionItem.ChildItems = new TreeDefinition();
			topRegionItem.ChildItems.Add(subRegionItem);		
			// The same surveyItem instance is a child of both region levels.
			// TreeItem.AddChildNodes resets its Context before each use, so each parent region's
			// key applies.
			topRegionItem.ChildItems.Add(surveyItem);
			subRegionItem.ChildItems = new TreeDefinition();
			subRegionItem.ChildItems.Add(surveyItem);		
			folderItem.ContextualMenu = new ContextualMenu();
			// The folder menu offers only adding a top region; TreeItem.OnRightMouseDown adds
			// Refresh after it.
			folderItem.ContextualMenu.Add(menuAddTop);
		}



		public TreeDefinition TreeDefinition
		{
			get { return (treeDefinition); }
			set { treeDefinition = (value); }
		}
	}
}
