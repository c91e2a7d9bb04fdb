/*
 * Declares an internal class that has no members.
 */
namespace JALRATO.MelleTra.SEMCoS.Business
{
    class SemFinfisherDetailCatchBll
    {
    }
}
