/*
 * Keeps average catch items keyed by size class and index, each entered either as a count or as a
 * total weight depending on ByNumber. The other quantity is derived from a power of Size using
 * FinfishCoeffA and FinfishCoeffB. Set the coefficients and ByNumber before calling SetValue,
 * because each call computes from their current values. The getters return null rather than a zero
 * or negative result.
 */
using System;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
	public class SemFinfisherAvgCatches: DataObjectCollection<SemFinfisherAvgCatch>, IFinfishAvgCatch
	{
		/// <summary>
		/// A value of 1 means values passed to SetValue and returned by GetValue are counts, and
		/// any other value means total weights. The constructor sets it to 1.
		/// </summary>
		private int byNumber;
		public int ByNumber
		{
			get
			{
				return byNumber;
			}
			set
			{
				if (!Object.Equals(value, byNumber)) 
				{
					byNumber = value;
				}
			}
		}

		private double finfishCoeffA;
		public double FinfishCoeffA
		{
			get
			{
				return finfishCoeffA;
			}
			set
			{
				finfishCoeffA = value;
			}
		}

		private double finfishCoeffB;
		public double FinfishCoeffB
		{
			get
			{
				return finfishCoeffB;
			}
			set
			{
				finfishCoeffB = value;
			}
		}

		// Constructor

		public SemFinfisherAvgCatches()
		{
			byNumber = 1;
		}

		#region IFinfishAvgCatch Members

		public void SetValue(string sizeClass, int index, double? value, double? size)
		{
			bool added = false;
			int counter = 0;
			foreach(SemFinfisherAvgCatch catchItem in Items)
			{
				if (catchItem.SizeClass == sizeClass && catchItem.Index == index)
				{
					if (!value.HasValue || value == 0)
					{
						RemoveItem(counter);
					}
					else
					{
						if (catchItem.ObjectState == DataObjectState.Unchanged)
						{
							catchItem.ObjectState = DataObjectState.Modified;
						}
						catchItem.Size = Convert.ToDouble(size);
						if (byNumber == 1)
						{
							catchItem.Number = Convert.ToDouble(value);
							// Weight = Number × A × 0.001 × Size^B. With A = 0.02, B = 3, Size =
							// 20 and Number = 10, 20^3 = 8000 and 0.02 × 0.001 × 8000 = 0.16,
							// giving a weight of 1.6.
							catchItem.TotalWeight = catchItem.Number * finfishCoeffA * 0.001 * Math.Pow(catchItem.Size, finfishCoeffB);
						}
						else
						{
							catchItem.TotalWeight = Convert.ToDouble(value);
							if (catchItem.Size > 0)
							{
								// This is the inverse: a weight of 1.6 with the same values gives
								// 1.6 / 0.16 = 10. When Size is not positive the division is
								// skipped and Number keeps its previous value.
								catchItem.Number = catchItem.TotalWeight / (finfishCoeffA * 0.001 * Math.Pow(catchItem.Size, finfishCoeffB));
							}
						}
					}
					added = true;
					break;
				}
				counter++;
			}
			if (!added && value.HasValue && (value != 0))
			{
				SemFinfisherAvgCatch newCatchItem;
				newCatchItem = AddNew();
				newCatchItem.ObjectState = DataObjectState.Added;
				newCatchItem.SizeClass = sizeClass;
				newCatchItem.Index = index;
				newCatchItem.ByNumber = byNumber;
				newCatchItem.Size = Convert.ToDouble(size);
				if (byNumber == 1)
				{
					newCatchItem.Number = Convert.ToDouble(value);
					newCatchItem.TotalWeight = newCatchItem.Number * finfishCoeffA * 0.001 * Math.Pow(newCatchItem.Size, finfishCoeffB);
				}
				else
				{
					newCatchItem.TotalWeight = Convert.ToDouble(value);
					if (newCatchItem.Size > 0)
					{
						newCatchItem.Number = newCatchItem.TotalWeight / (finfishCoeffA * 0.001 * Math.Pow(newCatchItem.Size, finfishCoeffB));
					}
				}
			}
		}

		/// <summary>
		/// Sums Number over every item of the size class, and a sum of 0 or less returns null.
		/// </summary>
		public double? GetTotalNumber(string sizeClass)
		{
			double value = 0;
			foreach(SemFinfisherAvgCatch catchItem in Items)
			{
				if (catchItem.SizeClass == sizeClass)
				{
					value += catchItem.Number;
				}
			}
			if (value > 0)
			{
				return value;
			}
			else
			{
				return null;
			}
		}

		public double? GetTotalWeight()
		{
			double value = 0;
			foreach(SemFinfisherAvgCatch catchItem in Items)
			{
				value += catchItem.TotalWeight;
			}
			if (value > 0)
			{
				return value;
			}
			else
			{
				return null;
			}
		}

		public double? GetValue(string sizeClass, int index)
		{
			double value = 0;
			foreach(SemFinfisherAvgCatch catchItem in Items)
			{
				if (catchItem.SizeClass == sizeClass && catchItem.Index == index)
				{
					if (byNumber == 1)
					{
						value = catchItem.Number;
					}
					else
					{
						value = catchItem.TotalWeight;
					}
					break;
				}
			}
			if (value > 0)
			{
				return value;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the Size of the item in size class "F" at this index, or null when there is no
		/// such item or its Size is not positive.
		/// </summary>
		public double? GetEPlusSize(int index)
		{
			double value = 0;
			foreach(SemFinfisherAvgCatch catchItem in Items)
			{
				if (catchItem.SizeClass == "F" && catchItem.Index == index)
				{
					value = catchItem.Size;
					break;
				}
			}
			if (value > 0)
			{
				return value;
			}
			else
			{
				return null;
			}
		}

		#endregion
	}
}
