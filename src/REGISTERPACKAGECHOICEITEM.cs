/*
 * Holds one REGISTERPACKAGECHOICEITEM row keyed by RegisterPackageChoiceItem_id, belonging to both
 * a REGISTERPACKAGEITEM and a REGISTER. Each parent is reached through a navigation property with
 * a matching foreign key. Setting either navigation runs a fixup that takes this entity out of the
 * old parent's REGISTERPACKAGECHOICEITEM collection, adds it to the new parent's collection and
 * copies the parent's key. Setting a foreign key that disagrees with the attached parent detaches
 * that parent. The two links are maintained independently, and while ModelFillCompleted is false
 * each scalar setter marks its _filled flag.
 */
namespace GaldaRex.Model {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a new or existing row/entity in 'REGISTERPACKAGECHOICEITEM' table. To create a new REGISTERPACKAGECHOICEITEM set all Required properties - RegisterPackageItem_id, Register_id.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RegisterPackageChoiceItem_id")]
    [global::System.Data.Services.Common.DataServiceEntityAttribute()]
    public class REGISTERPACKAGECHOICEITEM : IW10Entity {
        private int _registerPackageChoiceItem_id;
        private int _registerPackageItem_id;
        private int _register_id;
        private System.Nullable<int> _userSession_id;
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private REGISTERPACKAGEITEM _rEGISTERPACKAGEITEM;
        private REGISTER _rEGISTER;
    
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int RegisterPackageChoiceItem_id {
            get {
                return _registerPackageChoiceItem_id;
            }
            set {
                // Unlike the foreign keys, this key setter has no change check. Even assigning the
                // same value marks RegisterPackageChoiceItem_id_filled while ModelFillCompleted is
                // false.
                _registerPackageChoiceItem_id = value;
                if ((ModelFillCompleted == false)) {
                    RegisterPackageChoiceItem_id_filled = true;
                }
            }
        }

        [DataMember(Order=3)]
        public bool RegisterPackageChoiceItem_id_filled { get; set; }
    
