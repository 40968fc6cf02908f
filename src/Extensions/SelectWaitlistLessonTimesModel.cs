/*
 * Model for choosing wait-list lesson times grouped by weekday, with selection flags on the whole
 * model and on each weekday.
 */
using System.Linq;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
	public class SelectWaitlistLessonTimesModel : IW10Entity
	{
		public class WaitListWeekDayModel : IW10Entity
		{
			public bool ModelFillCompleted { get; set; }
			public bool ItemSelected_t { get; set; }
			public int WaitListWeekDayModel_id { get; set; }
			/// <summary>
			/// Taken from the first lesson time only; Undefined when there are none.
			/// </summary>
			public WeekDayEnum WeekDay { get { return LessonTimes.Any() ? LessonTimes.First().WeekDay_t : WeekDayEnum.Undefined; } }
			public string WeekDay_t { get { return WeekDay.Resource(); } }
			public LessonTimeModel[] LessonTimes { get; set; }
		}

		public bool ModelFillCompleted { get; set; }
		public int SelectWaitlistLessonTimesModel_id { get; set; }
		public bool ItemSelected_t { get; set; }
		public string Description { get; set; }
		public WaitListWeekDayModel[] WeekDays { get; set; }
	}
}
