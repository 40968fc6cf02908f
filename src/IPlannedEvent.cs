/*
 * Describes a scheduled event through read-only properties: nullable from and till times, ids
 * tying it to a schedule, schedule item, object and activity, flags for deletable, enabled,
 * deleted and single-instance, a description and a ColorCode.
 */
using System;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
    public interface IPlannedEvent
    {
        bool Deletable { get; }

        DateTime? FromTime_t { get; }
        DateTime? TillTime_t { get; }
        string EventDescription { get; }
        int Schedule_id { get; }
        int ObjectScheduleItem_id { get; }
        bool ItemEnabled { get; }
        bool ItemDeleted { get; }
        int Object_id { get; }
        int ScheduleActivity_id { get; }
        string ColorCode { get; }
        bool IsSingleInstance { get; }
    }
}
