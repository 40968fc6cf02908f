/*
 * Represents a tariff entity that is exchanged over WCF and data services. It holds a gross value,
 * a unit, a start date, enabled and deleted flags, and audit timestamps, and it links to a
 * register, a VAT group and three child collections. While ModelFillCompleted is false, each
 * data-member setter also sets a matching _filled flag. Setting a foreign-key id drops a loaded
 * parent whose id differs. Setting a parent reference runs a fixup that moves this tariff from the
 * old parent's TARIFF collection to the new one and copies the parent's id back. Child collections
 * are FixupCollection instances whose change events set or clear each child's back-reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
namespace GaldaRex.Model {
    /// <summary>
    /// DataServiceKey makes Tariff_id the entity key. IsReference = true serializes shared objects
    /// by reference, so the two-way links between a tariff, its parents and its children can be
    /// written without endless nesting.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true), DataServiceEntity, DataServiceKey("Tariff_id")]
    public  class TARIFF : IW10Entity {
        /// <summary>
        /// The field initializers do the setup. DateTimeStart starts at the DEFAULT_DATE sentinel,
        /// and both record timestamps take the local time at the moment of construction.
        /// </summary>
        public TARIFF() { }
        
        private int _tariff_id;
        private int _register_id;
        private decimal _grossValue;
        private TariffUnitEnum _unit;
        /// <summary>
        /// DateTimeStart_t reads this sentinel as "no start date" and returns null for it.
        /// </summary>
        private System.DateTime _dateTimeStart = GaldaRexEntities.DEFAULT_DATE;
        private bool _itemEnabled;
        private bool _itemDeleted;
        /// <summary>
        /// DateTime.Now is evaluated separately for each new instance. It gives local time, not
        /// UTC.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
        private System.DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        private int _vatGroup_id;
        
        private ICollection<TARIFF_TARIFFGROUP> _tARIFF_TARIFFGROUP;
        private ICollection<TARIFF_ACCO> _tARIFF_ACCO;
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE;
        private REGISTER _rEGISTER;
        private VATGROUP _vATGROUP;
        #region Value-Properties - proxy transformation! (for Silverlight WCF)

        /// <summary>Auxiliary field (for WCF/Silverlight communication)/// Is set true after last setting of a model property is done in Silverlight.  
        /// Set false for child collections
        /// See also .edmx template modification- and customermodel project partial class WCFkorrekturen (link file.)
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>Primary key
        /// </summary>
        [DataMember(Order = 2)]
        public int Tariff_id {
            get { return _tariff_id; }
            // The _filled flag is only raised while ModelFillCompleted is false. Once that is
            // true, setting the value leaves the flag as it was, and nothing in this class resets
            // a flag to false.
            set { _tariff_id = value; if (!ModelFillCompleted) { Tariff_id_filled = true; } }
        }
        [DataMember(Order = 3)]
        public bool Tariff_id_filled { get; set; }

        [DataMember(Order = 4)]
        [Required]
        public int Register_id {
            get { return _register_id; }
            set {
                // Assigning the id the field already holds does nothing, so in that case
                // Register_id_filled is not raised either.
                if (_register_id != value) {
                    // This keeps the key and the loaded parent consistent. Setting REGISTER to
                    // null runs FixupREGISTER, which takes this tariff out of the old register's
                    // TARIFF collection before the new id is stored.
                    if (REGISTER != null && REGISTER.Register_id != value) {
                        REGISTER = null;
                    }
                    _register_id = value;
                    if (!ModelFillCompleted) {
                        Register_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Register_id_filled { get; set; }
        /// <summary>
        /// inkl. Steuern
        /// </summary>
        [DataMember(Order = 6)]
        public decimal GrossValue {
            get { return _grossValue; }
            set { _grossValue = value; if (!ModelFillCompleted) { GrossValue_filled = true; } }
        }
        [DataMember(Order = 7)]
        public bool GrossValue_filled { get; set; }
        /// <exclude>Excluded</exclude>
        [NotMapped]
        [DataType(DataType.Currency)]
        public decimal? NetValue_t {
            get {
                // The result stays null unless a register, a VAT group and that group's VAT
                // tariffs are all loaded, and the group reports a current percentage.
                if (REGISTER != null && VATGROUP != null && VATGROUP.VATTARIFF != null) {
                    var vatP = VATGROUP.CurrentPercentage_t;
                    if (vatP.HasValue) {
                        // This removes VAT from the gross value using decimal arithmetic. For
                        // example, a gross of 119 at 19 percent gives 119 * 100 / 119 = 100.
                        return GrossValue * 100 / (100 + vatP.Value);
                    }
                }
                return null;
            }
        }
        [DataMember(Order = 8)]
        public TariffUnitEnum Unit {
            get { return _unit; }
            set { _unit = value; if (!ModelFillCompleted) { Unit_filled = true; } }
        }
        [DataMember(Order = 9)]
        public bool Unit_filled { get; set; }
        /// <exclude>Excluded</exclude> 
        [NotMapped]
        public VatGroupEnum VatGroup_t {
            get {
                // The enum is derived from VatGroup_id through EnumHelper, so the enum and the id
                // never disagree.
                return EnumHelper.ByteToEnum<VatGroupEnum>(VatGroup_id);
            }
            set {
                // Writing through VatGroup_id means the enum setter inherits that setter's parent
                // check and its _filled flag.
                VatGroup_id = EnumHelper.EnumToByte<VatGroupEnum>(value);
            }
        }
        [DataMember(Order = 10)]
        public DateTime DateTimeStart {
            get { return _dateTimeStart; }
            set { _dateTimeStart = value; if (!ModelFillCompleted) { DateTimeStart_filled = true; } }
        }
        [DataMember(Order = 11)]
        public bool DateTimeStart_filled { get; set; }
        /// <exclude>Excluded</exclude> 
        [NotMapped]
        public VATTARIFF CurrentVatTariff {
            get {
                // Without a loaded VAT group there is no rate to choose, so the result is null.
                if (VATGROUP == null) {
                    return null;
                } else {
                    // Only VAT tariffs that are not deleted and that started strictly before now
                    // qualify, and the one with the latest start wins. Of two tariffs that began
                    // on past days, the later one is returned, and one that starts tomorrow is
                    // ignored. The result is null when nothing qualifies.
                    return VATGROUP.VATTARIFF.Where(t => !t.ItemDeleted && DateTime.Now > t.StartDate).OrderByDescending(o => o.StartDate).FirstOrDefault();
                }
            }
        }
        /// <exclude>Excluded</exclude> 
        [NotMapped]
        [Required]
        [DataType(DataType.Date)]
        public DateTime? DateTimeStart_t {
            get {
                // The sentinel date is reported as null, so an unset start date shows as empty
                // rather than as the sentinel value.
                if (DateTimeStart == GaldaRexEntities.DEFAULT_DATE) {
                    return null;
                }
                return DateTimeStart;
            }
            set {
                // Assigning null is ignored, so this property can never put the start date back to
                // the sentinel.
                if (value.HasValue) {
                    DateTimeStart = (DateTime)value;
                }
            }
        }
        [DataMember(Order = 12)]
        public bool ItemEnabled {
            get { return _itemEnabled; }
            set { _itemEnabled = value; if (!ModelFillCompleted) { ItemEnabled_filled = true; } }
        }
        [DataMember(Order = 13)]
        public bool ItemEnabled_filled { get; set; }
        [DataMember(Order = 14)]
        public bool ItemDeleted {
            get { return _itemDeleted; }
            set { _itemDeleted = value; if (!ModelFillCompleted) { ItemDeleted_filled = true; } }
        }
        [DataMember(Order = 15)]
        public bool ItemDeleted_filled { get; set; }
        [DataMember(Order = 16)]
        public DateTime RecordCreated {
            get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) { RecordCreated_filled = true; } }
        }
        [DataMember(Order = 17)]
        public bool RecordCreated_filled { get; set; }
        [DataMember(Order = 18)]
        public DateTime RecordModified {
            get { return _recordModified; }
            set { _recordModified = value; if (!ModelFillCompleted) { RecordModified_filled = true; } }
        }
        [DataMember(Order = 19)]
        public bool RecordModified_filled { get; set; }
        [DataMember(Order = 20)]
        public Nullable<int> UserSession_id {
            get { return _userSession_id; }
            set { _userSession_id = value; if (!ModelFillCompleted) { UserSession_id_filled = true; } }
        }
        [DataMember(Order = 21)]
        public bool UserSession_id_filled { get; set; }
        /// <summary>Das hier ist bewusst nicht null, weil der Umsatz pro Tariff genau einer MWSt Gruppe zugeordnet sein
        /// sollte.
        /// </summary>
        [DataMember(Order = 22)]
        [Required]
        public int VatGroup_id {
            get { return _vatGroup_id; }
            set {
                // This mirrors Register_id. An unchanged id is a no-op, and a loaded VAT group
                // with a different id is dropped before the new id is stored.
                if (_vatGroup_id != value) {
                    if (VATGROUP != null && VATGROUP.VatGroup_id != value) {
                        // Setting VATGROUP to null runs FixupVATGROUP, which removes this tariff
                        // from the old group's TARIFF collection.
                        VATGROUP = null;
                    }
                    _vatGroup_id = value;
                    if (!ModelFillCompleted) {
                        VatGroup_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 23)]
        public bool VatGroup_id_filled { get; set; }
        [DataMember(Order = 24)]
        public virtual ICollection<TARIFF_TARIFFGROUP> TARIFF_TARIFFGROUP {
            get {
                // The collection is created on first read, so this getter never returns null. The
                // handler is attached at creation so that the fixup runs for every later add and
                // remove.
                if (_tARIFF_TARIFFGROUP == null) {
                    var newCollection = new FixupCollection<TARIFF_TARIFFGROUP>();
                    newCollection.CollectionChanged += FixupTARIFF_TARIFFGROUP;
                    _tARIFF_TARIFFGROUP = newCollection;
                }
                return _tARIFF_TARIFFGROUP;
            }
            set {
                // Reassigning the same instance does nothing. Otherwise the handler moves from the
                // old collection to the new one, so only the current collection drives fixups. A
                // collection that is not a FixupCollection gets no handler, and adding to it
                // leaves the children's TARIFF unset. Assigning null makes the next read create a
                // fresh collection.
                if (!ReferenceEquals(_tARIFF_TARIFFGROUP, value)) {
                    var previousValue = _tARIFF_TARIFFGROUP as FixupCollection<TARIFF_TARIFFGROUP>;
                    if (previousValue != null) {
                        previousValue.CollectionChanged -= FixupTARIFF_TARIFFGROUP;
                    }
                    _tARIFF_TARIFFGROUP = value;
                    var newValue = value as FixupCollection<TARIFF_TARIFFGROUP>;
                    if (newValue != null) {
                        newValue.CollectionChanged += FixupTARIFF_TARIFFGROUP;
                    }
                }
            }
        }
        [DataMember(Order = 25)]
        public virtual ICollection<TARIFF_ACCO> TARIFF_ACCO {
            get {
                // This uses the same lazy creation and handler wiring as TARIFF_TARIFFGROUP.
                if (_tARIFF_ACCO == null) {
                    var newCollection = new FixupCollection<TARIFF_ACCO>();
                    newCollection.CollectionChanged += FixupTARIFF_ACCO;
                    _tARIFF_ACCO = newCollection;
                }
                return _tARIFF_ACCO;
            }
            set {
                // This swaps the event subscription in the same way as the TARIFF_TARIFFGROUP
                // setter.
                if (!ReferenceEquals(_tARIFF_ACCO, value)) {
                    var previousValue = _tARIFF_ACCO as FixupCollection<TARIFF_ACCO>;
                    if (previousValue != null) {
                        previousValue.CollectionChanged -= FixupTARIFF_ACCO;
                    }
                    _tARIFF_ACCO = value;
                    var newValue = value as FixupCollection<TARIFF_ACCO>;
                    if (newValue != null) {
                        newValue.CollectionChanged += FixupTARIFF_ACCO;
                    }
                }
            }
        }
        [DataMember(Order = 26)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE {
            get {
                // This uses the same lazy creation as the other collections, but its fixup works
                // on TARIFF1 rather than TARIFF.
                if (_cONCEPTORDERLINE == null) {
                    var newCollection = new FixupCollection<CONCEPTORDERLINE>();
                    newCollection.CollectionChanged += FixupCONCEPTORDERLINE;
                    _cONCEPTORDERLINE = newCollection;
                }
                return _cONCEPTORDERLINE;
            }
            set {
                if (!ReferenceEquals(_cONCEPTORDERLINE, value)) {
                    var previousValue = _cONCEPTORDERLINE as FixupCollection<CONCEPTORDERLINE>;
                    if (previousValue != null) {
                        previousValue.CollectionChanged -= FixupCONCEPTORDERLINE;
                    }
                    _cONCEPTORDERLINE = value;
                    var newValue = value as FixupCollection<CONCEPTORDERLINE>;
                    if (newValue != null) {
                        newValue.CollectionChanged += FixupCONCEPTORDERLINE;
                    }
                }
            }
        }
        [DataMember(Order = 27)]
        public virtual REGISTER REGISTER {
            get { return _rEGISTER; }
            set {
                // Assigning the same register again does nothing, which ends any round trip that
                // leads back into this setter. The field is set before the fixup runs, so the
                // fixup reads the new value through REGISTER and receives the old one as its
                // argument.
                if (!ReferenceEquals(_rEGISTER, value)) {
                    var previousValue = _rEGISTER;
                    _rEGISTER = value;
                    FixupREGISTER(previousValue);
                }
            }
        }
        [DataMember(Order = 28)]
        public virtual VATGROUP VATGROUP {
            get { return _vATGROUP; }
            set {
                // This works like the REGISTER setter: a same-reference check, then the field,
                // then the fixup with the previous group.
                if (!ReferenceEquals(_vATGROUP, value)) {
                    var previousValue = _vATGROUP;
                    _vATGROUP = value;
                    FixupVATGROUP(previousValue);
                }
            }
        }
        #endregion

        /// <summary>Argument strongType: do not call directly!
        /// </summary>
        /// <param name="e"
        /// ></param>
        private void FixupTARIFF_TARIFFGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            // Every added child is pointed at this tariff, which keeps the child's back-reference
            // in step with the collection.
            if (e.NewItems != null) {
                foreach (TARIFF_TARIFFGROUP item in e.NewItems) {
                    item.TARIFF = this;
                }
            }
            if (e.OldItems != null) {
                foreach (TARIFF_TARIFFGROUP item in e.OldItems) {
                    // A removed child is cleared only if it still points here. A child that has
                    // already been moved to another tariff keeps its new parent.
                    if (ReferenceEquals(item.TARIFF, this)) {
                        item.TARIFF = null;
                    }
                }
            }
        }

        /// <summary>Argument strongType: do not call directly!
        /// </summary>
        /// <param name="e"
        /// ></param>
        private void FixupTARIFF_ACCO(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (e.NewItems != null) {
                foreach (TARIFF_ACCO item in e.NewItems) {
                    // This does the same back-reference work as FixupTARIFF_TARIFFGROUP, for
                    // TARIFF_ACCO items.
                    item.TARIFF = this;
                }
            }
            if (e.OldItems != null) {
                foreach (TARIFF_ACCO item in e.OldItems) {
                    if (ReferenceEquals(item.TARIFF, this)) {
                        item.TARIFF = null;
                    }
                }
            }
        }

        /// <summary>Argument strongType: do not call directly!
        /// </summary>
        /// <param name="e"
        /// ></param>
        private void FixupCONCEPTORDERLINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (e.NewItems != null) {
                foreach (CONCEPTORDERLINE item in e.NewItems) {
                    // Order lines refer back to this tariff through TARIFF1, not TARIFF.
                    item.TARIFF1 = this;
                }
            }
            if (e.OldItems != null) {
                foreach (CONCEPTORDERLINE item in e.OldItems) {
                    // TARIFF1 is cleared only when it still refers to this tariff, so a line that
                    // has already been reassigned is left alone.
                    if (ReferenceEquals(item.TARIFF1, this)) {
                        item.TARIFF1 = null;
                    }
                }
            }
        }

        /// <summary>Argument strongType: do not call directly!
        /// </summary>
        /// <param name="previousValue"
        /// ></param>
        private void FixupREGISTER(REGISTER previousValue) {
            // A read-only TARIFF collection on the old register would make the Remove below fail.
            // So it is first replaced with a FixupCollection holding the same items.
            if (previousValue != null && previousValue.TARIFF.IsReadOnly) {
                var collection = new FixupCollection<TARIFF>();
                foreach (var item in previousValue.TARIFF) {
                    collection.Add(item);
                }
                previousValue.TARIFF = collection;
            }
            // The Contains check makes the removal a no-op when this tariff is already gone from
            // the old register.
            if (previousValue != null && previousValue.TARIFF.Contains(this)) {
                previousValue.TARIFF.Remove(this);
            }
            if (REGISTER != null) {
                // The Contains check stops this tariff from being added twice when the register
                // already lists it.
                if (!REGISTER.TARIFF.Contains(this)) {
                    REGISTER.TARIFF.Add(this);
                }
                // This copies the register's key into Register_id. Because the ids now match, that
                // setter keeps REGISTER instead of clearing it.
                if (Register_id != REGISTER.Register_id) {
                    Register_id = REGISTER.Register_id;
                }
            }
        }

        /// <summary>Argument strongType: do not call directly!
        /// </summary>
        /// <param name="previousValue"
        /// ></param>
        private void FixupVATGROUP(VATGROUP previousValue) {
            // This is the same read-only replacement as in FixupREGISTER, applied to the old VAT
            // group's TARIFF collection.
            if (previousValue != null && previousValue.TARIFF.IsReadOnly) {
                var collection = new FixupCollection<TARIFF>();
                foreach (var item in previousValue.TARIFF) {
                    collection.Add(item);
                }
                previousValue.TARIFF = collection;
            }
            // Removing this tariff from the old group keeps it listed under one VAT group only.
            if (previousValue != null && previousValue.TARIFF.Contains(this)) {
                previousValue.TARIFF.Remove(this);
            }
            if (VATGROUP != null) {
                // This adds the tariff to the new group unless the group already contains it.
                if (!VATGROUP.TARIFF.Contains(this)) {
                    VATGROUP.TARIFF.Add(this);
                }
                // This syncs VatGroup_id to the group's key. Because the ids then match, that
                // setter leaves VATGROUP in place.
                if (VatGroup_id != VATGROUP.VatGroup_id) {
                    VatGroup_id = VATGROUP.VatGroup_id;
                }
            }
        }
    }
}
