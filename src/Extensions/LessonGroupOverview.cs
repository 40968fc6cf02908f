using System;
using GaldaRex.Gpl;
using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Model.Extensions
{
    /// <summary>
    /// Overview row for one student in a lesson group, with attendance counts across the selected
    /// groups.
    /// </summary>
    public class LessonGroupOverview : IW10Entity
    {
        public LessonGroupOverview()
        {
            // Started as an empty link object so views can read Student_LessonGroup without a null
            // check.
            this.Student_LessonGroup = new STUDENT_STUDENTGROUP();
        }

        #region Public Properties

        /// <summary>
        /// Geeft de intructeur van dit overzicht weer.
        /// </summary>
        public string Teacher { get; set; }

        /// <summary>
        /// Geeft de cursist weer.
        /// </summary>
        public STUDENT_STUDENTGROUP Student_LessonGroup { get; set; }

        /// <summary>
        /// Het moment dat de eerste les begint voor de overzichtspagina.
        /// </summary>
        [DataType(DataType.Date)]
        public DateTime StartDateFirstLessonGroup { get; set; }

        /// <summary>
        /// Het aantal keer dat de cursist heeft aanwezig was bij de geselecteerde
        /// lessonGroup
        /// </summary>
        /// <value>aantal_keer_aanwezig.</value>
        public int NumberOfVisitsCurrentLessonGroup { get; set; }
        /// <summary>
        /// Het aantal keer dat de cursist aanwezig is op alle lessen
        /// die gegeven zijn voor alle LessonGroups geselecteerd
        /// </summary>
        /// <value>aantal_keer_aanwezig_geheel.</value>
        public int TotalNumberOfVisits { get; set; }
        /// <summary>
        /// Het aantal keer dat de cursist absent is 
        /// </summary>
        /// <value>aantal keer absent.</value>
        public int TotalTimesAbsent { get; set; }
        /// <summary>
        /// Hierin wordt bijgehouden of de kaart geldig is voor de StudentGroup
        /// </summary>
        /// <value>The card valid.</value>
        public bool CardValid { get; set; }
        #endregion Public Properties

        #region IW10Entity Members

        /// <summary>
        /// Explicit implementation keeps the fill flag off the public surface of the overview.
        /// </summary>
        bool IW10Entity.ModelFillCompleted { get; set; }

        #endregion
    }
}
