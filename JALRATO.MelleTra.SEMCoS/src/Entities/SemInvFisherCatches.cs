/*
 * A typed collection of SemInvfisherCatch items that adds nothing to its base.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemInvFisherCatches : DataObjectCollection<SemInvfisherCatch>
    {
    }
}
