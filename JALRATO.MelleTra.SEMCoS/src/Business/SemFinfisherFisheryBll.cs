namespace JALRATO.MelleTra.SEMCoS.Business
{
	/// <summary>
	/// Summary description for SemFinfisherFisheryBll.
	/// </summary>
	internal class SemFinfisherFisheryBll
	{
		/// <summary>
		/// Holds no state and has no members beyond this constructor.
		/// </summary>
		public SemFinfisherFisheryBll()
		{
			
		}
	}
}
