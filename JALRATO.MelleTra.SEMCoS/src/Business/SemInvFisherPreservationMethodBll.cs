/*
 * Declares an internal business class with just an empty public parameterless constructor, so
 * creating one does nothing and it keeps no state.
 */
using JALRATO.MelleTra.ToolBox;
using JALRATO.MelleTra.SEMCoS.Data;
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Business
{
    /// <summary>
    /// Summary description for SemInvFisherPreservationMethodBll.
    /// </summary>
    class SemInvFisherPreservationMethodBll
    {
        #region Constructors
        public SemInvFisherPreservationMethodBll()
        {
        }
        #endregion
    }
}
