/*
 * Models one access point entity tied to a POS record, an access point manager and an optional
 * access point group, with lists of employee access group and display join rows. While
 * ModelFillCompleted is false, each scalar setter also raises a matching _filled flag, so callers
 * can tell which columns were assigned during loading. Foreign key ids and navigation references
 * are kept in step both ways. Assigning a reference runs a Fixup method that updates the other
 * side and copies its key here. Assigning a key that disagrees with a loaded reference drops that
 * reference. Child lists are FixupCollection instances whose change events set or clear each
 * child's back reference.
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
    /// IsReference = true makes the data contract serializer keep object identity, so the cycles
    /// between this entity and its related entities can be serialized; Pos_id is named as the data
    /// service key.
    /// </summary>
    [Serializable, DataContract(IsReference = true), DataServiceEntity, DataServiceKey("Pos_id")]
    public class POSACCESSPOINT : IW10Entity
    {
        #region Enum ENUMERATORS

        /// <summary>
        /// Direction values are stored as their byte in AccessDirection and read back through
        /// AccessDirection_t.
        /// </summary>
        public enum AccessDirectionEnum
        {
            Undefined = 0,
            Entry = 1,
            Exit = 2,
        }

        #endregion

        private int _pos_id;
        private int _posAccessPointManager_id;
        private int? _posAccessPointGroup_id;
        private byte _accessDirection;
        private byte _flankDetection;
        private byte _flankDetectionDisabled;
        private short _unlockTime;
        private byte _dailyResetTime;
        /// <summary>
        /// Both timestamps default to local time when the object is constructed; a loaded record
        /// overwrites them through the setters, which also raise their _filled flags.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int? _userSession_id;
        private POS _pOS;
        private POSACCESSPOINTGROUP _pOSACCESSPOINTGROUP;
        private ICollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT> _eMPLOYEEACCESSGROUP_POSACCESSPOINT;
        private POSACCESSPOINTMANAGER _pOSACCESSPOINTMANAGER;
        private ICollection<POSACCESSDISPLAY_POSACCESSPOINT> _pOSACCESSDISPLAY_POSACCESSPOINT;
        /// <summary>
        /// True only while one of the three key setters runs. FixupPOSACCESSPOINTGROUP reads it to
        /// tell that a dropped group reference came from a key change, so it does not null the key
        /// that the setter is about to write.
        /// </summary>
        private bool _settingFK;

        /// <summary>
        /// Once true, setters stop raising _filled flags; these classes never set it themselves and
        /// never lower a flag that was already raised.
        /// </summary>
        [DataMemberAttribute(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMemberAttribute(Order = 2)]
        [Required]
        public int Pos_id
        {
            get
            {
                return _pos_id;
            }
            set
            {
                // A key that differs from a loaded POS drops the POS reference. The finally block
                // raises the _filled flag even when the value is unchanged. Example: Pos_id is 4
                // with a POS whose Pos_id is 4, and 9 is assigned; POS becomes null, FixupPOS
                // clears that POS's back reference if it still points here, and then _pos_id
                // becomes 9.
                try
                {
                    _settingFK = true;
                    if (_pos_id != value)
                    {
                        if (POS != null && POS.Pos_id != value)
                        {
                            POS = null;
                        }
                        _pos_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Pos_id_filled = true; }
                }
            }
        }
        [DataMemberAttribute(Order = 3)]
        public bool Pos_id_filled { get; set; }

        [DataMemberAttribute(Order = 4)]
        [Required]
        public int PosAccessPointManager_id
        {
            get
            {
                return _posAccessPointManager_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_posAccessPointManager_id != value)
                    {
                        // The comparison uses the manager's Pos_id, which is the value
                        // FixupPOSACCESSPOINTMANAGER copies into this key, so a matching reference
                        // is kept.
                        if (POSACCESSPOINTMANAGER != null && POSACCESSPOINTMANAGER.Pos_id != value)
                        {
                            POSACCESSPOINTMANAGER = null;
                        }
                        _posAccessPointManager_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { PosAccessPointManager_id_filled = true; }
                }
            }
        }
        [DataMemberAttribute(Order = 5)]
        public bool PosAccessPointManager_id_filled { get; set; }

        [DataMemberAttribute(Order = 6)]
        public int? PosAccessPointGroup_id
        {
            get
            {
                return _posAccessPointGroup_id;
            }
            set
            {
                // The comparison is on int?, so null and a number count as different, and clearing
                // a set id also drops a loaded group. Example: the id is 5 with group 5 loaded,
                // and 7 is assigned; the group is set to null and its fixup removes this point
                // from that group's list, but it sees _settingFK and leaves the key alone, and
                // then 7 is stored.
                try
                {
                    _settingFK = true;
                    if (_posAccessPointGroup_id != value)
                    {
                        if (POSACCESSPOINTGROUP != null && POSACCESSPOINTGROUP.PosAccessPointGroup_id != value)
                        {
                            POSACCESSPOINTGROUP = null;
                        }
                        _posAccessPointGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { PosAccessPointGroup_id_filled = true; }
                }
            }
        }
        [DataMemberAttribute(Order = 7)]
        public bool PosAccessPointGroup_id_filled { get; set; }

        [DataMemberAttribute(Order = 8)]
        public byte AccessDirection
        {
            get { return _accessDirection; }
            set
            {
                _accessDirection = value;
                // Every scalar setter below follows this pattern: store the value, then mark it
                // filled only while the model fill is not complete.
                if (!ModelFillCompleted) { AccessDirection_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 9)]
        public bool AccessDirection_filled { get; set; }

        [DataMemberAttribute(Order = 10)]
        public byte FlankDetection
        {
            get { return _flankDetection; }
            set
            {
                _flankDetection = value;
                if (!ModelFillCompleted) { FlankDetection_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 11)]
        public bool FlankDetection_filled { get; set; }

        [DataMemberAttribute(Order = 12)]
        public byte FlankDetectionDisabled
        {
            get { return _flankDetectionDisabled; }
            set
            {
                _flankDetectionDisabled = value;
                if (!ModelFillCompleted) { FlankDetectionDisabled_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 13)]
        public bool FlankDetectionDisabled_filled { get; set; }

        [DataMemberAttribute(Order = 14)]
        public short UnlockTime
        {
            get { return _unlockTime; }
            set
            {
                _unlockTime = value;
                if (!ModelFillCompleted) { UnlockTime_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 15)]
        public bool UnlockTime_filled { get; set; }

        [DataMemberAttribute(Order = 16)]
        public byte DailyResetTime
        {
            get { return _dailyResetTime; }
            set
            {
                _dailyResetTime = value;
                if (!ModelFillCompleted) { DailyResetTime_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 17)]
        public bool DailyResetTime_filled { get; set; }

        [DataMemberAttribute(Order = 18)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 19)]
        public bool RecordCreated_filled { get; set; }

        [DataMemberAttribute(Order = 20)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 21)]
        public bool RecordModified_filled { get; set; }

        [DataMemberAttribute(Order = 22)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }
        [DataMemberAttribute(Order = 23)]
        public bool UserSession_id_filled { get; set; }

        [DataMemberAttribute(Order = 24)]
        public virtual POS POS
        {
            get
            {
                return _pOS;
            }
            set
            {
                // Only a different object triggers fixup. The field is written before FixupPOS
                // runs, so the fixup reads the new POS through the property and gets the old one
                // as its argument.
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }

        [DataMemberAttribute(Order = 25)]
        public virtual POSACCESSPOINTGROUP POSACCESSPOINTGROUP
        {
            get
            {
                return _pOSACCESSPOINTGROUP;
            }
            set
            {
                // The new reference is stored before FixupPOSACCESSPOINTGROUP runs. When the
                // group's list handler calls back into this setter, it assigns the reference this
                // field already holds, so the ReferenceEquals test stops the loop.
                if (!ReferenceEquals(_pOSACCESSPOINTGROUP, value))
                {
                    var previousValue = _pOSACCESSPOINTGROUP;
                    _pOSACCESSPOINTGROUP = value;
                    FixupPOSACCESSPOINTGROUP(previousValue);
                }
            }
        }

        [DataMemberAttribute(Order = 26)]
        public virtual ICollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT> EMPLOYEEACCESSGROUP_POSACCESSPOINT
        {
            get
            {
                // The list is created on first read with the fixup handler attached, so the getter
                // never returns null, even after null was assigned.
                if (_eMPLOYEEACCESSGROUP_POSACCESSPOINT == null)
                {
                    var newCollection = new FixupCollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT>();
                    newCollection.CollectionChanged += FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT;
                    _eMPLOYEEACCESSGROUP_POSACCESSPOINT = newCollection;
                }
                return _eMPLOYEEACCESSGROUP_POSACCESSPOINT;
            }
            set
            {
                // Swapping the list moves the handler: the old FixupCollection is unsubscribed,
                // and the new value gets fixup only if it is a FixupCollection. Any other
                // ICollection is stored with no back-reference upkeep.
                if (!ReferenceEquals(_eMPLOYEEACCESSGROUP_POSACCESSPOINT, value))
                {
                    var previousValue = _eMPLOYEEACCESSGROUP_POSACCESSPOINT as FixupCollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT;
                    }
                    _eMPLOYEEACCESSGROUP_POSACCESSPOINT = value;
                    var newValue = value as FixupCollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT;
                    }
                }
            }
        }

        [DataMemberAttribute(Order = 27)]
        public virtual POSACCESSPOINTMANAGER POSACCESSPOINTMANAGER
        {
            get
            {
                return _pOSACCESSPOINTMANAGER;
            }
            set
            {
                if (!ReferenceEquals(_pOSACCESSPOINTMANAGER, value))
                {
                    // The new manager is stored before the fixup runs, for the same reason as the
                    // group setter above.
                    var previousValue = _pOSACCESSPOINTMANAGER;
                    _pOSACCESSPOINTMANAGER = value;
                    FixupPOSACCESSPOINTMANAGER(previousValue);
                }
            }
        }

        [DataMemberAttribute(Order = 28)]
        public virtual ICollection<POSACCESSDISPLAY_POSACCESSPOINT> POSACCESSDISPLAY_POSACCESSPOINT
        {
            get
            {
                if (_pOSACCESSDISPLAY_POSACCESSPOINT == null)
                {
                    var newCollection = new FixupCollection<POSACCESSDISPLAY_POSACCESSPOINT>();
                    newCollection.CollectionChanged += FixupPOSACCESSDISPLAY_POSACCESSPOINT;
                    _pOSACCESSDISPLAY_POSACCESSPOINT = newCollection;
                }
                return _pOSACCESSDISPLAY_POSACCESSPOINT;
            }
            set
            {
                if (!ReferenceEquals(_pOSACCESSDISPLAY_POSACCESSPOINT, value))
                {
                    var previousValue = _pOSACCESSDISPLAY_POSACCESSPOINT as FixupCollection<POSACCESSDISPLAY_POSACCESSPOINT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSACCESSDISPLAY_POSACCESSPOINT;
                    }
                    _pOSACCESSDISPLAY_POSACCESSPOINT = value;
                    var newValue = value as FixupCollection<POSACCESSDISPLAY_POSACCESSPOINT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSACCESSDISPLAY_POSACCESSPOINT;
                    }
                }
            }
        }

        #region Association Fixup

        private void FixupPOS(POS previousValue)
        {
            // This is a one-to-one link. The old POS loses its back reference only if it still
            // points here, the new POS is pointed at this entity, and its Pos_id is copied in.
            // Setting POS to null leaves Pos_id unchanged.
            if (previousValue != null && ReferenceEquals(previousValue.POSACCESSPOINT, this))
            {
                previousValue.POSACCESSPOINT = null;
            }

            if (POS != null)
            {
                POS.POSACCESSPOINT = this;
                if (Pos_id != POS.Pos_id)
                {
                    Pos_id = POS.Pos_id;
                }
            }
        }

        private void FixupPOSACCESSPOINTGROUP(POSACCESSPOINTGROUP previousValue)
        {
            // A read-only list on the old group cannot be removed from, so it is replaced by a
            // writable FixupCollection holding the same items. The items are copied before the
            // assignment, while no handler is attached to the copy, so no fixup runs for them.
            if (previousValue != null && previousValue.POSACCESSPOINT.IsReadOnly)
            {
                var newCollection = new FixupCollection<POSACCESSPOINT>();
                foreach (var item in previousValue.POSACCESSPOINT)
                {
                    newCollection.Add(item);
                }
                previousValue.POSACCESSPOINT = newCollection;
            }

            // Removal raises the old group's change event. Its handler leaves this point alone,
            // because this point's reference already names the new group.
            if (previousValue != null && previousValue.POSACCESSPOINT.Contains(this))
            {
                previousValue.POSACCESSPOINT.Remove(this);
            }

            if (POSACCESSPOINTGROUP != null)
            {
                // The Contains check keeps the list free of duplicates. Add makes the group's
                // handler assign POSACCESSPOINTGROUP = this, which is already the value, so
                // nothing runs again.
                if (!POSACCESSPOINTGROUP.POSACCESSPOINT.Contains(this))
                {
                    POSACCESSPOINTGROUP.POSACCESSPOINT.Add(this);
                }
                if (PosAccessPointGroup_id != POSACCESSPOINTGROUP.PosAccessPointGroup_id)
                {
                    PosAccessPointGroup_id = POSACCESSPOINTGROUP.PosAccessPointGroup_id;
                }
            }
            else if (!_settingFK)
            {
                // This is reached when the group is cleared directly, and the key follows it to
                // null. If a key setter caused the clearing, this step is skipped and that setter
                // stores its own value next.
                PosAccessPointGroup_id = null;
            }
        }

        private void FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Join rows added to the list are pointed at this access point. Removed rows are
            // cleared only if they still point here, so a row that has already moved elsewhere
            // keeps its new owner.
            if (e.NewItems != null)
            {
                foreach (EMPLOYEEACCESSGROUP_POSACCESSPOINT item in e.NewItems)
                {
                    item.POSACCESSPOINT = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (EMPLOYEEACCESSGROUP_POSACCESSPOINT item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSACCESSPOINT, this))
                    {
                        item.POSACCESSPOINT = null;
                    }
                }
            }
        }

        private void FixupPOSACCESSPOINTMANAGER(POSACCESSPOINTMANAGER previousValue)
        {
            // The upkeep is the same as for the group, with one difference: there is no else
            // branch, so clearing the manager leaves PosAccessPointManager_id at its last value.
            if (previousValue != null && previousValue.POSACCESSPOINT.IsReadOnly)
            {
                var newCollection = new FixupCollection<POSACCESSPOINT>();
                foreach (var item in previousValue.POSACCESSPOINT)
                {
                    newCollection.Add(item);
                }
                previousValue.POSACCESSPOINT = newCollection;
            }

            if (previousValue != null && previousValue.POSACCESSPOINT.Contains(this))
            {
                previousValue.POSACCESSPOINT.Remove(this);
            }

            if (POSACCESSPOINTMANAGER != null)
            {
                if (!POSACCESSPOINTMANAGER.POSACCESSPOINT.Contains(this))
                {
                    POSACCESSPOINTMANAGER.POSACCESSPOINT.Add(this);
                }
                if (PosAccessPointManager_id != POSACCESSPOINTMANAGER.Pos_id)
                {
                    PosAccessPointManager_id = POSACCESSPOINTMANAGER.Pos_id;
                }
            }
        }

        private void FixupPOSACCESSDISPLAY_POSACCESSPOINT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Display join rows get the same set-on-add and clear-if-still-ours-on-remove
            // treatment as the employee access group rows.
            if (e.NewItems != null)
            {
                foreach (POSACCESSDISPLAY_POSACCESSPOINT item in e.NewItems)
                {
                    item.POSACCESSPOINT = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POSACCESSDISPLAY_POSACCESSPOINT item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSACCESSPOINT, this))
                    {
                        item.POSACCESSPOINT = null;
                    }
                }
            }
        }

        #endregion

        #region Extension properties

        /// <summary>
        /// Not mapped to storage, this is a typed view over the AccessDirection byte, converted by
        /// EnumHelper. Setting it goes through AccessDirection, so AccessDirection_filled is raised
        /// there too.
        /// </summary>
        [Required]
        [NotMapped]
        public POSACCESSPOINT.AccessDirectionEnum AccessDirection_t
        {
            get { return EnumHelper.ByteToEnum<POSACCESSPOINT.AccessDirectionEnum>(AccessDirection); }
            set { AccessDirection = EnumHelper.EnumToByte(value); }
        }

        /// <summary>
        /// These are typed views over the two flank detection bytes; both use
        /// DeviceFlankDetectionEnum and write back through the byte setters.
        /// </summary>
        [Required]
        [NotMapped]
        public DeviceFlankDetectionEnum FlankDetection_t
        {
            get { return EnumHelper.ByteToEnum<DeviceFlankDetectionEnum>(FlankDetection); }
            set { FlankDetection = EnumHelper.EnumToByte(value); }
        }

        [Required]
        [NotMapped]
        public DeviceFlankDetectionEnum FlankDetectionDisabled_t
        {
            get { return EnumHelper.ByteToEnum<DeviceFlankDetectionEnum>(FlankDetectionDisabled); }
            set { FlankDetectionDisabled = EnumHelper.EnumToByte(value); }
        }

        #endregion

    }
}
