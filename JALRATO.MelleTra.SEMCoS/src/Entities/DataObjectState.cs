using System;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// Indicates the state of a DataObject.
    /// </summary>
    [Flags()]
    public enum DataObjectState { Unchanged = 2, Added = 4, Deleted = 8, Modified = 16 }

}
