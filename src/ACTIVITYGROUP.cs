/*
 * Holds one activity group record as a serializable data-contract entity and keeps its collection
 * of ACTIVITY items linked back to it. Each scalar property setter writes its backing field. While
 * ModelFillCompleted is false, the setter also raises a matching _filled flag, so the flags record
 * which fields were assigned during the initial fill. The ACTIVITY collection is created lazily as
 * a FixupCollection whose CollectionChanged event runs FixupACTIVITY, which sets or clears each
 * item's ACTIVITYGROUP reference as items enter or leave.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Common;

namespace GaldaRex.Model
{
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [DataServiceEntity()]
    [DataServiceKey("ActivityGroup_id")]
    public class ACTIVITYGROUP : IW10Entity, IDisplayOrder
    {
        /// <summary>
        /// Starts as an empty string, and the Description setter turns null into empty, so the
        /// getter never returns null.
        /// </summary>
        private string _description = "";
        private int _activityGroup_id;
        /// <summary>
        /// Both timestamps default to the local DateTime.Now at construction and are overwritten
        /// when a stored value is assigned.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int? _userSession_id;
        private int _displayOrder;
        private int _displayOrderComputed;
        private bool _itemEnabled;
        private bool _itemDeleted;

        /// <summary>
        /// Gate for every _filled flag below: setters mark their flag only while this is false. No
        /// setter clears a flag, so once this is set true, later assignments leave the flags as
        /// they were.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public int ActivityGroup_id
        {
            get { return _activityGroup_id; }
            set { _activityGroup_id = value; if (!ModelFillCompleted) ActivityGroup_id_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public bool ActivityGroup_id_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Description
        {
            get { return _description; }
            // Null is stored as an empty string but still counts as filled.
            set { if (value != null) _description = value; else _description = string.Empty; if (!ModelFillCompleted) Description_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public bool Description_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) RecordCreated_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public bool RecordCreated_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set { _recordModified = value; if (!ModelFillCompleted) RecordModified_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public bool RecordModified_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set { _userSession_id = value; if (!ModelFillCompleted) UserSession_id_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public bool UserSession_id_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; if (!ModelFillCompleted) DisplayOrder_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public bool DisplayOrder_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set { _displayOrderComputed = value; if (!ModelFillCompleted) DisplayOrderComputed_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public bool DisplayOrderComputed_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set { _itemEnabled = value; if (!ModelFillCompleted) ItemEnabled_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 17)]
        public bool ItemEnabled_filled { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 18)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set { _itemDeleted = value; if (!ModelFillCompleted) ItemDeleted_filled = true; }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 19)]
        public bool ItemDeleted_filled { get; set; }

        /// <summary>
        /// Left null until first read; the getter then creates it.
        /// </summary>
        private ICollection<ACTIVITY> _aCTIVITY;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 20)]
        public virtual ICollection<ACTIVITY> ACTIVITY
        {
            get
            {
                // Lazy creation subscribes FixupACTIVITY before the collection is returned, so
                // every item added through it gets its back-reference.
                if (_aCTIVITY == null)
                {
                    var newCollection = new FixupCollection<ACTIVITY>();
                    newCollection.CollectionChanged += FixupACTIVITY;
                    _aCTIVITY = newCollection;
                }
                return _aCTIVITY;
            }
            set
            {
                // Reassigning the same instance is ignored, which avoids subscribing the handler
                // twice. Otherwise the handler moves from the old collection to the new one. A
                // value that is not a FixupCollection, including null, gets no handler, so later
                // changes to it do not update item back-references.
                if (!ReferenceEquals(_aCTIVITY, value))
                {
                    var previousValue = _aCTIVITY as FixupCollection<ACTIVITY>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACTIVITY;
                    }
                    _aCTIVITY = value;
                    var newValue = value as FixupCollection<ACTIVITY>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACTIVITY;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps each ACTIVITY's ACTIVITYGROUP reference in step with its membership in this
        /// collection.
        /// </summary>
        private void FixupACTIVITY(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACTIVITY item in e.NewItems)
                {
                    item.ACTIVITYGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ACTIVITY item in e.OldItems)
                {
                    // Clears the reference only if it still points here, so an item already moved
                    // to another group keeps its new group.
                    if (ReferenceEquals(item.ACTIVITYGROUP, this))
                    {
                        item.ACTIVITYGROUP = null;
                    }
                }
            }
        }
        public ACTIVITYGROUP()
        {
        }


        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer leaves it out.
        /// </summary>
        public bool ItemSelected_t { get; set; }
    }
}
