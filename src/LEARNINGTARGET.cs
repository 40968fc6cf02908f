using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// A learning target of one learning level; students' progress on it is kept in
    /// STUDENT_LESSON_LEARNINGTARGET.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("LearningTarget_id")]
    public class LEARNINGTARGET : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; assignments made after it is set
        /// are not recorded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _learningTarget_id;
        [DataMember(Order = 2)]
        public int LearningTarget_id
        {
            get { return _learningTarget_id; }
            set
            {
                _learningTarget_id = value;
                if (!ModelFillCompleted) { LearningTarget_id_filled = true; }
            }
        }

        [DataMember(Order = 3)]
        public bool LearningTarget_id_filled { get; set; }

        private int _learningLevel_id;
        [DataMember(Order = 4)]
        [Required]
        public int LearningLevel_id
        {
            get { return _learningLevel_id; }
            set
            {
                try
                {
                    // While _settingFK is set, a fixup run by dropping the reference below leaves the
                    // key alone.
                    _settingFK = true;
                    if (_learningLevel_id != value)
                    {
                        // A loaded LEARNINGLEVEL with another key no longer matches and is dropped.
                        if (LEARNINGLEVEL != null && LEARNINGLEVEL.LearningLevel_id != value)
                        {
                            LEARNINGLEVEL = null;
                        }
                        _learningLevel_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { LearningLevel_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 5)]
        public bool LearningLevel_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        private LEARNINGLEVEL _lEARNINGLEVEL;
        [DataMember(Order = 6)]
        public virtual LEARNINGLEVEL LEARNINGLEVEL
        {
            get { return _lEARNINGLEVEL; }
            set
            {
                if (!ReferenceEquals(_lEARNINGLEVEL, value))
                {
                    var previousValue = _lEARNINGLEVEL;
                    _lEARNINGLEVEL = value;
                    FixupLEARNINGLEVEL(previousValue);
                }
            }
        }

        private ICollection<STUDENT_LESSON_LEARNINGTARGET> _sTUDENT_LESSON_LEARNINGTARGET;
        [DataMember(Order = 7)]
        public virtual ICollection<STUDENT_LESSON_LEARNINGTARGET> STUDENT_LESSON_LEARNINGTARGET
        {
            get
            {
                if (_sTUDENT_LESSON_LEARNINGTARGET == null)
                {
                    var newCollection = new FixupCollection<STUDENT_LESSON_LEARNINGTARGET>();
                    newCollection.CollectionChanged += FixupSTUDENT_LESSON_LEARNINGTARGET;
                    _sTUDENT_LESSON_LEARNINGTARGET = newCollection;
                }
                return _sTUDENT_LESSON_LEARNINGTARGET;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_sTUDENT_LESSON_LEARNINGTARGET, value))
                {
                    var previousValue = _sTUDENT_LESSON_LEARNINGTARGET as FixupCollection<STUDENT_LESSON_LEARNINGTARGET>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_LESSON_LEARNINGTARGET;
                    }
                    _sTUDENT_LESSON_LEARNINGTARGET = value;
                    var newValue = value as FixupCollection<STUDENT_LESSON_LEARNINGTARGET>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_LESSON_LEARNINGTARGET;
                    }
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Set only while a key setter runs, so the fixups can tell a key change from a direct
        /// change of the reference.
        /// </summary>
        private bool _settingFK = false;

        private void FixupLEARNINGLEVEL(LEARNINGLEVEL previousValue)
        {
            // A read-only collection on the old LEARNINGLEVEL is replaced by a writable copy so
            // that Remove can run.
            if (previousValue != null && previousValue.LEARNINGTARGET.IsReadOnly)
            {
                var collection = new FixupCollection<LEARNINGTARGET>();
                foreach (var item in previousValue.LEARNINGTARGET)
                {
                    collection.Add(item);
                }
                previousValue.LEARNINGTARGET = collection;
            }

            if (previousValue != null && previousValue.LEARNINGTARGET.Contains(this))
            {
                previousValue.LEARNINGTARGET.Remove(this);
            }

            if (LEARNINGLEVEL != null)
            {
                if (!LEARNINGLEVEL.LEARNINGTARGET.Contains(this))
                {
                    LEARNINGLEVEL.LEARNINGTARGET.Add(this);
                }
                if (LearningLevel_id != LEARNINGLEVEL.LearningLevel_id)
                {
                    LearningLevel_id = LEARNINGLEVEL.LearningLevel_id;
                }
            }
        }

        private void FixupSTUDENT_LESSON_LEARNINGTARGET(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_LESSON_LEARNINGTARGET item in e.NewItems)
                {
                    item.LEARNINGTARGET = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (STUDENT_LESSON_LEARNINGTARGET item in e.OldItems)
                {
                    // An item already moved elsewhere keeps its new owner.
                    if (ReferenceEquals(item.LEARNINGTARGET, this))
                    {
                        item.LEARNINGTARGET = null;
                    }
                }
            }
        }

        #endregion
    }
}
