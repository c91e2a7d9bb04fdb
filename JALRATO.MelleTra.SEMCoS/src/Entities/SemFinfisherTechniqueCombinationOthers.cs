/*
 * Typed collection of SemFinfisherTechniqueCombinationOther items that adds nothing to its generic
 * base.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemFinfisherTechniqueCombinationOthers : DataObjectCollection<SemFinfisherTechniqueCombinationOther>
    {

        public SemFinfisherTechniqueCombinationOthers()
        {

        }
    }
}
