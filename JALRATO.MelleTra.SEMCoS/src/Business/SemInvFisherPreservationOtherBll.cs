/*
 * Declares a business class that has only a parameterless constructor and holds no data.
 */
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    class SemInvFisherPreservationOtherBll
    {
        public SemInvFisherPreservationOtherBll()
        {
        }
    }
}
