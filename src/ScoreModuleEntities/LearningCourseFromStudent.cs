/*
 * Pairs a learning course id with its description text.
 */
namespace GaldaRex.Model.ScoreModuleEntities
{
    public class LearningCourseFromStudent
    {
        public int LearningCourse_id { get; set; }

        public string Description { get; set; }
    }
}
