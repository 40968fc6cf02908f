/*
 * Converts DayOfWeek to a byte from 1 to 7, with Sunday moved from 0 to 7, before
 * EnumHelper.ByteToEnum turns it into WeekDayEnum.
 */
using System;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
	public static class GaldaRexDateTimeExtension
	{
		public static WeekDayEnum GetWeekDayEnum(this DateTime dateTime)
		{
			byte weekDayNumber = (byte)dateTime.DayOfWeek;
			if (weekDayNumber == 0) { weekDayNumber = 7; }// Geen DayOfWeekEnum.None
			return EnumHelper.ByteToEnum<WeekDayEnum>(weekDayNumber);
		}
	}
}
