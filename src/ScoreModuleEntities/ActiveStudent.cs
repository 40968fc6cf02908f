namespace GaldaRex.Model.ScoreModuleEntities
{
    /// <summary>
    /// Student summary for the score module, keyed by Person_id; FullName is set separately from
    /// the name parts.
    /// </summary>
    public class ActiveStudent
    {
        public int Person_id { get; set; }

        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// The full name of the student.
        /// </summary>
        public string FullName { get; set; }
    }
}
