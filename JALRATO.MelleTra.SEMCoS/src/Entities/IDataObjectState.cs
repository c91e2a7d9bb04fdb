/*
 * Contract exposing a readable and writable change-tracking state for an entity.
 */
namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public interface IDataObjectState
    {
        DataObjectState ObjectState { get; set; }
    }
}
