/*
 * Typed collection of SemDataClusterSurvey items on DataObjectCollection, adding nothing itself.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public class SemDataClusterSurveys : DataObjectCollection<SemDataClusterSurvey>
    {
        public SemDataClusterSurveys(): base()
        {
        }


    }

}
