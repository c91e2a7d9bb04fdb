/*
 * Keeps meals keyed by size class and index and converts between counts and weights with weight =
 * Number × FinfishCoeffA × 0.001 × Size^FinfishCoeffB. ByNumber decides which of the two a caller
 * enters and reads back: 1 means counts, and any other value means weights. The coefficients must
 * be set before SetValue is called, because it computes the other quantity immediately.
 */
using System;

namespace JALRATO.MelleTra.SEMCoS.Entities {
	public class SemFinfishMeals : DataObjectCollection<SemFinfishMeal>, IFinfishAvgCatch {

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

		public SemFinfishMeals() {
			byNumber = 1;
		}

		#endregion

		#region Public Functional Methods

		/// <summary>
		/// A null or zero value deletes the matching meal. For example, with A=10, B=3 and Size=20,
		/// entering a count of 5 gives a weight of 5 × 10 × 0.001 × 8000 = 400, and entering a
		/// weight of 400 gives back 5. A null size converts to 0.
		/// </summary>
		public void SetValue(string sizeClass, int index, double? value, double? size) {
			bool hasFound = false;
			int position = 0;

			foreach (SemFinfishMeal meal in Items) {
				if (meal.SizeClass == sizeClass && meal.Index == index) {

					//  When the time comes to remove the meal.
					if (value == null || value == 0) {
						// Breaking right after the removal stops the foreach from continuing over
						// a collection that has just changed.
						RemoveItem(position);
					} else {
						// Added meals keep their state so that they are still inserted.
						if (meal.ObjectState == DataObjectState.Unchanged) {
							meal.ObjectState = DataObjectState.Modified;
						}
						meal.Size = Convert.ToDouble(size);

						if (byNumber == 1) {
							meal.Number = Convert.ToDouble(value);
							meal.TotalWeight = meal.Number * finfishCoeffA * 0.001 * Math.Pow(meal.Size, finfishCoeffB);
						} else {
							meal.TotalWeight = Convert.ToDouble(value);
							// A Size of 0 would make the divisor zero, so Number keeps its
							// previous value.
							if (meal.Size > 0) {
								meal.Number = meal.TotalWeight / (finfishCoeffA * 0.001 * Math.Pow(meal.Size, finfishCoeffB));
							}
						}
					}
					hasFound = true;
					break;
				}
				position++;
			}

			//  Add the item in the list if not found.
			if (!hasFound && value != null && value != 0) {
				SemFinfishMeal meal = AddNew();
				meal.ObjectState = DataObjectState.Added;
				meal.SizeClass = sizeClass;
				meal.Index = index;
				// Only new meals copy the current mode; existing meals keep theirs.
				meal.ByNumber = byNumber;
				meal.Size = Convert.ToDouble(size);

				if (byNumber == 1) {
					meal.Number = Convert.ToDouble(value);
					meal.TotalWeight = meal.Number * finfishCoeffA * 0.001 * Math.Pow(meal.Size, finfishCoeffB);
				} else {
					meal.TotalWeight = Convert.ToDouble(value);
					if (meal.Size > 0) {
						meal.Number = meal.TotalWeight / (finfishCoeffA * 0.001 * Math.Pow(meal.Size, finfishCoeffB));
					}
				}
			}
		}

		/// <summary>
		/// Sums Number across one size class. Returns null when nothing matches or the sum is not
		/// positive.
		/// </summary>
		public double? GetTotalNumber(string sizeClass) {
			double totalNumber = 0;

			foreach (SemFinfishMeal meal in Items) {
				if (meal.SizeClass == sizeClass) {
					totalNumber += meal.Number;
				}
			}

			if (totalNumber > 0) return totalNumber;

			return null;
		}

		/// <summary>
		/// Returns null rather than 0 when there are no meals.
		/// </summary>
		public double? GetTotalWeight() {
			double totalWeight = 0;

			foreach (SemFinfishMeal meal in Items) {
				totalWeight += meal.TotalWeight;
			}

			if (totalWeight > 0) return totalWeight;

			return null;
		}

		/// <summary>
		/// Returns the first match's count or weight according to the mode, or null when there is
		/// no match or the value is not positive.
		/// </summary>
		public double? GetValue(string sizeClass, int index) {
			double value = 0;
			foreach (SemFinfishMeal meal in Items) {
				if (meal.SizeClass == sizeClass && meal.Index == index) {
					if (byNumber == 1) {
						value = meal.Number;
					} else {
						value = meal.TotalWeight;
					}
					break;
				}
			}
			if (value > 0) return value;
			return null;
		}

		/// <summary>
		/// Looks only at size class "F".
		/// </summary>
		public double? GetEPlusSize(int index){
			double value = 0;
			foreach (SemFinfishMeal meal in Items) {
				if (meal.SizeClass == "F" && meal.Index == index) {
					value = meal.Size;
					break;
				}
			}
			if (value > 0) return value;
			return null;
		}

		#endregion
	}
}
