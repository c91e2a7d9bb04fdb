/*
 * Declares an empty internal class in the business namespace, with no members.
 */
using JALRATO.MelleTra.ToolBox;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    class SemFinfisherDetailBll
    {
    }
}
