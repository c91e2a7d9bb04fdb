/*
 * A typed collection of SemFinfisherFishery items that inherits DataObjectCollection's change
 * tracking.
 */
using System.Runtime.CompilerServices;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemFinfisherFisheries : DataObjectCollection<SemFinfisherFishery>
    {
        public SemFinfisherFisheries()
            : base()
        {

        }
    }
}
