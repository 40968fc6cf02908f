/*
 * Represents one link row between a register-access record and a point of sale, keyed by
 * RegisterAccess_Pos_id, and keeps the two foreign keys Register_id and Pos_id in step with the
 * REGISTERACCESS and POS references. Setting a reference runs a fixup that moves this object out
 * of the old parent's REGISTERACCESS_POS collection and into the new one, then copies the parent's
 * id into the key. Setting a key to a value that differs from the loaded parent's id drops that
 * reference. While ModelFillCompleted is false, every primitive setter also raises a matching
 * _filled flag, which records which values were assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Services.Common;
using System.Web;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("RegisterAccess_Pos_id")]
    public class REGISTERACCESS_POS : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Inverse view of Enabled and not mapped to storage. Because Enabled starts false, a new
        /// instance reports MustDelete as true until Enabled is set.
        /// </summary>
        [NotMapped]
        public bool MustDelete //Added for the UI
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        [NotMapped]
        public bool Enabled { get; set; }

        /// <summary>
        /// While this is false, each primitive setter below marks its _filled flag; once it is
        /// true, assignments leave the flags unchanged. With Order 1 it is assigned before the
        /// other members during data-contract deserialization.
        /// </summary>
        [DataMember(Order=1)] public bool ModelFillCompleted { get; set; }
        private int _registerAccess_Pos_id;
        [DataMember(Order=2)]
        public int RegisterAccess_Pos_id
        {
            get {return _registerAccess_Pos_id;}
            set 
            { 
                _registerAccess_Pos_id = value;
                if (!ModelFillCompleted)
                    RegisterAccess_Pos_id_filled = true;
            }
        }
        /// <summary>
        /// Each _filled member has the Order right after its value. On deserialization the
        /// transmitted flag is therefore assigned after the value's setter and replaces whatever
        /// that setter marked.
        /// </summary>
        [DataMember(Order=3)] public bool RegisterAccess_Pos_id_filled { get; set; }
        private int _register_id;
        [DataMember(Order=4),Required]
        public int Register_id
        {
            get {return _register_id;}
            set 
            { 
                // Only a changed value has any effect. Assigning the current value, such as 0 on a
                // new instance, neither clears REGISTERACCESS nor sets Register_id_filled.
                if (_register_id != value)
                {
                    // A loaded parent with a different id no longer matches, so the reference is
                    // dropped. Its fixup removes this object from that parent's collection and,
                    // having no branch for null, leaves the key alone.
                    if (REGISTERACCESS != null && REGISTERACCESS.Register_id != value)
                    {
                        REGISTERACCESS = null;
                    }
                    _register_id = value;
                    if (!ModelFillCompleted)
                        Register_id_filled = true;
                }
            }
        }
        [DataMember(Order=5)] public bool Register_id_filled { get; set; }
        private int _pos_id;
        [DataMember(Order=6),Required]
        public int Pos_id
        {
            get {return _pos_id;}
            set 
            { 
                if (_pos_id != value)
                {
                    // Follows the same rule as Register_id. For example, with POS.Pos_id at 4,
                    // setting Pos_id to 7 clears POS and then stores 7.
                    if (POS != null && POS.Pos_id != value)
                    {
                        POS = null;
                    }
                    _pos_id = value;
                    if (!ModelFillCompleted)
                        Pos_id_filled = true;
                }
            }
        }
        [DataMember(Order=7)] public bool Pos_id_filled { get; set; }
        /// <summary>
        /// The initializer stamps the local time of construction. Data-contract deserialization
        /// does not run field initializers, so a deserialized object gets only the transmitted
        /// value.
        /// </summary>
        private DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order=8)]
        public DateTime RecordCreated
        {
            get {return _recordCreated;}
            set 
            { 
                _recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }
        [DataMember(Order=9)] public bool RecordCreated_filled { get; set; }
        private DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order=10)]
        public DateTime RecordModified
        {
            get {return _recordModified;}
            set 
            { 
                _recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }
        [DataMember(Order=11)] public bool RecordModified_filled { get; set; }
        private int? _userSession_id;
        [DataMember(Order=12)]
        public int? UserSession_id
        {
            get {return _userSession_id;}
            set 
            { 
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
        [DataMember(Order=13)] public bool UserSession_id_filled { get; set; }
        private bool _bookCredit;
        [DataMember(Order=14)]
        public bool BookCredit
        {
            get {return _bookCredit;}
            set 
            { 
                _bookCredit = value;
                if (!ModelFillCompleted)
                    BookCredit_filled = true;
            }
        }
        [DataMember(Order=15)] public bool BookCredit_filled { get; set; }
        #endregion Primitive Properties

        #region Navigation Properties

        private POS _pOS;
        [DataMember(Order=16)]
        public virtual POS POS
        {
            get { return _pOS; }
            set
            {
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }
        private REGISTERACCESS _rEGISTERACCESS;
        [DataMember(Order=17)]
        public virtual REGISTERACCESS REGISTERACCESS
        {
            get { return _rEGISTERACCESS; }
            set
            {
                if (!ReferenceEquals(_rEGISTERACCESS, value))
                {
                    var previousValue = _rEGISTERACCESS;
                    _rEGISTERACCESS = value;
                    FixupREGISTERACCESS(previousValue);
                }
            }
        }
        #endregion Navigation Properties

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the POS association in step after POS changes: the old parent loses
        /// this object, the new parent gains it once, and Pos_id takes the new parent's id. Setting
        /// Pos_id from here does not clear POS again, because the ids then agree. When POS becomes
        /// null, Pos_id keeps its last value.
        /// </summary>
        private void FixupPOS(POS previousValue)
        {
            // A read-only collection would reject Remove, so its items are first copied into a new
            // FixupCollection, which replaces it on the old parent.
            if (previousValue != null && previousValue.REGISTERACCESS_POS.IsReadOnly)
            {
                var newCollection = new FixupCollection<REGISTERACCESS_POS>();
                foreach (var item in previousValue.REGISTERACCESS_POS)
                {
                    newCollection.Add(item);
                }
                previousValue.REGISTERACCESS_POS = newCollection;
            }

            if (previousValue != null && previousValue.REGISTERACCESS_POS.Contains(this))
            {
                previousValue.REGISTERACCESS_POS.Remove(this);
            }
            if (POS != null)
            {
                if (!POS.REGISTERACCESS_POS.Contains(this))
                {
                    POS.REGISTERACCESS_POS.Add(this);
                }
                if (Pos_id != POS.Pos_id)
                {
                    Pos_id = POS.Pos_id;
                }
            }
        }

        /// <summary>
        /// Mirrors FixupPOS for the REGISTERACCESS reference, its REGISTERACCESS_POS collection and
        /// Register_id.
        /// </summary>
        private void FixupREGISTERACCESS(REGISTERACCESS previousValue)
        {
            if (previousValue != null && previousValue.REGISTERACCESS_POS.IsReadOnly)
            {
                var newCollection = new FixupCollection<REGISTERACCESS_POS>();
                foreach (var item in previousValue.REGISTERACCESS_POS)
                {
                    newCollection.Add(item);
                }
                previousValue.REGISTERACCESS_POS = newCollection;
            }

            if (previousValue != null && previousValue.REGISTERACCESS_POS.Contains(this))
            {
                previousValue.REGISTERACCESS_POS.Remove(this);
            }
            if (REGISTERACCESS != null)
            {
                if (!REGISTERACCESS.REGISTERACCESS_POS.Contains(this))
                {
                    REGISTERACCESS.REGISTERACCESS_POS.Add(this);
                }
                if (Register_id != REGISTERACCESS.Register_id)
                {
                    Register_id = REGISTERACCESS.Register_id;
                }
            }
        }

        #endregion Association Fixup
    }
}
