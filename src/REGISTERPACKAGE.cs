/*
 * Holds one REGISTERPACKAGE row keyed by Register_id, paired one-to-one with a REGISTER and owning
 * a collection of REGISTERPACKAGEITEM entries. Assigning REGISTER runs FixupREGISTER, which moves
 * the back-pointer from the old REGISTER to the new one and copies its key. A conflicting
 * Register_id detaches the REGISTER. The REGISTERPACKAGEITEM collection is built lazily as a
 * FixupCollection whose CollectionChanged event runs FixupREGISTERPACKAGEITEM, so adding or
 * removing an item also sets or clears that item's REGISTERPACKAGE. Scalar setters mark _filled
 * flags until ModelFillCompleted is set true.
 */
namespace GaldaRex.Model {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents a new or existing row/entity in 'REGISTERPACKAGE' table. To create a new REGISTERPACKAGE set all Required properties - Register_id.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Register_id")]
    [global::System.Data.Services.Common.DataServiceEntityAttribute()]
    public class REGISTERPACKAGE : IW10Entity {
        private int _register_id;
        private System.Nullable<int> _userSession_id;
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        /// <summary>
        /// This is null until first read through the REGISTERPACKAGEITEM getter or assigned through
        /// its setter.
        /// </summary>
        private ICollection<REGISTERPACKAGEITEM> _rEGISTERPACKAGEITEM;
        private REGISTER _rEGISTER;
    
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        [Required()]
        public int Register_id {
            get {
                return _register_id;
            }
            set {
                // Only a real change runs the body. Repeating the current key neither detaches
                // REGISTER nor marks Register_id_filled.
                if ((_register_id != value)) {
                    // A key that disagrees with the attached REGISTER drops the link. Clearing it
                    // goes back through the REGISTER setter, so the old REGISTER's REGISTERPACKAGE
                    // is released if it pointed here.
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

        [DataMember(Order=3)]
        public bool Register_id_filled { get; set; }
    
        [DataMember(Order=4)]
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

        [DataMember(Order=5)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=6)]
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

        [DataMember(Order=7)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=8)]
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

        [DataMember(Order=9)]
        public bool UserSession_id_filled { get; set; }
    
        [DataMember(Order=10)]
        public virtual ICollection<REGISTERPACKAGEITEM> REGISTERPACKAGEITEM {
            get {
                // The handler is subscribed at creation, so items added to a collection obtained
                // from this getter get their REGISTERPACKAGE set.
                if ((this._rEGISTERPACKAGEITEM == null)) {
                    FixupCollection<REGISTERPACKAGEITEM> newCollection = new FixupCollection<REGISTERPACKAGEITEM>();
                    newCollection.CollectionChanged += this.FixupREGISTERPACKAGEITEM;
                    this._rEGISTERPACKAGEITEM = newCollection;
                }
                return this._rEGISTERPACKAGEITEM;
            }
            set {
                // The handler moves from the old collection to the new one only when each is a
                // FixupCollection. Another ICollection type is stored without fixup, and changes
                // to it do not update item back-references.
                if ((this._rEGISTERPACKAGEITEM != value)) {
                    FixupCollection<REGISTERPACKAGEITEM> oldCollection = (this._rEGISTERPACKAGEITEM as FixupCollection<REGISTERPACKAGEITEM>);
                    if ((oldCollection != null)) {
                        oldCollection.CollectionChanged -= this.FixupREGISTERPACKAGEITEM;
                    }
                    this._rEGISTERPACKAGEITEM = value;
                    FixupCollection<REGISTERPACKAGEITEM> newCollection1 = (value as FixupCollection<REGISTERPACKAGEITEM>);
                    if ((newCollection1 != null)) {
                        newCollection1.CollectionChanged += this.FixupREGISTERPACKAGEITEM;
                    }
                }
            }
        }

        [DataMember(Order=11)]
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

        private void FixupREGISTERPACKAGEITEM(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if ((e.NewItems != null)) {
                // Every added item gets this entity as its REGISTERPACKAGE, keeping the item side
                // consistent with the collection.
                for (int i = 0; (i < e.NewItems.Count); i++) {
                    ((REGISTERPACKAGEITEM)(e.NewItems[i])).REGISTERPACKAGE = this;
                }
            }
            if ((e.OldItems != null)) {
                for (int i = 0; (i < e.OldItems.Count); i++) {
                    REGISTERPACKAGEITEM removedItem = ((REGISTERPACKAGEITEM)(e.OldItems[i]));
                    // A removed item is cleared only if it still points here; an item already
                    // reassigned elsewhere keeps its new owner.
                    if ((removedItem.REGISTERPACKAGE == this)) {
                        removedItem.REGISTERPACKAGE = null;
                    }
                }
            }
        }

        private void FixupREGISTER(REGISTER previousValue) {
            if ((previousValue != null)) {
                // The old REGISTER's REGISTERPACKAGE is cleared only while it still refers to this
                // entity.
                if ((previousValue.REGISTERPACKAGE == this)) {
                    previousValue.REGISTERPACKAGE = null;
                }
            }
            if ((this.REGISTER != null)) {
                this.REGISTER.REGISTERPACKAGE = this;
                // Example: with Register_id 2 and an assigned REGISTER keyed 9, the setter
                // receives 9. The link stays because REGISTER.Register_id now equals the new
                // value.
                if ((this.Register_id != this.REGISTER.Register_id)) {
                    this.Register_id = this.REGISTER.Register_id;
                }
            }
        }
    }
}
