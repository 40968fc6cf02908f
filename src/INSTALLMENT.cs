/*
 * Holds one installment: its sequence number, collection date, a status stored as a byte,
 * timestamps and a user session id, plus four collections of related rows whose back-references it
 * maintains. Scalar setters also set the member's _filled flag while ModelFillCompleted is false.
 * The PropertiesHelper region builds the status rules on top of the raw byte. Status_t converts
 * between the byte and InstallmentStatusEnum. GetAllowedTargetStatus defines which status changes
 * are permitted, and GetNotAllowedTargetStatus derives the rest. HotStatuses and ChangeDateAllowed
 * group statuses for callers.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Services.Common;
    using GaldaRex.Gpl;

    [Serializable]
    [DataServiceEntity, DataServiceKey("Installment_id")]
    [DataContract(IsReference=true)]
    public class INSTALLMENT : IW10Entity
    {
        /// <summary>
        /// Once set true, setters stop marking _filled flags; flags that are already true stay
        /// true.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        private int _installment_id;
        [DataMember(Order = 2)]
        public int Installment_id
        {
            get { return _installment_id; }
            set
            {
                _installment_id = value;
                if (!ModelFillCompleted)
                    this.Installment_id_filled = true;
            }
        }

        [DataMember(Order = 3)]
        public bool Installment_id_filled { get; set; }

        /// <summary>
        /// Stored as a byte, so installment numbers run from 0 to 255.
        /// </summary>
        private byte _number;
        [DataMember(Order = 4)]
        public byte Number
        {
            get { return _number; }
            set
            {
                _number = value;
                if (!ModelFillCompleted)
                    this.Number_filled = true;
            }
        }

        [DataMember(Order = 5)]
        public bool Number_filled { get; set; }

        /// <summary>
        /// Starts at GaldaRexEntities.DEFAULT_DATE rather than default(DateTime) until a date is
        /// assigned.
        /// </summary>
        private DateTime _collectionDate = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 6)]
        public System.DateTime CollectionDate
        {
            get { return _collectionDate; }
            set
            {
                _collectionDate = value;
                if (!ModelFillCompleted)
                    this.CollectionDate_filled = true;
            }
        }

        [DataMember(Order = 7)]
        public bool CollectionDate_filled { get; set; }

        /// <summary>
        /// Raw stored form of the status; use Status_t to work with InstallmentStatusEnum values.
        /// The setter accepts any byte without checking it against the enum.
        /// </summary>
        private byte _status;
        [DataMember(Order = 8)]
        public byte Status
        {
            get { return _status; }
            set
            {
                _status = value;
                if (!ModelFillCompleted)
                    this.Status_filled = true;
            }
        }

        [DataMember(Order = 9)]
        public bool Status_filled { get; set; }

        /// <summary>
        /// Taken from the local clock at construction, not when the row is saved.
        /// </summary>
        private DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order = 10)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                    this.RecordCreated_filled = true;
            }
        }

        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// Also set only at construction; nothing in this class updates it when other members
        /// change.
        /// </summary>
        private DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order = 12)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                    this.RecordModified_filled = true;
            }
        }

        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }
    
        /// <summary>
        /// Nullable, so an installment can have no session; assigning null still marks
        /// UserSession_id_filled while tracking is on.
        /// </summary>
        private Nullable<int> _userSession_id;
        [DataMember(Order = 14)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    this.UserSession_id_filled = true;
            }
        }

        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }

        #region PropertiesHelper
        /// <summary>
        /// Setting Status_t assigns Status, so it also marks Status_filled while tracking is on.
        /// NotMapped keeps it out of the database mapping, and without a DataMember attribute it is
        /// not part of the data contract.
        /// </summary>
        [NotMapped]
        public InstallmentStatusEnum Status_t
        {
            get
            {
                return EnumHelper.ByteToEnum<InstallmentStatusEnum>(this.Status);
            }
            set
            {
                this.Status = EnumHelper.EnumToByte<InstallmentStatusEnum>(value);
            }
        }
        /// <summary>
        /// Transition table for installment status: returns the statuses that an installment in
        /// status from may move to. From Paid the result is Storno and Canceled; from Exported it
        /// is Paid alone. Canceled, and any status not listed in the switch such as Undefined,
        /// yields an empty array, meaning no move is allowed. The method does not read this
        /// object's Status; the caller passes the starting status.
        /// </summary>
        public static InstallmentStatusEnum[] GetAllowedTargetStatus(InstallmentStatusEnum from)
        {
            InstallmentStatusEnum[] allowed = null;
            switch (from)
            {
                case InstallmentStatusEnum.Open:
                    allowed = new InstallmentStatusEnum[] { InstallmentStatusEnum.Postponed, InstallmentStatusEnum.Canceled };
                    break;
                case InstallmentStatusEnum.Exported:
                    allowed = new InstallmentStatusEnum[] { InstallmentStatusEnum.Paid };
                    break;
                // Storno and Postponed both allow Retry or Canceled, and Retry allows Postponed or
                // Canceled, so an installment can move back and forth between Postponed and Retry
                // any number of times.
                case InstallmentStatusEnum.Storno:
                    allowed = new InstallmentStatusEnum[] { InstallmentStatusEnum.Retry, InstallmentStatusEnum.Canceled };
                    break;
                case InstallmentStatusEnum.Postponed:
                    allowed = new InstallmentStatusEnum[] { InstallmentStatusEnum.Retry, InstallmentStatusEnum.Canceled };
                    break;
                case InstallmentStatusEnum.Retry:
                    allowed = new InstallmentStatusEnum[] { InstallmentStatusEnum.Postponed, InstallmentStatusEnum.Canceled };
                    break;
                case InstallmentStatusEnum.Paid:
                    allowed = new InstallmentStatusEnum[] { InstallmentStatusEnum.Storno, InstallmentStatusEnum.Canceled };
                    break;
                case InstallmentStatusEnum.Canceled:
                default:
                    allowed = new InstallmentStatusEnum[] { };
                    break;
            }
            // ToArray copies the array, so callers may change the result without affecting later
            // calls.
            return allowed.ToArray();
        }
        /// <summary>
        /// Complement of GetAllowedTargetStatus over every defined InstallmentStatusEnum value, in
        /// Enum.GetValues order. No case lists a status as its own target, so the from status is
        /// always in the result. From Exported the result is every value except Paid; from Canceled
        /// it is every value.
        /// </summary>
        public static InstallmentStatusEnum[] GetNotAllowedTargetStatus(InstallmentStatusEnum from)
        {
            InstallmentStatusEnum[] allowed = GetAllowedTargetStatus(from);
            return Enum.GetValues(typeof(InstallmentStatusEnum)).Cast<InstallmentStatusEnum>().ToList().
                Where(v => !allowed.Contains(v)).ToArray();
        }
        /// <summary>
        /// Carries a remark that is neither mapped to the database nor a data contract member.
        /// Required and MaxLength(200) take effect only when the object is validated, and the
        /// multiline data type is a display hint.
        /// </summary>
        [NotMapped]
        [Required]
        [MaxLength(200)]
        [DataType(DataType.MultilineText)]
        public string EditedInstallmentRemark { get; set; }

        /// <summary>
        /// Builds a new array on each read, so changing the returned array does not alter the
        /// group. It contains Undefined, Storno, Postponed and Canceled, and none of Open,
        /// Exported, Retry or Paid.
        /// </summary>
        public static InstallmentStatusEnum[] HotStatuses
        {
            get
            {
                return new InstallmentStatusEnum[] {
                    InstallmentStatusEnum.Undefined,
                    InstallmentStatusEnum.Storno,
                    InstallmentStatusEnum.Postponed,
                    InstallmentStatusEnum.Canceled
                };
            }
        }
        /// <summary>
        /// True only for Open, Postponed, Retry and Storno; Exported, Paid, Canceled and Undefined
        /// give false. It reads Status_t, so the answer follows the stored byte.
        /// </summary>
        public bool ChangeDateAllowed
        {
            get
            {
                return (new InstallmentStatusEnum[] {
                    InstallmentStatusEnum.Open,
                    InstallmentStatusEnum.Postponed,
                    InstallmentStatusEnum.Retry,
                    InstallmentStatusEnum.Storno
                }.Contains(this.Status_t));
            }
        }
        #endregion

        /// <summary>
        /// Like the three collections below, this one is created lazily on first read with its
        /// fixup handler attached, so the getter never returns null.
        /// </summary>
        private ICollection<INSTALLMENTDOSSIER> _iNSTALLMENTDOSSIER;
        [DataMember(Order = 16)]
        public virtual ICollection<INSTALLMENTDOSSIER> INSTALLMENTDOSSIER
        {
            get
            {
                if (_iNSTALLMENTDOSSIER == null)
                {
                    var newCollection = new FixupCollection<INSTALLMENTDOSSIER>();
                    newCollection.CollectionChanged += FixupINSTALLMENTDOSSIER;
                    _iNSTALLMENTDOSSIER = newCollection;
                }
                return _iNSTALLMENTDOSSIER;
            }
            set
            {
                // Skips the swap when the same instance is reassigned; otherwise it moves the
                // handler from the old collection to the new one. An ICollection that is not a
                // FixupCollection is stored without a handler, so items added to it get no
                // back-reference.
                if (!ReferenceEquals(_iNSTALLMENTDOSSIER, value))
                {
                    var oldCollection = _iNSTALLMENTDOSSIER as FixupCollection<INSTALLMENTDOSSIER>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupINSTALLMENTDOSSIER;
                    }
                    _iNSTALLMENTDOSSIER = value;
                    var newCollection = value as FixupCollection<INSTALLMENTDOSSIER>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupINSTALLMENTDOSSIER;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same lazy creation and handler swap as INSTALLMENTDOSSIER, wired to FixupORDERLINE.
        /// </summary>
        private ICollection<ORDERLINE> _oRDERLINE;
        [DataMember(Order = 17)]
        public virtual ICollection<ORDERLINE> ORDERLINE
        {
            get
            {
                if (_oRDERLINE == null)
                {
                    var newCollection = new FixupCollection<ORDERLINE>();
                    newCollection.CollectionChanged += FixupORDERLINE;
                    _oRDERLINE = newCollection;
                }
                return _oRDERLINE;
            }
            set
            {
                if (!ReferenceEquals(_oRDERLINE, value))
                {
                    var oldCollection = _oRDERLINE as FixupCollection<ORDERLINE>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupORDERLINE;
                    }
                    _oRDERLINE = value;
                    var newCollection = value as FixupCollection<ORDERLINE>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupORDERLINE;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupSEPA_INSTALLMENT.
        /// </summary>
        private ICollection<SEPA_INSTALLMENT> _sEPA_INSTALLMENT;
        [DataMember(Order = 18)]
        public virtual ICollection<SEPA_INSTALLMENT> SEPA_INSTALLMENT
        {
            get
            {
                if (_sEPA_INSTALLMENT == null)
                {
                    var newCollection = new FixupCollection<SEPA_INSTALLMENT>();
                    newCollection.CollectionChanged += FixupSEPA_INSTALLMENT;
                    _sEPA_INSTALLMENT = newCollection;
                }
                return _sEPA_INSTALLMENT;
            }
            set
            {
                if (!ReferenceEquals(_sEPA_INSTALLMENT, value))
                {
                    var oldCollection = _sEPA_INSTALLMENT as FixupCollection<SEPA_INSTALLMENT>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupSEPA_INSTALLMENT;
                    }
                    _sEPA_INSTALLMENT = value;
                    var newCollection = value as FixupCollection<SEPA_INSTALLMENT>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupSEPA_INSTALLMENT;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern, wired to FixupCONCEPTORDERLINE.
        /// </summary>
        private ICollection<CONCEPTORDERLINE> _cONCEPTORDERLINE;
        [DataMember(Order = 19)]
        public virtual ICollection<CONCEPTORDERLINE> CONCEPTORDERLINE
        {
            get
            {
                if (_cONCEPTORDERLINE == null)
                {
                    var newCollection = new FixupCollection<CONCEPTORDERLINE>();
                    newCollection.CollectionChanged += FixupCONCEPTORDERLINE;
                    _cONCEPTORDERLINE = newCollection;
                }
                return _cONCEPTORDERLINE;
            }
            set
            {
                if (!ReferenceEquals(_cONCEPTORDERLINE, value))
                {
                    var oldCollection = _cONCEPTORDERLINE as FixupCollection<CONCEPTORDERLINE>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupCONCEPTORDERLINE;
                    }
                    _cONCEPTORDERLINE = value;
                    var newCollection = value as FixupCollection<CONCEPTORDERLINE>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupCONCEPTORDERLINE;
                    }
                }
            }
        }
    
        /// <summary>
        /// Runs when the INSTALLMENTDOSSIER collection changes. Added items get their INSTALLMENT
        /// set to this installment. Removed items are cleared only if they still point here, so an
        /// item already moved to another installment keeps its new parent.
        /// </summary>
        private void FixupINSTALLMENTDOSSIER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (INSTALLMENTDOSSIER item in e.NewItems)
                {
                    item.INSTALLMENT = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (INSTALLMENTDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.INSTALLMENT, this))
                    {
                        item.INSTALLMENT = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same back-reference rule for ORDERLINE items.
        /// </summary>
        private void FixupORDERLINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ORDERLINE item in e.NewItems)
                {
                    item.INSTALLMENT = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.INSTALLMENT, this))
                    {
                        item.INSTALLMENT = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for SEPA_INSTALLMENT items. The null checks on NewItems and OldItems are
        /// needed because a change event may carry only one of the two lists, or neither.
        /// </summary>
        private void FixupSEPA_INSTALLMENT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SEPA_INSTALLMENT item in e.NewItems)
                {
                    item.INSTALLMENT = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (SEPA_INSTALLMENT item in e.OldItems)
                {
                    if (ReferenceEquals(item.INSTALLMENT, this))
                    {
                        item.INSTALLMENT = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for CONCEPTORDERLINE items; new items are processed before old ones.
        /// </summary>
        private void FixupCONCEPTORDERLINE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.NewItems)
                {
                    item.INSTALLMENT = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CONCEPTORDERLINE item in e.OldItems)
                {
                    if (ReferenceEquals(item.INSTALLMENT, this))
                    {
                        item.INSTALLMENT = null;
                    }
                }
            }
        }
    }
}
