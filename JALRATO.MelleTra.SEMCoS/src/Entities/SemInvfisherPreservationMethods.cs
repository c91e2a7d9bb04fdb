namespace JALRATO.MelleTra.SEMCoS.Entities
{
	///<summary>
	///Collection of inv fisher methods of preservation. One element of the collection is a preservation method of the household.
	/// This class is used in the presentation layer.
	///</summary>
	public class SemInvfisherPreservationMethods: DataObjectCollection<SemInvfisherPreservationMethod>
	{
            	
		#region Constructor

		/// <summary>
		/// Initialize inv fisher preservation methods
		/// </summary>
		public SemInvfisherPreservationMethods()
		{

		}
		#endregion
	}
}
