/*
 * Describes a subscription by its type, start and end times and lesson times, with text forms of
 * both dates.
 */
using System;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    public class Subscription
    {
        public enum SubscriptionTypeEnum
        {
            WaitList,
            LessonGroup,
            CertificateGroup
        }

        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// A date equal to GaldaRexEntities.DEFAULT_DATE counts as unset and is shown as an empty
        /// string.
        /// </summary>
        public string StartDateTimeText { get { return StartDateTime == GaldaRexEntities.DEFAULT_DATE ? string.Empty : StartDateTime.GetFullDateTimeString(); } }
        public string EndDateTimeText { get { return EndDateTime == GaldaRexEntities.DEFAULT_DATE ? string.Empty : EndDateTime.GetFullDateTimeString(); } }
        public SelectWaitlistLessonTimesModel LessonTimes { get; set; }

        public SubscriptionTypeEnum Type { get; set; }
    }
}
