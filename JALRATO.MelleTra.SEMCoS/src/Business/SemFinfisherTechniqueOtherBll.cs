/*
 * Empty business-layer class: only a parameterless constructor, with no state or methods.
 */
using JALRATO.MelleTra.SEMCoS.Entities;
using JALRATO.MelleTra.SEMCoS.Data;

namespace JALRATO.MelleTra.SEMCoS.Business {
    class SemFinfisherTechniqueOtherBll {
        public SemFinfisherTechniqueOtherBll() { 
        }
    }
}