        [DataMember(Order=4)]
        [Required()]
        public int RegisterPackageItem_id {
            get {
                return _registerPackageItem_id;
            }
            set {
                // A repeated value is ignored, so it leaves REGISTERPACKAGEITEM attached and the
                // filled flag untouched.
                if ((_registerPackageItem_id != value)) {
                    // A key that differs from the attached item detaches it. The
                    // REGISTERPACKAGEITEM setter then runs the fixup, which removes this entity
                    // from that item's collection.
                    if (((this.REGISTERPACKAGEITEM != null) 
                                && (this.REGISTERPACKAGEITEM.RegisterPackageItem_id != value))) {
                        this.REGISTERPACKAGEITEM = null;
                    }
                    _registerPackageItem_id = value;
                    if ((ModelFillCompleted == false)) {
                        RegisterPackageItem_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order=5)]
        public bool RegisterPackageItem_id_filled { get; set; }
    
        [DataMember(Order=6)]
        [Required()]
        public int Register_id {
            get {
                return _register_id;
            }
            set {
                if ((_register_id != value)) {
                    // This works like the RegisterPackageItem_id check: a disagreeing key detaches
                    // REGISTER and, through FixupREGISTER, removes this entity from REGISTER's
                    // collection.
                    if (((this.REGISTER != null) 
                                && (this.REGISTER.Register_id != value))) {
                        this.REGISTER = null;
                    }
                    _register_id = value;
                    if ((ModelFillCompleted == false)) {
                        Register_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order=7)]
        public bool Register_id_filled { get; set; }
    
        [DataMember(Order=8)]
        public System.DateTime RecordCreated {
            get {
                return _recordCreated;
            }
            set {
                _recordCreated = value;
                if ((ModelFillCompleted == false)) {
                    RecordCreated_filled = true;
                }
            }
        }

        [DataMember(Order=9)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=10)]
        public System.DateTime RecordModified {
            get {
                return _recordModified;
            }
            set {
                _recordModified = value;
                if ((ModelFillCompleted == false)) {
                    RecordModified_filled = true;
                }
            }
        }

        [DataMember(Order=11)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=12)]
        public System.Nullable<int> UserSession_id {
            get {
                return _userSession_id;
            }
            set {
                _userSession_id = value;
                if ((ModelFillCompleted == false)) {
                    UserSession_id_filled = true;
                }
            }
        }

        [DataMember(Order=13)]
        public bool UserSession_id_filled { get; set; }
    
        [DataMember(Order=14)]
        public virtual REGISTERPACKAGEITEM REGISTERPACKAGEITEM {
            get {
                return this._rEGISTERPACKAGEITEM;
            }
            set {
                // Reassigning the same item skips the fixup entirely. The fixup receives the
                // previous item so it can be unlinked.
                if ((this._rEGISTERPACKAGEITEM != value)) {
                    REGISTERPACKAGEITEM previousValue = this._rEGISTERPACKAGEITEM;
                    this._rEGISTERPACKAGEITEM = value;
                    this.FixupREGISTERPACKAGEITEM(previousValue);
                }
            }
        }

        [DataMember(Order=15)]
        public virtual REGISTER REGISTER {
            get {
                return this._rEGISTER;
            }
            set {
                if ((this._rEGISTER != value)) {
                    REGISTER previousValue = this._rEGISTER;
                    this._rEGISTER = value;
                    this.FixupREGISTER(previousValue);
                }
            }
        }

        private void FixupREGISTERPACKAGEITEM(REGISTERPACKAGEITEM previousValue) {
            if ((previousValue != null)) {
                // Remove is not allowed on a read-only collection. A read-only collection on the
                // old item is therefore replaced by a new FixupCollection holding the same entries
                // before the removal below.
                if ((previousValue.REGISTERPACKAGECHOICEITEM.IsReadOnly == true)) {
                    FixupCollection<REGISTERPACKAGECHOICEITEM> copiedCollection = new FixupCollection<REGISTERPACKAGECHOICEITEM>();
                    foreach (REGISTERPACKAGECHOICEITEM item in previousValue.REGISTERPACKAGECHOICEITEM) {
                        copiedCollection.Add(item);
                    }
                    previousValue.REGISTERPACKAGECHOICEITEM = copiedCollection;
                }
            }
            // If this entity was never in the old item's collection, nothing more is done to the
            // old item.
            if (((previousValue != null) 
                        && previousValue.REGISTERPACKAGECHOICEITEM.Contains(this))) {
                previousValue.REGISTERPACKAGECHOICEITEM.Remove(this);
            }
            // Assigning null ends after the removal above, leaving RegisterPackageItem_id at its
            // last value.
            if ((this.REGISTERPACKAGEITEM != null)) {
                // The Contains check keeps this entity from being listed twice when it is already
                // in the new item's collection.
                if ((this.REGISTERPACKAGEITEM.REGISTERPACKAGECHOICEITEM.Contains(this) == false)) {
                    this.REGISTERPACKAGEITEM.REGISTERPACKAGECHOICEITEM.Add(this);
                }
                // Example: moving from an item with RegisterPackageItem_id 3 to one with 8 removes
                // this entity from the first collection and adds it to the second.
                // RegisterPackageItem_id then becomes 8, and the setter keeps the link because the
                // keys match.
                if ((this.RegisterPackageItem_id != this.REGISTERPACKAGEITEM.RegisterPackageItem_id)) {
                    this.RegisterPackageItem_id = this.REGISTERPACKAGEITEM.RegisterPackageItem_id;
                }
            }
        }

        private void FixupREGISTER(REGISTER previousValue) {
            if ((previousValue != null)) {
                // The old REGISTER's collection is made writable the same way before this entity
                // is removed from it.
                if ((previousValue.REGISTERPACKAGECHOICEITEM.IsReadOnly == true)) {
                    FixupCollection<REGISTERPACKAGECHOICEITEM> copiedCollection = new FixupCollection<REGISTERPACKAGECHOICEITEM>();
                    foreach (REGISTERPACKAGECHOICEITEM item in previousValue.REGISTERPACKAGECHOICEITEM) {
                        copiedCollection.Add(item);
                    }
                    previousValue.REGISTERPACKAGECHOICEITEM = copiedCollection;
                }
            }
            if (((previousValue != null) 
                        && previousValue.REGISTERPACKAGECHOICEITEM.Contains(this))) {
                previousValue.REGISTERPACKAGECHOICEITEM.Remove(this);
            }
            // A null REGISTER stops here, so Register_id keeps its previous value. The
            // REGISTERPACKAGEITEM link is not affected either way.
            if ((this.REGISTER != null)) {
                if ((this.REGISTER.REGISTERPACKAGECHOICEITEM.Contains(this) == false)) {
                    this.REGISTER.REGISTERPACKAGECHOICEITEM.Add(this);
                }
                // Example: REGISTER keyed 4 replaced by one keyed 6 sets Register_id to 6. The
                // setter's mismatch check then passes and REGISTER stays attached.
                if ((this.Register_id != this.REGISTER.Register_id)) {
                    this.Register_id = this.REGISTER.Register_id;
                }
            }
        }
    }
}
