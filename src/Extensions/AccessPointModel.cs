/*
 * Describes one access point by id and description, placed left, center or right; Undefined is the
 * enum's default value.
 */
namespace GaldaRex.Model.Extensions
{
    public class AccessPointModel
    {
        public enum PositionEnum
        {
            Undefined,
            Left,
            Center,
            Right
        }

        public int Id { get; set; }
        public string Description { get; set; }
        public PositionEnum  Position { get; set; }
    }
}
