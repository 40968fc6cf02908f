/*
 * Holds one row of a management overview: a student's name parts, a lesson group description and
 * start date, and lesson, presence, absence and deviation counts. Student wraps the name parts in
 * a new PERSON on each read. StartDate_t maps DEFAULT_DATE to and from null for date display and
 * editing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Mvc.Gpl;

namespace GaldaRex.Model
{
    public class SP_GETMANAGEMENTOVERVIEW_Result : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        public string FirstName { get; set; }
        public string Prefixes { get; set; }
        public string Surname { get; set; }

        public int Student_Person_id { get; set; }
        public string LessonGroupDescription { get; set; }
        public DateTime? StartDate { get; set; }
        public int? NumberOfLessons { get; set; }
        public int? NumberOfLessonsPresent { get; set; }
        public int? NumberOfLessonsAbsent { get; set; }
        public int? DeviationFromNumberOfLessons { get; set; }

        public PERSON Student
        {
            get
            {
                // Only names are copied, and FirstNameComputed repeats FirstName.
                return new PERSON()
                {
                    FirstName = FirstName,
                    FirstNameComputed = FirstName,
                    Prefixes = this.Prefixes,
                    Surname = this.Surname
                };
            }
        }


        /// <summary>
        /// De datum waarop deze lesgroepen moet worden gestart. Dit is tevens de eerste dag dat er aan deze lesgroep wordt deelgenomen.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? StartDate_t
        {
            // DEFAULT_DATE and null both read as null. The setter stores DEFAULT_DATE for null, so
            // a cleared date is never kept as null in StartDate.
            get { return StartDate == GaldaRexEntities.DEFAULT_DATE ? null : StartDate; }
            set
            {
                if (value == null)
                {
                    StartDate = GaldaRexEntities.DEFAULT_DATE;
                }
                else
                {
                    StartDate = value.Value;
                }
            }
        }


    }
}
