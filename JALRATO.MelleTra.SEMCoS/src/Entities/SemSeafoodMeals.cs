namespace JALRATO.MelleTra.SEMCoS.Entities
{
    /// <summary>
    /// A typed collection whose tracking and notification behaviour all come from
    /// DataObjectCollection.
    /// </summary>
    public class SemSeafoodMeals :  DataObjectCollection<SemSeafoodMeal>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SemSeafoodMeals"/> class.
        /// </summary>
        public SemSeafoodMeals()
            : base()
        { }
    }
}
