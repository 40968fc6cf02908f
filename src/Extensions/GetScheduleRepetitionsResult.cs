/*
 * Pairs schedule-for-period result rows with an array of OBJECT items; both arrays start empty
 * instead of null until set.
 */
namespace GaldaRex.Model.Extensions
{
    public class GetScheduleRepetitionsResult
    {
        public GetScheduleRepetitionsResult()
        {
            Instances = new SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result[0];
            Objects = new OBJECT[0];
        }

        public SP_OBJECTSCHEDULE_GETSCHEDULESFORPERIOD_Result[] Instances { get; set; }
        public OBJECT[] Objects { get; set; }
    }
}
