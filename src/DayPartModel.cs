/*
 * Models one weekday with a set of day parts, storing the parts as a plain int array in
 * DayPartValues. It exposes them as enum values, as upper-case name/number pairs and as a
 * localized, comma-separated label. Every enum view is rebuilt from DayPartValues on each read, so
 * that array is the only stored state. A static map ties each day part to an hour number.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
    public class DayPartModel
    {
        /// <summary>
        /// params lets callers list parts inline, e.g. (weekDay, Morning, Evening); the array is
        /// converted to ints through the DayParts setter, and passing no parts stores an empty
        /// array.
        /// </summary>
        public DayPartModel(WeekDayEnum weekDay, params DayPartEnum[] dayParts)
        {
            WeekDay = weekDay;
            DayParts = dayParts;
        }

        /// <summary>
        /// Static and mutable, so the one dictionary is shared by all instances and an edit made
        /// anywhere is seen by every reader.
        /// </summary>
        public static Dictionary<DayPartEnum, int> DayPartHourMap = new Dictionary<DayPartEnum, int>
        {
            { DayPartEnum.Morning, 6 },
            { DayPartEnum.Afternoon, 12 },
            { DayPartEnum.Evening, 18 },
            { DayPartEnum.Night, 24 }
        };

        public WeekDayEnum WeekDay { get; set; }

        [NotMapped]
        public IList<DayPartEnum> DayParts
        {
            get
            {
                // Builds a new list on each get, so adding to or removing from the returned list
                // changes nothing; assign a whole list to store changes. Ints are cast without
                // checks, so a stored 7 comes back as an undefined enum value.
                return DayPartValues.DefaultIfNull().Select(x => (DayPartEnum)x).ToList();
            }
            set
            {
                DayPartValues = value.DefaultIfNull().Select(x => (int)x).ToArray();
            }
        }

        [JsonIgnore]
        [NotMapped]
        public int[] DayPartValues { get; set; }

        [NotMapped]
        public Dictionary<string, int> DayPartKeyValues { get { return DayParts.ToDictionary(x => Enum.GetName(typeof(DayPartEnum), x).ToUpperInvariant(), x => (int)x); } }

        [NotMapped]
        public string DayPartListString
        {
            get
            {
                return DayParts.Select(GetResourceForDayPart).JoinString(", ");
            }
        }

        private static string GetResourceForDayPart(DayPartEnum dayPart)
        {
            switch (dayPart)
            {
                case DayPartEnum.Morning:
                    return GaldaRexResource.Resource("Morning");
                case DayPartEnum.Afternoon:
                    return GaldaRexResource.Resource("Afternoon");
                case DayPartEnum.Evening:
                    return GaldaRexResource.Resource("Evening");
                case DayPartEnum.Night:
                    return GaldaRexResource.Resource("Night");
                default:
                    // Reached for any value outside 0–3, such as an unchecked int in
                    // DayPartValues, which makes DayPartListString throw as well.
                    throw new ArgumentOutOfRangeException("dayPart", dayPart, null);
            }
        }

        public enum DayPartEnum
        {
            Morning = 0,
            Afternoon = 1,
            Evening = 2,
            Night = 3
        }
    }
}
