/*
 * Models an access point group that belongs to one ACCO record and holds a list of access points.
 * As in the access point entity, each scalar setter raises a matching _filled flag until
 * ModelFillCompleted is set. Key and reference are kept in step: assigning ACCO runs FixupACCO,
 * which moves this group between ACCO lists and copies Acco_id. The access point list is a
 * FixupCollection whose events set or clear each point's group reference. The access point side
 * calls back into this list, and reference checks on both sides stop these calls from repeating.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    /// <summary>
    /// Object identity is kept in serialization for the cycle between groups and access points;
    /// PosAccessPointGroup_id is the data service key.
    /// </summary>
    [Serializable, DataContract(IsReference = true), DataServiceEntity, DataServiceKey("PosAccessPointGroup_id")] 
    public class POSACCESSPOINTGROUP : IW10Entity
    {
        private int _posAccessPointGroup_id;
        /// <summary>
        /// The setter turns null into an empty string, so a loaded null description is stored as
        /// empty text.
        /// </summary>
        private string _description = "";
        private int _acco_id;
        private bool _itemEnabled;
        private bool _itemDeleted;
        private int _displayOrder;
        private int _displayOrderComputed;
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int? _userSession_id;
        private ICollection<POSACCESSPOINT> _pOSACCESSPOINT;
        private ACCO _aCCO;

        [DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Assigning this key does not touch the access points in the list; a point copies
        /// PosAccessPointGroup_id only when its group reference is set.
        /// </summary>
        [DataMemberAttribute(Order = 2)]
        public int PosAccessPointGroup_id { 
            get
            {
                return _posAccessPointGroup_id;
            }
            set
            {
                _posAccessPointGroup_id = value;
                if (!ModelFillCompleted) { PosAccessPointGroup_id_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 3)]
        public bool PosAccessPointGroup_id_filled { get; set; }

        /// <summary>
        /// MaxLength(50) is a validation annotation; the setter itself stores longer text as it is.
        /// </summary>
        [DataMemberAttribute(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }
                if (!ModelFillCompleted) { Description_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 5)]
        public bool Description_filled { get; set; }

        [DataMemberAttribute(Order = 6)]
        [Required]
        public int Acco_id
        {
            get
            {
                return _acco_id;
            }
            // A changed key drops a loaded ACCO whose Acco_id differs. The _filled flag is raised
            // only when the value changes, so assigning the current value leaves Acco_id_filled
            // false; this includes 0 on a new object.
            set
            {
                if (_acco_id != value)
                {
                    if (ACCO != null && ACCO.Acco_id != value)
                    {
                        // FixupACCO then removes this group from the old ACCO's list. It has no
                        // branch for a null ACCO, so the key written on the next line is kept.
                        ACCO = null;
                    }
                    _acco_id = value;
                    if (!ModelFillCompleted) { Acco_id_filled = true; }
                }
            }
        }
        [DataMemberAttribute(Order = 7)]
        public bool Acco_id_filled { get; set; }

        [DataMemberAttribute(Order = 8)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted) { ItemEnabled_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 9)]
        public bool ItemEnabled_filled { get; set; }

        [DataMemberAttribute(Order = 10)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted) { ItemDeleted_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 11)]
        public bool ItemDeleted_filled { get; set; }

        [DataMemberAttribute(Order = 12)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted) { DisplayOrder_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 13)]
        public bool DisplayOrder_filled { get; set; }

        [DataMemberAttribute(Order = 14)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted) { DisplayOrderComputed_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 15)]
        public bool DisplayOrderComputed_filled { get; set; }

        [DataMemberAttribute(Order = 16)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 17)]
        public bool RecordCreated_filled { get; set; }

        [DataMemberAttribute(Order = 18)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 19)]
        public bool RecordModified_filled { get; set; }

        [DataMemberAttribute(Order = 20)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 21)]
        public bool UserSession_id_filled { get; set; }

        [DataMemberAttribute(Order = 22)]
        public virtual ICollection<POSACCESSPOINT> POSACCESSPOINT
        {
            get
            {
                // The list is created on first read with the fixup handler attached, so reads
                // never see null.
                if (_pOSACCESSPOINT == null)
                {
                    var newCollection = new FixupCollection<POSACCESSPOINT>();
                    newCollection.CollectionChanged += FixupPOSACCESSPOINT;
                    _pOSACCESSPOINT = newCollection;
                }
                return _pOSACCESSPOINT;
            }
            set
            {
                // Replacing the list moves the handler to the new value. POSACCESSPOINT relies on
                // this when it swaps in a writable copy of a read-only list. A list that is not a
                // FixupCollection gets no fixup.
                if (!ReferenceEquals(_pOSACCESSPOINT, value))
                {
                    var previousValue = _pOSACCESSPOINT as FixupCollection<POSACCESSPOINT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSACCESSPOINT;
                    }
                    _pOSACCESSPOINT = value;
                    var newValue = value as FixupCollection<POSACCESSPOINT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSACCESSPOINT;
                    }
                }
            }
        }

        [DataMemberAttribute(Order = 23)]
        public virtual ACCO ACCO
        {
            get
            {
                return _aCCO;
            }
            set
            {
                // The new reference is stored before FixupACCO, so the fixup sees the new ACCO
                // through the property and the old one as its argument.
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO;
                    _aCCO = value;
                    FixupACCO(previousValue);
                }
            }
        }

        #region Association Fixup

        private void FixupPOSACCESSPOINT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Points added here get this group as their group, and their own fixup copies
            // PosAccessPointGroup_id into them. Removed points are cleared only if they still name
            // this group. When the removal started here, no key setter is running, so the point's
            // fixup also sets its key to null.
            if (e.NewItems != null)
            {
                foreach (POSACCESSPOINT item in e.NewItems)
                {
                    item.POSACCESSPOINTGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POSACCESSPOINT item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSACCESSPOINTGROUP, this))
                    {
                        item.POSACCESSPOINTGROUP = null;
                    }
                }
            }
        }
        
        private void FixupACCO(ACCO previousValue)
        {
            // This is the same read-only replacement as in POSACCESSPOINT: a read-only list on the
            // old ACCO is swapped for a writable copy, so this group can be removed from it.
            if (previousValue != null && previousValue.POSACCESSPOINTGROUP.IsReadOnly)
            {
                var newCollection = new FixupCollection<POSACCESSPOINTGROUP>();
                foreach (var item in previousValue.POSACCESSPOINTGROUP)
                {
                    newCollection.Add(item);
                }
                previousValue.POSACCESSPOINTGROUP = newCollection;
            }

            if (previousValue != null && previousValue.POSACCESSPOINTGROUP.Contains(this))
            {
                previousValue.POSACCESSPOINTGROUP.Remove(this);
            }

            // The group is added to the new ACCO's list if it is missing, and that ACCO's Acco_id
            // is copied in. Example: a group with Acco_id 2 is assigned to an ACCO whose Acco_id
            // is 8, and it ends with Acco_id 8. The Acco_id setter keeps the reference because the
            // ids now match.
            if (ACCO != null)
            {
                if (!ACCO.POSACCESSPOINTGROUP.Contains(this))
                {
                    ACCO.POSACCESSPOINTGROUP.Add(this);
                }
                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
            }
        }
        
        #endregion

    }
}
