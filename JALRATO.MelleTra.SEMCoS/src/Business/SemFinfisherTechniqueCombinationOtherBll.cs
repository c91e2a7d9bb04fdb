/*
 * Declares an empty internal class with no fields, methods or behaviour.
 */
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    class SemFinfisherTechniqueCombinationOtherBll
    {
    }
}
