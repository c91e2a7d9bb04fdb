/*
 * Loads countries into a caller-supplied binding list through the data-access layer, identified by
 * the held data source's name.
 */
using System.ComponentModel;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
	/// <summary>
	/// Summary description for ComCountryBll.
	/// </summary>
	public class ComCountryBll
	{
		private SemDataSource semDataSource;

		public ComCountryBll(SemDataSource semDataSource)
		{
			this.semDataSource=semDataSource;
		}
		public bool RetrieveAll(BindingList<ComCountry> countryList)
		{
			bool result=false;
			// The data layer's flag is returned as is.
			result=JALRATO.MelleTra.SEMCoS.Data.ComCountryDal.RetrieveAll(semDataSource.SourceName,countryList);
			return result;
		
			
		}
	}
}
