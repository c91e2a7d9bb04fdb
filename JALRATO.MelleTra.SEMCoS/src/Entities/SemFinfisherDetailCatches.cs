/*
 * Holds detail catches together with the same mode switch and two coefficients used by
 * SemFinfishMeals, but defines no methods that use them.
 */
using System;

namespace JALRATO.MelleTra.SEMCoS.Entities {
    public class SemFinfisherDetailCatches : DataObjectCollection<SemFinfisherDetailCatch> {

        int byNumber;
        double finfishCoeffA;
        double finfishCoeffB;

        #region Public Advanced Properties

        public int ByNumber {
            get { return byNumber; }
            set {
                if (!object.Equals(value, byNumber)) {
                    byNumber = value;
                }
            }
        }

        public double FinfishCoeffA {
            get { return finfishCoeffA; }
            set { finfishCoeffA = value; }
        }

        public double FinfishCoeffB {
            get { return finfishCoeffB; }
            set { finfishCoeffB = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Starts in the same mode as SemFinfishMeals, which treats 1 as entry by number.
        /// </summary>
        public SemFinfisherDetailCatches() {
            byNumber = 1;
        }

        #endregion
    }
}
