/*
 * Holds one row that links a student-lesson record to a learning target and stores a progress
 * byte, two timestamps and an optional session id, and it can be serialized through a data
 * contract or exposed as a data-service entity. Each column setter stores its value and, while
 * ModelFillCompleted is false, sets a matching _filled flag, so the flags show which columns were
 * assigned. The two foreign-key ids are kept in step with the two navigation references. Assigning
 * a reference runs a fixup that moves this object between the child collections and copies the new
 * key. Assigning an id that differs from the attached reference's key detaches that reference.
 * ProgressID, ProgressTypeID and Progress_t are further views over the id, the learning-target id
 * and the progress byte.
 */
namespace GaldaRex.Model {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Services.Common;
    using System.Linq;
    using System.Runtime.Serialization;

    using GaldaRex.Gpl;
    using GaldaRex.Model.Extensions;

    /// <remarks/>
    [Serializable]
    [DataContractAttribute(IsReference = true)]
    [DataServiceEntity, DataServiceKey("Student_Lesson_LearningTarget_id")]
    public class STUDENT_LESSON_LEARNINGTARGET : IStudentProgress, IW10Entity {
        private int _student_Lesson_LearningTarget_id;
        private int _student_Lesson_id;
        private int _learningTarget_id;
        private Byte _progress;
        /// <summary>
        /// Both timestamps default to the local time at construction; field initializers bypass the
        /// setters, so the _filled flags stay false until the properties are assigned.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        private LEARNINGTARGET _lEARNINGTARGET;
        private STUDENT_LESSON _sTUDENT_LESSON;

        /// <remarks/>
        public Student_Lesson_LearningTarget_ProgressEnum Progress_t {
            // Reads and writes the same byte as Progress, so setting Progress_t also marks
            // Progress_filled while ModelFillCompleted is false.
            get => EnumHelper.ByteToEnum<Student_Lesson_LearningTarget_ProgressEnum>(Progress);
            set => Progress = EnumHelper.EnumToByte<Student_Lesson_LearningTarget_ProgressEnum>(value);
        }

        /// <remarks/>
        [DataMember]
        public bool IsNew { get; set; }

        /// <remarks/>
        [NotMapped]
        public int ProgressID {
            // Writes go through the Student_Lesson_LearningTarget_id setter, so they mark its
            // filled flag just as a direct assignment does.
            get => Student_Lesson_LearningTarget_id;
            set => Student_Lesson_LearningTarget_id = value;
        }

        /// <remarks/>
        [NotMapped]
        public int ProgressTypeID {
            // Writing ProgressTypeID goes through the LearningTarget_id setter, so it can detach a
            // LEARNINGTARGET whose key no longer matches.
            get => LearningTarget_id;
            set => LearningTarget_id = value;
        }

        #region reflected members from the db model
        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <remarks/>
        [DataMember(Order = 2)]
        public int Student_Lesson_LearningTarget_id {
            get => _student_Lesson_LearningTarget_id;
            set {
                _student_Lesson_LearningTarget_id = value;
                // Flags are only ever set to true, never cleared; once ModelFillCompleted is true,
                // further assignments leave every flag as it was.
                if (!ModelFillCompleted)
                    Student_Lesson_LearningTarget_id_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 3)]
        public bool Student_Lesson_LearningTarget_id_filled { get; set; }

        /// <remarks/>
        [DataMember(Order = 4)]
        [Required]
        public int Student_Lesson_id {
            get => _student_Lesson_id;
            set {
                // Assigning the value already held does nothing at all, so, unlike the Progress or
                // timestamp setters, it does not mark the filled flag.
                if (_student_Lesson_id != value) {
                    // A lesson whose key differs from the new id is dropped. For example, with id
                    // 5 and a lesson keyed 5, assigning 7 sets the reference to null, and the
                    // fixup removes this row from that lesson's collection. The id then becomes 7,
                    // and nothing is copied back because no lesson is attached.
                    if (STUDENT_LESSON != null && STUDENT_LESSON.Student_Lesson_id != value)
                        STUDENT_LESSON = null;
                    _student_Lesson_id = value;
                    if (!ModelFillCompleted)
                        Student_Lesson_id_filled = true;
                }
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 5)]
        public bool Student_Lesson_id_filled { get; set; }

        /// <remarks/>
        [DataMember(Order = 6)]
        [Required]
        public int LearningTarget_id {
            get => _learningTarget_id;
            set {
                if (_learningTarget_id != value) {
                    // Same rule as Student_Lesson_id: a learning target whose key no longer
                    // matches is detached before the new id is stored.
                    if (LEARNINGTARGET != null && LEARNINGTARGET.LearningTarget_id != value)
                        LEARNINGTARGET = null;
                    _learningTarget_id = value;
                    if (!ModelFillCompleted)
                        LearningTarget_id_filled = true;
                }
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 7)]
        public bool LearningTarget_id_filled { get; set; }

        /// <remarks>
        /// STUDENT_LESSON_LEARNINGTARGET_Progress
        /// </remarks>
        [DataMember(Order = 8)]
        public Byte Progress {
            get => _progress;
            set {
                _progress = value;
                if (!ModelFillCompleted)
                    Progress_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 9)]
        public bool Progress_filled { get; set; }

