/*
 * Links a lesson-time row to a student-group row by foreign-key ids and by navigation references,
 * and also carries creation and change timestamps and an optional session id. Each primitive
 * setter raises a matching _filled flag while ModelFillCompleted is false. The id setters and the
 * navigation setters keep each other consistent. Setting an id that disagrees with the loaded
 * reference drops that reference. Setting a reference moves this record from the old parent's
 * PREFERREDLESSONTIME collection to the new parent's and copies the parent's id into the
 * foreign-key property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    #region PREFERREDLESSONTIME
    /// <summary>
    /// De start- en eindtijden van de eerste en de laatste les van een groep. Veldwaarden uit deze tabel geven de tijden in de agenda van een groep waarbinnen geen bezetting verwerkt mag worden.
    /// </summary>
    //PREFERREDLESSONTIME
    [Serializable]
    [DataContractAttribute(IsReference = true)]
    [DataServiceKeyAttribute("PreferredLessonTime_id")]
    [DataServiceEntityAttribute()]
    public class PREFERREDLESSONTIME : IW10Entity
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for ModelFillCompleted in the schema.
        /// </summary>
        //ModelFillCompleted
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        /// <summary>
        /// There are no comments for PreferredLessonTime_id in the schema.
        /// </summary>
        //PreferredLessonTime_id
        private int _preferredLessonTime_id;

        [DataMember(Order = 2)]
        public int PreferredLessonTime_id
        {
            get
            {
                return _preferredLessonTime_id;
            }
            set
            {
                _preferredLessonTime_id = value;
                // Assignments made while ModelFillCompleted is false mark the key as supplied;
                // later sets leave the flag unchanged.
                if (!ModelFillCompleted)
                    PreferredLessonTime_id_filled = true;
            }
        }
        [DataMember(Order = 3)]
        public bool PreferredLessonTime_id_filled { get; set; }
        /// <summary>
        /// There are no comments for LessonTime_id in the schema.
        /// </summary>
        //LessonTime_id
        private int _lessonTime_id;

        [DataMember(Order = 4)]
        [Required()]
        public int LessonTime_id
        {
            get
            {
                return _lessonTime_id;
            }
            set
            {
                // Assigning the current id returns early, so a repeat assignment does not raise
                // LessonTime_id_filled, unlike the key setter above.
                if (_lessonTime_id != value)
                {
                    // If the loaded lesson time has another id, the reference is dropped so id and
                    // navigation never disagree. For example, with LESSONTIME at id 5, setting 7
                    // leaves LESSONTIME null and LessonTime_id 7. Clearing the reference runs
                    // FixupLESSONTIME, which takes this record out of that lesson time's
                    // collection.
                    if (this.LESSONTIME != null && this.LESSONTIME.LessonTime_id != value)
                    {
                        this.LESSONTIME = null;
                    }

                    _lessonTime_id = value;
                    if (!ModelFillCompleted)
                        LessonTime_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool LessonTime_id_filled { get; set; }
        /// <summary>
        /// There are no comments for Student_StudentGroup_id in the schema.
        /// </summary>
        //Student_StudentGroup_id
        private int _student_StudentGroup_id;

        [DataMember(Order = 6)]
        [Required()]
        public int Student_StudentGroup_id
        {
            get
            {
                return _student_StudentGroup_id;
            }
            set
            {
                // Assigning the current id returns early, so a repeat assignment does not raise
                // Student_StudentGroup_id_filled.
                if (_student_StudentGroup_id != value)
                {
                    // A loaded group with a different id is dropped before the new id is stored;
                    // clearing it runs FixupSTUDENT_STUDENTGROUP, which removes this record from
                    // that group's collection.
                    if (this.STUDENT_STUDENTGROUP != null && this.STUDENT_STUDENTGROUP.Student_StudentGroup_id != value)
                    {
                        this.STUDENT_STUDENTGROUP = null;
                    }

                    _student_StudentGroup_id = value;
                    if (!ModelFillCompleted)
                        Student_StudentGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 7)]
        public bool Student_StudentGroup_id_filled { get; set; }
        /// <summary>
        /// The date and time the record was created.
        /// </summary>
        //RecordCreated
        private DateTime _recordCreated = DateTime.Now;

        /// <summary>
        /// Starts at the local time when the object is constructed; any assignment overwrites it
        /// and, while ModelFillCompleted is false, raises RecordCreated_filled.
        /// </summary>
        [DataMember(Order = 8)]
        public DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }
        /// <summary>
        /// The date and time the record was last changed.
        /// </summary>
        //RecordModified
        private DateTime _recordModified = DateTime.Now;

        /// <summary>
        /// Also starts at construction time and changes only when assigned; setting other
        /// properties does not update it.
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }
        /// <summary>
        /// There are no comments for UserSession_id in the schema.
        /// </summary>
        //UserSession_id
        private Nullable<int> _userSession_id;

        /// <summary>
        /// Null is accepted and still counts as supplied for UserSession_id_filled when
        /// ModelFillCompleted is false.
        /// </summary>
        [DataMember(Order = 12)]
        public Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        //LESSONTIME
        private LESSONTIME _lESSONTIME;

        [DataMember(Order = 14)]
        public virtual LESSONTIME LESSONTIME
        {
            get
            {
                return _lESSONTIME;
            }
            set
            {
                // Only a different instance triggers fixup. The field is replaced before
                // FixupLESSONTIME runs, so the fixup reads the new parent through LESSONTIME and
                // gets the old one as previousValue.
                if (!ReferenceEquals(_lESSONTIME, value))
                {
                    var previousValue = _lESSONTIME;
                    _lESSONTIME = value;
                    FixupLESSONTIME(previousValue);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        //STUDENT_STUDENTGROUP
        private STUDENT_STUDENTGROUP _sTUDENT_STUDENTGROUP;

        [DataMember(Order = 15)]
        public virtual STUDENT_STUDENTGROUP STUDENT_STUDENTGROUP
        {
            get
            {
                return _sTUDENT_STUDENTGROUP;
            }
            set
            {
                // Same order as the lesson-time setter: store the new group first, then let
                // FixupSTUDENT_STUDENTGROUP detach from the old group and attach to the new one.
                if (!ReferenceEquals(_sTUDENT_STUDENTGROUP, value))
                {
                    var previousValue = _sTUDENT_STUDENTGROUP;
                    _sTUDENT_STUDENTGROUP = value;
                    FixupSTUDENT_STUDENTGROUP(previousValue);
                }
            }
        }
        #endregion

        #region Association Fixup

        private void FixupLESSONTIME(LESSONTIME previousValue)
        {
            // A read-only collection on the old lesson time cannot have this record removed, so it
            // is first replaced by a writable FixupCollection holding the same items.
            if (previousValue != null && previousValue.PREFERREDLESSONTIME.IsReadOnly)
            {
                var collection = new FixupCollection<PREFERREDLESSONTIME>();
                foreach (var item in previousValue.PREFERREDLESSONTIME)
                {
                    collection.Add(item);
                }
                previousValue.PREFERREDLESSONTIME = collection;
            }
            
            // This record is removed from the old parent's collection, and only when it is present
            // there.
            if (previousValue != null && previousValue.PREFERREDLESSONTIME.Contains(this))
            {
                previousValue.PREFERREDLESSONTIME.Remove(this);
            }

            // For a non-null new parent, the Contains check keeps this record from being added
            // twice. For example, assigning a LESSONTIME whose id is 12 sets LessonTime_id to 12.
            // Because the ids then match, the id setter keeps the reference just assigned. Setting
            // the parent to null leaves LessonTime_id at its old value.
            if (LESSONTIME != null)
            {
                if (!LESSONTIME.PREFERREDLESSONTIME.Contains(this))
                {
                    LESSONTIME.PREFERREDLESSONTIME.Add(this);
                }
                if (LessonTime_id != LESSONTIME.LessonTime_id)
                {
                    LessonTime_id = LESSONTIME.LessonTime_id;
                }
            }
        }

        private void FixupSTUDENT_STUDENTGROUP(STUDENT_STUDENTGROUP previousValue)
        {
            // The old group's collection is made writable first when it is read-only, so the
            // removal below can succeed.
            if (previousValue != null && previousValue.PREFERREDLESSONTIME.IsReadOnly)
            {
                var collection = new FixupCollection<PREFERREDLESSONTIME>();
                foreach (var item in previousValue.PREFERREDLESSONTIME)
                {
                    collection.Add(item);
                }
                previousValue.PREFERREDLESSONTIME = collection;
            }
            
            if (previousValue != null && previousValue.PREFERREDLESSONTIME.Contains(this))
            {
                previousValue.PREFERREDLESSONTIME.Remove(this);
            }

            // The record joins the new group's collection once, and the group's id is copied in
            // through the id setter, which keeps the reference because the ids now match.
            if (STUDENT_STUDENTGROUP != null)
            {
                if (!STUDENT_STUDENTGROUP.PREFERREDLESSONTIME.Contains(this))
                {
                    STUDENT_STUDENTGROUP.PREFERREDLESSONTIME.Add(this);
                }
                if (Student_StudentGroup_id != STUDENT_STUDENTGROUP.Student_StudentGroup_id)
                {
                    Student_StudentGroup_id = STUDENT_STUDENTGROUP.Student_StudentGroup_id;
                }
            }
        }

        #endregion

    }

    #endregion
}
