/*
 * A serializable record for one button: its grid position, type, colour ids, description,
 * timestamps, and three foreign keys, each paired with a navigation object. While
 * ModelFillCompleted is false, every scalar setter also sets a matching _filled flag, so callers
 * can tell which values were assigned during filling. The id setters and the navigation setters
 * keep each other in step. Changing an id drops a navigation object whose id no longer matches,
 * and assigning a navigation object moves this button from the old owner's collection to the new
 * one and copies the owner's id back. The shared _settingFK flag tells the fixup methods when they
 * run inside an id setter, so they don't clear the id that is being set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write shared objects once and refer to
    /// them afterwards. That matters here because the fixups put this button into its group's and
    /// register's collections, so the object graph points back at itself. DataServiceKey names
    /// Button_id as the entity key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Button_id")]
    public class BUTTON : IW10Entity
    {

        /// <summary>
        /// While this is false, every setter with a _filled partner records that it was assigned.
        /// Once it is true, assignments still change the values but leave the flags as they are, so
        /// set it only after the initial fill.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int Button_id
        {
            get
            {
                return _button_id;
            }
            set
            {
                _button_id = value;
    			if (!ModelFillCompleted)
    			{
                    Button_id_filled = true;
    			}
            }
        }

        private int _button_id;

        [DataMember(Order = 3)]
        public bool Button_id_filled { get; set; }

        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null is stored as an empty string, so after any assignment the getter never
                // returns null; for example, setting Description to null reads back as "".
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
        public Nullable<int> Register_id
        {
            get
            {
                return _register_id;
            }
            set
            {
                // _settingFK stays true for the whole body, including when clearing REGISTER runs
                // FixupREGISTER. That stops the fixup from writing null back into Register_id,
                // which would undo the value being set. The finally block resets the flag even if
                // the fixup throws.
                try
                {
                    _settingFK = true;
                    if (_register_id != value)
                    {
                        // Example: changing Register_id from 5 to 7 while REGISTER has Register_id
                        // 5 clears REGISTER, which removes this button from that register's BUTTON
                        // collection, then stores 7. If REGISTER already had id 7, the object
                        // would be kept.
                        if (this.REGISTER != null && this.REGISTER.Register_id != value)
                        {
                            this.REGISTER = null;
                        }
                        _register_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
    			    // Because this runs in finally, the flag is recorded even when the value was
    			    // unchanged.
    			    if (!ModelFillCompleted)
    			    {
                        Register_id_filled = true;
    			    }
                }
            }
        }

        private Nullable<int> _register_id;

        [DataMember(Order = 7)]
        public bool Register_id_filled { get; set; }

        [DataMember(Order = 8)]
        public Nullable<int> LinkedButtonGroup_id
        {
            get
            {
                return _linkedButtonGroup_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_linkedButtonGroup_id != value)
                    {
                        // The same pattern as Register_id, checked against BUTTONGROUP1, whose
                        // fixup works on the group's BUTTON1 collection rather than BUTTON.
                        if (BUTTONGROUP1 != null && BUTTONGROUP1.ButtonGroup_id != value)
                        {
                            BUTTONGROUP1 = null;
                        }
                        _linkedButtonGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
    			    if (!ModelFillCompleted)
    			    {
                        LinkedButtonGroup_id_filled = true;
    			    }
                }
            }
        }

        private Nullable<int> _linkedButtonGroup_id;

        [DataMember(Order = 9)]
        public bool LinkedButtonGroup_id_filled { get; set; }

        /// <summary>
        /// This id is a non-nullable int, so FixupBUTTONGROUP has no branch that clears it; setting
        /// BUTTONGROUP to null leaves the last id in place.
        /// </summary>
        [DataMember(Order = 10)]
        [Required]
        public int ButtonGroup_id
        {
            get
            {
                return _buttonGroup_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_buttonGroup_id != value)
                    {
                        if (this.BUTTONGROUP != null && this.BUTTONGROUP.ButtonGroup_id != value)
                        {
                            this.BUTTONGROUP = null;
                        }
                        _buttonGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
    			    if (!ModelFillCompleted)
    			    {
                        ButtonGroup_id_filled = true;
    			    }
                }
            }
        }

        private int _buttonGroup_id;

        [DataMember(Order = 11)]
        public bool ButtonGroup_id_filled { get; set; }

        [DataMember(Order = 12)]
        public ButtonTypeEnum Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
    			if (!ModelFillCompleted)
    			{
                    Type_filled = true;
    			}
            }
        }

        private ButtonTypeEnum _type;

        [DataMember(Order = 13)]
        public bool Type_filled { get; set; }

        [DataMember(Order = 14)]
        public int Column
        {
            get
            {
                return _column;
            }
            set
            {
                _column = value;
    			if (!ModelFillCompleted)
    			{
                    Column_filled = true;
    			}
            }
        }

        private int _column;

        [DataMember(Order = 15)]
        public bool Column_filled { get; set; }

        [DataMember(Order = 16)]
        public int Row
        {
            get
            {
                return _row;
            }
            set
            {
                _row = value;
    			if (!ModelFillCompleted)
    			{
                    Row_filled = true;
    			}
            }
        }

        private int _row;

        [DataMember(Order = 17)]
        public bool Row_filled { get; set; }

        [DataMember(Order = 18)]
        public int BackgroundColor_id
        {
            get
            {
                return _backgroundColor_id;
            }
            set
            {
                _backgroundColor_id = value;
    			if (!ModelFillCompleted)
    			{
                    BackgroundColor_id_filled = true;
    			}
            }
        }

        private int _backgroundColor_id;

        [DataMember(Order = 19)]
        public bool BackgroundColor_id_filled { get; set; }

        [DataMember(Order = 20)]
        public int ForegroundColor_id
        {
            get
            {
                return _foregroundColor_id;
            }
            set
            {
                _foregroundColor_id = value;
    			if (!ModelFillCompleted)
    			{
                    ForegroundColor_id_filled = true;
    			}
            }
        }

        private int _foregroundColor_id;

        [DataMember(Order = 21)]
        public bool ForegroundColor_id_filled { get; set; }

        [DataMember(Order = 22)]
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }

        /// <summary>
        /// Field initializers read the local clock at construction and bypass the setter, so
        /// RecordCreated_filled stays false until RecordCreated is assigned explicitly.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;

        [DataMember(Order = 23)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 24)]
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }

        private System.DateTime _recordModified = DateTime.Now;

        [DataMember(Order = 25)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 26)]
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
    			{
                    UserSession_id_filled = true;
    			}
            }
        }

        private Nullable<int> _userSession_id;

        [DataMember(Order = 27)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// The reference check skips fixup when the same object is assigned again. Otherwise the
        /// old value is kept so FixupBUTTONGROUP can detach this button from it.
        /// </summary>
        [DataMember(Order = 28)]
        public virtual BUTTONGROUP BUTTONGROUP
        {
            get
            {
                return _bUTTONGROUP;
            }
            set
            {
                if (!ReferenceEquals(_bUTTONGROUP, value))
                {
                    var previousValue = _bUTTONGROUP;
                    _bUTTONGROUP = value;
                    FixupBUTTONGROUP(previousValue);
                }
            }
        }

        private BUTTONGROUP _bUTTONGROUP;

        /// <summary>
        /// A second, separate link to a group, kept in step with LinkedButtonGroup_id and with that
        /// group's BUTTON1 collection.
        /// </summary>
        [DataMember(Order = 29)]
        public virtual BUTTONGROUP BUTTONGROUP1
        {
            get
            {
                return _bUTTONGROUP1;
            }
            set
            {
                if (!ReferenceEquals(_bUTTONGROUP1, value))
                {
                    var previousValue = _bUTTONGROUP1;
                    _bUTTONGROUP1 = value;
                    FixupBUTTONGROUP1(previousValue);
                }
            }
        }

        private BUTTONGROUP _bUTTONGROUP1;

        [DataMember(Order = 30)]
        public virtual REGISTER REGISTER
        {
            get
            {
                return _rEGISTER;
            }
            set
            {
                if (!ReferenceEquals(_rEGISTER, value))
                {
                    var previousValue = _rEGISTER;
                    _rEGISTER = value;
                    FixupREGISTER(previousValue);
                }
            }
        }

        private REGISTER _rEGISTER;

        /// <summary>
        /// Shared by all three id setters and true only while one of them runs, so a fixup
        /// triggered from inside that setter knows the caller is already setting the id.
        /// </summary>
        private bool _settingFK;

        #region Association Fixup

        private void FixupBUTTONGROUP(BUTTONGROUP previousValue)
        {
            // A read-only collection on the old group is replaced by a writable FixupCollection
            // holding the same items, so the Remove below can run on it.
            if (previousValue != null && previousValue.BUTTON.IsReadOnly)
            {
                    var newValue = new FixupCollection<BUTTON>();
                    foreach (var item in previousValue.BUTTON)
                    {
                        newValue.Add(item);
                    }
                    previousValue.BUTTON = newValue;
            }
            if (previousValue != null && previousValue.BUTTON.Contains(this))
            {
                previousValue.BUTTON.Remove(this);
            }

            // Adds this button to the new group's collection at most once and copies the group's
            // id into ButtonGroup_id. The id setter then sees a matching BUTTONGROUP and keeps it,
            // so the two calls don't bounce back and forth.
            if (BUTTONGROUP != null)
            {
                if (!BUTTONGROUP.BUTTON.Contains(this))
                {
                    BUTTONGROUP.BUTTON.Add(this);
                }
                if (ButtonGroup_id != BUTTONGROUP.ButtonGroup_id)
                {
                    ButtonGroup_id = BUTTONGROUP.ButtonGroup_id;
                }
            }
        }

        private void FixupBUTTONGROUP1(BUTTONGROUP previousValue)
        {
            // Same copy-then-remove step as FixupBUTTONGROUP, applied to the BUTTON1 collection.
            if (previousValue != null && previousValue.BUTTON1.IsReadOnly)
            {
                    var newValue = new FixupCollection<BUTTON>();
                    foreach (var item in previousValue.BUTTON1)
                    {
                        newValue.Add(item);
                    }
                    previousValue.BUTTON1 = newValue;
            }
            if (previousValue != null && previousValue.BUTTON1.Contains(this))
            {
                previousValue.BUTTON1.Remove(this);
            }

            if (BUTTONGROUP1 != null)
            {
                if (!BUTTONGROUP1.BUTTON1.Contains(this))
                {
                    BUTTONGROUP1.BUTTON1.Add(this);
                }
                // Example: assigning a group with ButtonGroup_id 12 while LinkedButtonGroup_id is
                // null sets the id to 12; the setter leaves BUTTONGROUP1 alone because its id
                // already matches.
                if (LinkedButtonGroup_id != BUTTONGROUP1.ButtonGroup_id)
                {
                    LinkedButtonGroup_id = BUTTONGROUP1.ButtonGroup_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when BUTTONGROUP1 is cleared directly rather than from the id setter, so
                // the link id follows and becomes null. When the id setter cleared it, _settingFK
                // is true and the new id is left to that setter.
                LinkedButtonGroup_id = null;
            }
        }

        private void FixupREGISTER(REGISTER previousValue)
        {
            // Same copy-then-remove step for the register's BUTTON collection.
            if (previousValue != null && previousValue.BUTTON.IsReadOnly)
            {
                    var newValue = new FixupCollection<BUTTON>();
                    foreach (var item in previousValue.BUTTON)
                    {
                        newValue.Add(item);
                    }
                    previousValue.BUTTON = newValue;
            }
            if (previousValue != null && previousValue.BUTTON.Contains(this))
            {
                previousValue.BUTTON.Remove(this);
            }

            if (REGISTER != null)
            {
                if (!REGISTER.BUTTON.Contains(this))
                {
                    REGISTER.BUTTON.Add(this);
                }
                if (Register_id != REGISTER.Register_id)
                {
                    // Writing Register_id here re-enters its setter. Because REGISTER already
                    // carries this id, the setter keeps REGISTER and only stores the number, so
                    // there is no loop.
                    Register_id = REGISTER.Register_id;
                }
            }
            else if (!_settingFK)
            {
                // Clearing REGISTER directly also clears Register_id; when the clear came from the
                // Register_id setter, the flag stops this step from overwriting the new value.
                Register_id = null;
            }
        }

        #endregion Association Fixup

        /// <summary>
        /// A plain flag with no _filled partner and no setter logic. Order 100 places it after
        /// every other member when serialized.
        /// </summary>
        [DataMember(Order = 100)]
        public bool MustDelete { get; set; }

        /// <summary>
        /// Starting as an empty string means a new instance reads "" for Description before any
        /// assignment.
        /// </summary>
        private string _description = "";
    }
}
