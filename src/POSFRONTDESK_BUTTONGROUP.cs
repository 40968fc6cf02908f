/*
 * Represents one link row that assigns a button group to a POS front desk and keeps both ends of
 * that link in agreement. As in the front desk class, each scalar setter marks a _filled flag
 * until ModelFillCompleted is set. Assigning BUTTONGROUP or POSFRONTDESK stores the reference and
 * then runs a Fixup method that takes this row out of the previous owner's
 * POSFRONTDESK_BUTTONGROUP collection, puts it into the new owner's, and copies the owner's key
 * into ButtonGroup_id or Pos_id. Changing either id to a value that no longer matches the loaded
 * owner drops that owner reference.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataServiceKeyAttribute("PosFrontdesk_ButtonGroup_id")]
    [DataServiceEntityAttribute()]
    [DataContract(IsReference = true)]
    public class POSFRONTDESK_BUTTONGROUP : IW10Entity
    {
        private int _posFrontdesk_ButtonGroup_id;
    
        private int _pos_id;
    
        private int _buttonGroup_id;

        private System.DateTime _recordCreated = DateTime.Now;
        private System.DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        [DataMember(Order = 2)]
        public int PosFrontdesk_ButtonGroup_id
        {
            get { return _posFrontdesk_ButtonGroup_id; }
            // This setter has no equality check, so any assignment before fill completion marks
            // the flag, including assigning the existing value.
            set
            {
                this._posFrontdesk_ButtonGroup_id = value;
                if (!ModelFillCompleted) { PosFrontdesk_ButtonGroup_id_filled = true; }
            }
        }
        [DataMember(Order = 3)]
        public bool PosFrontdesk_ButtonGroup_id_filled { get; set; }
        [Required]
        [DataMember(Order = 4)]
        public int Pos_id
        {
            get { return _pos_id; }
            set
            {
                // Pos_id here matches the front desk's Pos_id; a loaded front desk with a
                // different key is detached before the new id is stored.
                if (this._pos_id != value)
                {
                    if (this.POSFRONTDESK != null && this.POSFRONTDESK.Pos_id != value)
                    {
                        this.POSFRONTDESK = null;
                    }
                    this._pos_id = value;
                    if (!ModelFillCompleted) { Pos_id_filled = true; }
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Pos_id_filled { get; set; }
        [Required]
        [DataMember(Order = 6)]
        public int ButtonGroup_id
        {
            get { return _buttonGroup_id; }
            set
            {
                if (this._buttonGroup_id != value)
                {
                    // A loaded button group whose ButtonGroup_id differs is dropped so the id and
                    // the link agree.
                    if (this.BUTTONGROUP != null && this.BUTTONGROUP.ButtonGroup_id != value)
                    {
                        this.BUTTONGROUP = null;
                    }
                    this._buttonGroup_id = value;
                    if (!ModelFillCompleted) { ButtonGroup_id_filled = true; }
                }
            }
        }
        [DataMember(Order = 7)]
        public bool ButtonGroup_id_filled { get; set; }
        [DataMember(Order = 8)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                this._recordCreated = value;
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }
        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }
        [DataMember(Order = 10)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                this._recordModified = value;
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }
        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }
        [DataMember(Order = 12)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                this._userSession_id = value;
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }
        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }
    
        private BUTTONGROUP _bUTTONGROUP;
        [DataMember(Order = 14)]
        public virtual BUTTONGROUP BUTTONGROUP
        {
            get { return _bUTTONGROUP; }
            set
            {
                // The field is assigned before the fixup so FixupBUTTONGROUP sees the new group;
                // assigning the same object skips the fixup.
                if (!ReferenceEquals(_bUTTONGROUP, value))
                {
                    var previousValue = _bUTTONGROUP;
                    _bUTTONGROUP = value;
                    FixupBUTTONGROUP(previousValue);
                }
            }
        }
    
        private POSFRONTDESK _pOSFRONTDESK;
        [DataMember(Order = 15)]
        public virtual POSFRONTDESK POSFRONTDESK
        {
            get { return _pOSFRONTDESK; }
            set
            {
                if (!ReferenceEquals(_pOSFRONTDESK, value))
                {
                    var previousValue = _pOSFRONTDESK;
                    _pOSFRONTDESK = value;
                    FixupPOSFRONTDESK(previousValue);
                }
            }
        }

        private void FixupBUTTONGROUP(BUTTONGROUP previousValue)
        {
            // When the old group's collection is read-only, it is replaced by a FixupCollection
            // copy so this row can be removed from it.
            if (previousValue != null && previousValue.POSFRONTDESK_BUTTONGROUP.IsReadOnly)
            {
                var newCollection = new FixupCollection<POSFRONTDESK_BUTTONGROUP>();
                foreach (var item in previousValue.POSFRONTDESK_BUTTONGROUP)
                {
                    newCollection.Add(item);
                }
                previousValue.POSFRONTDESK_BUTTONGROUP = newCollection;
            }
            if (previousValue != null && previousValue.POSFRONTDESK_BUTTONGROUP.Contains(this))
            {
                previousValue.POSFRONTDESK_BUTTONGROUP.Remove(this);
            }
    
            if (BUTTONGROUP != null)
            {
                // Adding only when absent keeps this row from appearing twice, since adding it to
                // a front desk collection also sets POSFRONTDESK back here.
                if (!BUTTONGROUP.POSFRONTDESK_BUTTONGROUP.Contains(this))
                {
                    BUTTONGROUP.POSFRONTDESK_BUTTONGROUP.Add(this);
                }
                // The key is copied only when it differs, so the ButtonGroup_id setter does not
                // drop the group that was just assigned.
                if (ButtonGroup_id != BUTTONGROUP.ButtonGroup_id)
                {
                    ButtonGroup_id = BUTTONGROUP.ButtonGroup_id;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupBUTTONGROUP for the front desk side: copy a read-only collection,
        /// leave the old desk, join the new desk's collection, then copy its Pos_id.
        /// </summary>
        private void FixupPOSFRONTDESK(POSFRONTDESK previousValue)
        {
            if (previousValue != null && previousValue.POSFRONTDESK_BUTTONGROUP.IsReadOnly)
            {
                var newCollection = new FixupCollection<POSFRONTDESK_BUTTONGROUP>();
                foreach (var item in previousValue.POSFRONTDESK_BUTTONGROUP)
                {
                    newCollection.Add(item);
                }
                previousValue.POSFRONTDESK_BUTTONGROUP = newCollection;
            }
            if (previousValue != null && previousValue.POSFRONTDESK_BUTTONGROUP.Contains(this))
            {
                previousValue.POSFRONTDESK_BUTTONGROUP.Remove(this);
            }
    
            if (POSFRONTDESK != null)
            {
                if (!POSFRONTDESK.POSFRONTDESK_BUTTONGROUP.Contains(this))
                {
                    POSFRONTDESK.POSFRONTDESK_BUTTONGROUP.Add(this);
                }
                if (Pos_id != POSFRONTDESK.Pos_id)
                {
                    Pos_id = POSFRONTDESK.Pos_id;
                }
            }
        }

    }
}
