namespace JALRATO.MelleTra.SEMCoS.Business
{
	/// <summary>
	/// Summary description for SemFinfisherAvgCatchBll.
	/// </summary>
	internal class SemFinfisherAvgCatchBll
	{
		/// <summary>
		/// Holds no state and has no members beyond this constructor.
		/// </summary>
		public SemFinfisherAvgCatchBll()
		{

		}
	}
}
