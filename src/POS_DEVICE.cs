/*
 * Keeps a link row between one POS and one DEVICE consistent with both ends while its keys and
 * references are set. Each key setter records its filled flag and drops a loaded reference whose
 * key no longer matches. Each reference setter stores the new object, then runs a fixup that moves
 * this row out of the old owner's POS_DEVICE collection, adds it to the new owner's, and copies
 * the owner's key back. The two pairs, Pos_id with POS and Device_id with DEVICE, work the same
 * way and do not affect each other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// Link row joining one POS to one DEVICE.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Pos_Device_id")]
    public class POS_DEVICE : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; assignments made after it is set
        /// are not recorded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Primary key; assigning it touches no reference and no other key.
        /// </summary>
        private int _pos_Device_id;
        [DataMember(Order = 2)]
        public int Pos_Device_id
        {
            get { return _pos_Device_id; }
            set
            {
                _pos_Device_id = value;
                if (!ModelFillCompleted) { Pos_Device_id_filled = true; }
            }
        }

        [DataMember(Order = 3)]
        public bool Pos_Device_id_filled { get; set; }

        private int _pos_id;
        [DataMember(Order = 4)]
        [Required]
        public int Pos_id
        {
            get { return _pos_id; }
            set
            {
                try
                {
                    // While _settingFK is set, a fixup run by dropping the reference below leaves the
                    // key alone.
                    _settingFK = true;
                    // An unchanged value skips the reference check, so assigning the same key
                    // again only marks the filled flag.
                    if (_pos_id != value)
                    {
                        // A loaded POS with another key no longer matches and is dropped.
                        if (POS != null && POS.Pos_id != value)
                        {
                            // Example: with POS loaded at Pos_id 5, setting Pos_id to 7 clears
                            // POS. That runs FixupPOS, which removes this row from that POS's
                            // collection, and only then does _pos_id become 7.
                            POS = null;
                        }
                        _pos_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    // Runs in finally, so the flag is marked even when the value was unchanged or
                    // dropping the reference threw.
                    if (!ModelFillCompleted) { Pos_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 5)]
        public bool Pos_id_filled { get; set; }

        private int _device_id;
        [DataMember(Order = 6)]
        [Required]
        public int Device_id
        {
            get { return _device_id; }
            set
            {
                try
                {
                    // Same steps as Pos_id, applied to the DEVICE reference.
                    _settingFK = true;
                    if (_device_id != value)
                    {
                        if (DEVICE != null && DEVICE.Device_id != value)
                        {
                            DEVICE = null;
                        }
                        _device_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) { Device_id_filled = true; }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool Device_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        private POS _pOS;
        [DataMember(Order = 8)]
        public virtual POS POS
        {
            get { return _pOS; }
            set
            {
                // Assigning the same instance again returns at once, so a repeated assignment runs
                // no fixup.
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    // The field is assigned before the fixup, which reads POS and must see the new
                    // value.
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }

        private DEVICE _dEVICE;
        [DataMember(Order = 9)]
        public virtual DEVICE DEVICE
        {
            get { return _dEVICE; }
            set
            {
                if (!ReferenceEquals(_dEVICE, value))
                {
                    var previousValue = _dEVICE;
                    _dEVICE = value;
                    FixupDEVICE(previousValue);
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

        private void FixupPOS(POS previousValue)
        {
            // A read-only collection on the old POS is replaced by a writable copy so
            // that Remove can run.
            if (previousValue != null && previousValue.POS_DEVICE.IsReadOnly)
            {
                var collection = new FixupCollection<POS_DEVICE>();
                foreach (var item in previousValue.POS_DEVICE)
                {
                    collection.Add(item);
                }
                previousValue.POS_DEVICE = collection;
            }

            if (previousValue != null && previousValue.POS_DEVICE.Contains(this))
            {
                previousValue.POS_DEVICE.Remove(this);
            }

            // Clearing POS leaves Pos_id at its last value; the key is a non-nullable int, so
            // there is no null to store.
            if (POS != null)
            {
                // The Contains check keeps the row from being added twice to the new POS's
                // collection.
                if (!POS.POS_DEVICE.Contains(this))
                {
                    POS.POS_DEVICE.Add(this);
                }
                if (Pos_id != POS.Pos_id)
                {
                    // This goes through the key setter; because POS.Pos_id now equals the value,
                    // the loaded POS is kept. Example: a POS with Pos_id 9 assigned to a row at
                    // Pos_id 0 leaves Pos_id at 9 with the POS still in place.
                    Pos_id = POS.Pos_id;
                }
            }
        }

        private void FixupDEVICE(DEVICE previousValue)
        {
            // Same steps as FixupPOS, on the DEVICE side's POS_DEVICE collection.
            if (previousValue != null && previousValue.POS_DEVICE.IsReadOnly)
            {
                var collection = new FixupCollection<POS_DEVICE>();
                foreach (var item in previousValue.POS_DEVICE)
                {
                    collection.Add(item);
                }
                previousValue.POS_DEVICE = collection;
            }

            if (previousValue != null && previousValue.POS_DEVICE.Contains(this))
            {
                previousValue.POS_DEVICE.Remove(this);
            }

            if (DEVICE != null)
            {
                if (!DEVICE.POS_DEVICE.Contains(this))
                {
                    DEVICE.POS_DEVICE.Add(this);
                }
                // Example: a DEVICE with Device_id 4 given to a row at Device_id 2 changes
                // Device_id to 4 through its setter. The setter keeps the DEVICE because the keys
                // now match.
                if (Device_id != DEVICE.Device_id)
                {
                    Device_id = DEVICE.Device_id;
                }
            }
        }

        #endregion
    }
}
