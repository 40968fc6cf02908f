/*
 * Holds a learning level's key and keeps its LESSONGROUP and LEARNINGTARGET collections in step
 * with each item's LEARNINGLEVEL back reference. Each collection is created lazily as a
 * FixupCollection with a CollectionChanged handler. A replacement collection gets the handler
 * moved to it only when it is a FixupCollection. The handlers point added items at this level and
 * clear the reference on removed items that still point here. The class has no foreign key
 * properties, so it keeps no _settingFK flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// A learning level with its lesson groups and learning targets.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("LearningLevel_id")]
    public class LEARNINGLEVEL : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; assignments made after it is set
        /// are not recorded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _learningLevel_id;
        [DataMember(Order = 2)]
        public int LearningLevel_id
        {
            get { return _learningLevel_id; }
            set
            {
                // This setter touches neither collection, so changing the id does not update any
                // item.
                _learningLevel_id = value;
                if (!ModelFillCompleted) { LearningLevel_id_filled = true; }
            }
        }

        [DataMember(Order = 3)]
        public bool LearningLevel_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        private ICollection<LESSONGROUP> _lESSONGROUP;
        [DataMember(Order = 4)]
        public virtual ICollection<LESSONGROUP> LESSONGROUP
        {
            get
            {
                // Created on first read, and again after null is assigned, so the getter never
                // returns null and the handler is attached before any item can be added.
                if (_lESSONGROUP == null)
                {
                    var newCollection = new FixupCollection<LESSONGROUP>();
                    newCollection.CollectionChanged += FixupLESSONGROUP;
                    _lESSONGROUP = newCollection;
                }
                return _lESSONGROUP;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_lESSONGROUP, value))
                {
                    // Detaching first means items added later to the replaced collection no longer
                    // point back at this level; items already in it keep whatever LEARNINGLEVEL
                    // they have.
                    var previousValue = _lESSONGROUP as FixupCollection<LESSONGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupLESSONGROUP;
                    }
                    _lESSONGROUP = value;
                    // A plain ICollection such as a List is stored but not watched, so adding to
                    // it later sets no back reference.
                    var newValue = value as FixupCollection<LESSONGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupLESSONGROUP;
                    }
                }
            }
        }

        private ICollection<LEARNINGTARGET> _lEARNINGTARGET;
        [DataMember(Order = 5)]
        public virtual ICollection<LEARNINGTARGET> LEARNINGTARGET
        {
            get
            {
                // Same lazy creation as LESSONGROUP, with FixupLEARNINGTARGET as the handler.
                if (_lEARNINGTARGET == null)
                {
                    var newCollection = new FixupCollection<LEARNINGTARGET>();
                    newCollection.CollectionChanged += FixupLEARNINGTARGET;
                    _lEARNINGTARGET = newCollection;
                }
                return _lEARNINGTARGET;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_lEARNINGTARGET, value))
                {
                    var previousValue = _lEARNINGTARGET as FixupCollection<LEARNINGTARGET>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupLEARNINGTARGET;
                    }
                    _lEARNINGTARGET = value;
                    var newValue = value as FixupCollection<LEARNINGTARGET>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupLEARNINGTARGET;
                    }
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Setting LEARNINGLEVEL leaves the other side of the link to the LESSONGROUP item's own
        /// setter. A Replace change carries both lists: the new item is pointed here first, and
        /// then the old one is cleared if it still points here.
        /// </summary>
        private void FixupLESSONGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (LESSONGROUP item in e.NewItems)
                {
                    item.LEARNINGLEVEL = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (LESSONGROUP item in e.OldItems)
                {
                    // An item already moved elsewhere keeps its new owner.
                    if (ReferenceEquals(item.LEARNINGLEVEL, this))
                    {
                        item.LEARNINGLEVEL = null;
                    }
                }
            }
        }

        private void FixupLEARNINGTARGET(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (LEARNINGTARGET item in e.NewItems)
                {
                    item.LEARNINGLEVEL = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (LEARNINGTARGET item in e.OldItems)
                {
                    // Same guard as in FixupLESSONGROUP: a target whose LEARNINGLEVEL already
                    // names another level is left alone, so its removal here does not undo that
                    // move.
                    if (ReferenceEquals(item.LEARNINGLEVEL, this))
                    {
                        item.LEARNINGLEVEL = null;
                    }
                }
            }
        }

        #endregion
    }
}
