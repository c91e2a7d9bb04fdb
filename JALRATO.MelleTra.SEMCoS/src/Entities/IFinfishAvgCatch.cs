/*
 * Contract for average finfish catch values read and written per size class and index, with totals
 * by number and by weight.
 */
using System;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
  public  interface IFinfishAvgCatch
    {
        int ByNumber { get; set; }
        Nullable<double> GetValue(string sizeClass, int index);
        void SetValue(string sizeClass, int index, Nullable<double> value, Nullable<double> size);
        Nullable<double> GetEPlusSize(int index);
        Nullable<double> GetTotalNumber(string sizeClass);
        Nullable<double> GetTotalWeight();
    }
}