        /// <remarks/>
        [DataMember(Order = 10)]
        public DateTime RecordCreated {
            get => _recordCreated;
            set {
                _recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }

        /// <remarks/>
        [DataMember(Order = 12)]
        public DateTime RecordModified {
            get => _recordModified;
            set {
                _recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }

        /// <remarks/>
        [DataMember(Order = 14)]
        public Nullable<int> UserSession_id {
            get => _userSession_id;
            set {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }

        /// <remarks>
        /// Auto-generated property for internal prupose. You won't find its member in the database table.
        /// </remarks>
        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }
        #endregion reflected members from the db model

        #region navigation properties
        /// <remarks/>
        [DataMember(Order = 16)]
        public virtual LEARNINGTARGET LEARNINGTARGET {
            get => _lEARNINGTARGET;
            set {
                // Reassigning the same instance skips the fixup. This also ends the chain when the
                // fixup writes LearningTarget_id, because that key then matches and the reference
                // is kept.
                if (!ReferenceEquals(_lEARNINGTARGET, value)) {
                    var previousValue = _lEARNINGTARGET;
                    _lEARNINGTARGET = value;
                    FixupLEARNINGTARGET(previousValue);
                }
            }
        }

        /// <remarks/>
        [DataMember(Order = 17)]
        public virtual STUDENT_LESSON STUDENT_LESSON {
            // Works like LEARNINGTARGET: only a different instance triggers FixupSTUDENT_LESSON,
            // which receives the reference that was replaced.
            get => _sTUDENT_LESSON;
            set {
                if (!ReferenceEquals(_sTUDENT_LESSON, value)) {
                    var previousValue = _sTUDENT_LESSON;
                    _sTUDENT_LESSON = value;
                    FixupSTUDENT_LESSON(previousValue);
                }
            }
        }
        #endregion navigation properties

        private void FixupLEARNINGTARGET(LEARNINGTARGET previousValue) {
            // A read-only child collection on the old target is first replaced by a
            // FixupCollection copy of its items, so the Remove below can succeed.
            if (previousValue != null && previousValue.STUDENT_LESSON_LEARNINGTARGET.IsReadOnly) {
                var oldCollection = new FixupCollection<STUDENT_LESSON_LEARNINGTARGET>();
                foreach (var item in previousValue.STUDENT_LESSON_LEARNINGTARGET)
                    oldCollection.Add(item);
                previousValue.STUDENT_LESSON_LEARNINGTARGET = oldCollection;
            }

            // Remove runs only when this row is actually present, so detaching a row that was
            // never added is harmless.
            if (previousValue != null && previousValue.STUDENT_LESSON_LEARNINGTARGET.Contains(this))
                _ = previousValue.STUDENT_LESSON_LEARNINGTARGET.Remove(this);

            // A null new reference only detaches; the id keeps its last value.
            if (LEARNINGTARGET != null) {
                // The Contains check keeps repeated fixups from adding this row twice.
                if (!LEARNINGTARGET.STUDENT_LESSON_LEARNINGTARGET.Contains(this))
                    LEARNINGTARGET.STUDENT_LESSON_LEARNINGTARGET.Add(this);
                // Copies the key through the LearningTarget_id setter; that setter sees a matching
                // key, so it keeps the reference and only marks the filled flag if filling is not
                // complete.
                if (LearningTarget_id != LEARNINGTARGET.LearningTarget_id)
                    LearningTarget_id = LEARNINGTARGET.LearningTarget_id;
            }
        }

        /// <summary>
        /// Mirrors FixupLEARNINGTARGET for the lesson side: it copies a read-only old collection,
        /// removes this row from the previous lesson, adds it to the new one if missing and copies
        /// the lesson's key into Student_Lesson_id.
        /// </summary>
        private void FixupSTUDENT_LESSON(STUDENT_LESSON previousValue) {
            if (previousValue != null && previousValue.STUDENT_LESSON_LEARNINGTARGET.IsReadOnly) {
                var oldCollection = new FixupCollection<STUDENT_LESSON_LEARNINGTARGET>();
                foreach (var item in previousValue.STUDENT_LESSON_LEARNINGTARGET)
                    oldCollection.Add(item);
                previousValue.STUDENT_LESSON_LEARNINGTARGET = oldCollection;
            }

            if (previousValue != null && previousValue.STUDENT_LESSON_LEARNINGTARGET.Contains(this))
                _ = previousValue.STUDENT_LESSON_LEARNINGTARGET.Remove(this);

            if (STUDENT_LESSON != null) {
                if (!STUDENT_LESSON.STUDENT_LESSON_LEARNINGTARGET.Contains(this))
                    STUDENT_LESSON.STUDENT_LESSON_LEARNINGTARGET.Add(this);
                // As on the learning-target side, the key matches after this copy, so the
                // Student_Lesson_id setter keeps the lesson attached.
                if (Student_Lesson_id != STUDENT_LESSON.Student_Lesson_id)
                    Student_Lesson_id = STUDENT_LESSON.Student_Lesson_id;
            }
        }
    }
}
