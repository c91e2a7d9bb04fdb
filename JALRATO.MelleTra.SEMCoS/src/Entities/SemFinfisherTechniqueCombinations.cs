/*
 * Names a collection of SemFinfisherTechniqueCombination objects built on DataObjectCollection,
 * adding no members.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
	public class SemFinfisherTechniqueCombinations : DataObjectCollection<SemFinfisherTechniqueCombination> 
	{
		public SemFinfisherTechniqueCombinations() {}
	} // End Class
} // End namespace
