/*
 * Runs region commands against a named data source. Each action looks up the SemDataSource and
 * does nothing when it is not Available. It then either opens EditComRegionForm as a dialog or
 * deletes a region. Any exception goes to ErrorHandler.ReportException with a Strings message
 * chosen for that action.
 */
using System;
using JALRATO.MelleTra.SEMCoS.Business;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Presentation;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.ToolBox.NavigationFramework;

namespace JALRATO.MelleTra.SEMCoS.Plugin
{
	internal class ComRegionController
	{
		/// <summary>
		/// The new region takes the context's Region_ID as its parent before the dialog opens, and
		/// the form is built with true, unlike in AddTopRegion.
		/// </summary>
		public void AddSubRegion(string datasource, [PluginContextKey("Region_ID")] Guid parentRegionID)
		{
			try
			{
				SemDataSource semDataSource = SemDataSourceManager.GetDataSource(datasource);

				if (semDataSource.Available)
				{
					ComRegion region = new ComRegion();
					region.ParentRegionID = parentRegionID;
					EditComRegionForm form = new EditComRegionForm(region, semDataSource, true);
					// ShowDialog blocks until the modal form, owned by the dock panel, closes; the
					// using block then disposes it.
					using (form) form.ShowDialog(PanelManager.GetInstance().DockPanel);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ComRegionController_Error_Creating_Region);
			}
		}

		public void DeleteRegion(string datasource, [PluginContextKey("Region_ID")] Guid regionID)
		{
			try
			{
				SemDataSource semDataSource = SemDataSourceManager.GetDataSource(datasource);

				if (semDataSource.Available)
				{
					// DeleteRow on the business layer runs only after the database delete returns
					// true, so a failed delete skips it.
					if (ComRegionDal.Delete(semDataSource.SourceName, regionID))
					{
						ComRegionBll bll = new ComRegionBll(semDataSource);
						bll.DeleteRow(regionID);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ComRegionController_Error_Deleting_Region);
			}
		}

		public void EditRegionProperties(string datasource, [PluginContextKey("Region_ID")] Guid regionID)
		{
			try
			{
				SemDataSource semDataSource = SemDataSourceManager.GetDataSource(datasource);

				if (semDataSource.Available)
				{
					ComRegionBll bll = new ComRegionBll(semDataSource);
					// Loads the existing region by ID through ComRegionBll and edits it in the
					// same dialog used for new regions.
					ComRegion region = bll.Retrieve(regionID);

					EditComRegionForm form = new EditComRegionForm(region, semDataSource, true);
					using (form) form.ShowDialog(PanelManager.GetInstance().DockPanel);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ComRegionController_Error_Editing_Region);
			}
		}

		public void AddTopRegion (string datasource)
		{
			try
			{
				SemDataSource semDataSource = SemDataSourceManager.GetDataSource(datasource);

				if (semDataSource.Available)
				{
					// No ParentRegionID is set and the form is built with false; these are the
					// only two differences from AddSubRegion.
					ComRegion region = new ComRegion();
					EditComRegionForm form = new EditComRegionForm(region, semDataSource, false);
					using (form) form.ShowDialog(PanelManager.GetInstance().DockPanel);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ReportException(ex, Strings.ComRegionController_Error_Creating_Region);
			}
		}
	}
}
