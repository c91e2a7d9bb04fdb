namespace JALRATO.MelleTra.SEMCoS.Entities
{
	/// <summary>
	/// Collection of other techniques for one detail, filled by
	/// SemFinfisherTechniqueOtherDal.RetrieveDetailOtherTechniques.
	/// </summary>
	public class SemFinfisherTechniqueOthers : DataObjectCollection<SemFinfisherTechniqueOther> 
	{
		public SemFinfisherTechniqueOthers() {}
	} // End Class
} // End namespace
