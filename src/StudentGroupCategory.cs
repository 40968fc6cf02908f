/*
 * Holds a student group category: a description, enabled and deleted flags, two display-order
 * values, audit timestamps, an optional session id and the collection of student groups assigned
 * to it. As in STUDENT_STUDENTGROUP, each setter marks a matching _filled flag while
 * ModelFillCompleted is false, so a caller can see which fields were assigned during a fill.
 * Adding a group to the STUDENTGROUP collection sets that group's STUDENTGROUPCATEGORY reference,
 * and removing one clears it. The class also declares a nested enum with four explicitly numbered
 * filter values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [DataContract(IsReference = true)]
    [Serializable()]
    [DataServiceKey("StudentGroupCategory_id")]
    [DataServiceEntity()]
    public class STUDENTGROUPCATEGORY : IW10Entity
    {
        private int _studentGroupCategory_id;
        /// <summary>
        /// Starts as an empty string, and the setter turns null into an empty string, so
        /// Description is never null.
        /// </summary>
        private string _description = "";
        private bool _itemEnabled;
        private bool _itemDeleted;
        private int _displayOrder;
        /// <summary>
        /// Stored separately from DisplayOrder; nothing in this class derives one value from the
        /// other.
        /// </summary>
        private int _displayOrderComputed;
        /// <summary>
        /// Both timestamps are taken from the local clock at construction, without marking their
        /// _filled flags.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int? _userSession_id;
        #region filled properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; once true, values still change
        /// but the flags stay as they are.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int StudentGroupCategory_id
        {
            get { return _studentGroupCategory_id; }
            set
            {
                _studentGroupCategory_id = value;
                if (!ModelFillCompleted)
                {
                    StudentGroupCategory_id_filled = true;
                }
            }
        }
        [DataMember(Order = 3)]
        public bool StudentGroupCategory_id_filled { get; set; }

        /// <summary>
        /// MaxLength(50) is an annotation for validation and mapping; the setter itself neither
        /// trims nor rejects longer text.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                // For example, assigning null stores "" and still marks Description_filled, so a
                // null supplied during a fill counts as assigned.
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }
                if (!ModelFillCompleted)
                {
                    Description_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        [DataMember(Order = 6)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted)
                {
                    ItemEnabled_filled = true;
                }
            }
        }
        [DataMember(Order = 7)]
        public bool ItemEnabled_filled { get; set; }

        [DataMember(Order = 8)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
            }
        }
        [DataMember(Order = 9)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 10)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrder_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool DisplayOrder_filled { get; set; }

        [DataMember(Order = 12)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrderComputed_filled = true;
                }
            }
        }
        [DataMember(Order = 13)]
        public bool DisplayOrderComputed_filled { get; set; }

        [DataMember(Order = 14)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        [DataMember(Order = 15)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 16)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        [DataMember(Order = 17)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 18)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        [DataMember(Order = 19)]
        public bool UserSession_id_filled { get; set; }

        #endregion
        #region Navigation Property Backers

        private ICollection<STUDENTGROUP> _sTUDENTGROUP;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// One category has many groups, and each group holds the reverse reference.
        /// </summary>
        [DataMember(Order = 20)]
        public virtual ICollection<STUDENTGROUP> STUDENTGROUP
        {
            get
            {
                // Created lazily with the fixup handler attached, so the getter never returns null
                // and groups added through it point back at this category.
                if (_sTUDENTGROUP == null)
                {
                    var newCollection = new FixupCollection<STUDENTGROUP>();
                    newCollection.CollectionChanged += FixupSTUDENTGROUP;
                    _sTUDENTGROUP = newCollection;
                }
                return _sTUDENTGROUP;
            }
            set
            {
                // Moves the fixup handler from the old collection to the new one; a plain
                // ICollection that is not a FixupCollection gets no handler, so its changes do not
                // update the groups.
                if (!ReferenceEquals(_sTUDENTGROUP, value))
                {
                    var previousValue = _sTUDENTGROUP as FixupCollection<STUDENTGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENTGROUP;
                    }
                    _sTUDENTGROUP = value;
                    var newValue = value as FixupCollection<STUDENTGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENTGROUP;
                    }
                }
            }
        }

        #endregion
        #region Association Fixup

        private void FixupSTUDENTGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // Each added group gets this category as its STUDENTGROUPCATEGORY.
                foreach (STUDENTGROUP item in e.NewItems)
                {
                    item.STUDENTGROUPCATEGORY = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (STUDENTGROUP item in e.OldItems)
                {
                    // A removed group is cleared only if it still points here, because it may
                    // already have been moved to another category.
                    if (ReferenceEquals(item.STUDENTGROUPCATEGORY, this))
                    {
                        item.STUDENTGROUPCATEGORY = null;
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Nested in the entity class, so it is referenced as
        /// STUDENTGROUPCATEGORY.StudentGroupCategoryFilterType. The values are explicit integers,
        /// so reordering the members does not change their numbers.
        /// </summary>
        public enum StudentGroupCategoryFilterType
        {
            None = 0,
            WaitLists = 1,
            LessonGroups = 2,
            CertificateGroups = 3
        }
    }
}
