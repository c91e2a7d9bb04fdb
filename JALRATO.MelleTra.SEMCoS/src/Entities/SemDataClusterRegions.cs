/*
 * Typed collection of SemDataClusterRegion items that adds no members of its own.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemDataClusterRegions : DataObjectCollection<SemDataClusterRegion>
    {
    }

}
