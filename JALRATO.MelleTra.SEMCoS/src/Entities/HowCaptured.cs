using System;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// How a catch was recorded, the value kept in the catches' ByNumber: as a number of fish or as
    /// a weight in kg.
    /// </summary>
    public enum HowCaptured { ByWeight = 0, ByNumber = 1 }

}
