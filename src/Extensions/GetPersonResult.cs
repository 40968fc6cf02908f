/*
 * Holds a person's full name, photo text and an age that may be unknown.
 */
namespace GaldaRex.Model.Extensions
{
    public class GetPersonResult
    {
        public string FullName { get; set; }
        public string Photo { get; set; }
        public int? Age { get; set; }
    }
}
