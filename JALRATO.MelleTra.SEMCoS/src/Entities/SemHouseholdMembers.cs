namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// A typed member collection. All tracking behaviour comes from DataObjectCollection.
    /// </summary>
    public class SemHouseholdMembers : DataObjectCollection<SemHouseholdMember>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SemHouseholdMembers"/> class.
        /// </summary>
        public SemHouseholdMembers()
            : base()
        { }

    }

}
