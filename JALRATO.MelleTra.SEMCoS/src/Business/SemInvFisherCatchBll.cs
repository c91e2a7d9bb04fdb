/*
 * Declares an internal class in the business namespace that has no members.
 */
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    class SemInvFisherCatchBll
    {
    }
}
