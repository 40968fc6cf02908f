/*
 * Holds one point-of-sale front desk's configuration record and keeps its foreign keys and object
 * links consistent with the related POS, money-correction register, button-group links and ACCO
 * rows. Every scalar setter records a matching _filled flag until ModelFillCompleted is set, so
 * callers can tell which columns were actually assigned while the object was being filled.
 * Navigation setters store the new reference first and then run a Fixup method that detaches this
 * desk from the old partner, attaches it to the new one and copies the partner's key into the
 * local id. Collection handlers do the same for items added to or removed from the child
 * collections. MustOpenNewShift decides from the shift mode and the POS's current shift whether a
 * new shift must be started.
 */
namespace GaldaRex.Model {
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Linq;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using GaldaRex.Gpl;
    
    /// <summary>
    /// Pos_id is both the data-service key and the link to POS, and FixupPOS treats
    /// POS.POSFRONTDESK as a single reference, so each POS has at most one front desk object
    /// attached.
    /// </summary>
    [Serializable]
    [DataServiceKeyAttribute("Pos_id")]
    [DataServiceEntityAttribute()]
    [DataContract(IsReference = true)]
    public class POSFRONTDESK : IW10Entity
    {
        
        private int _pos_id;
    
        private string _advertisingTextOnReceipt = "";

        private string _advertisingTextOnLineDisplay = "";
        
        private bool _showChange;
    
        private Nullable<int> _journalNumber;
    
        private int _moneyCorrectionRegister_id;
    
        private bool _allowVisit;
    
        private bool _automaticVisit;
    
        private Nullable<int> _automaticLogOff;
    
        private bool _checkItemsOnAccount;
    
        private bool _askForStartMoney;

        private ShiftUsageTypeEnum _shiftUsageType;

        private PrintingReceiptConditionEnum _printingReceiptCondition;

        private byte _printDirectDebitReceipt;

        private byte _numberOfDirectDebitReceipts;

        private bool _showTariffOnButtons;

        private FrontdeskPaymentMethodEnum _button1PaymentMethod_id;

        private FrontdeskPaymentMethodEnum _button2PaymentMethod_id;

        private FrontdeskPaymentMethodEnum _button3PaymentMethod_id;

        private FrontdeskPaymentMethodEnum _button4PaymentMethod_id;

        private bool _additionalEmvWithdrawalAllowed;

        private decimal _maximumAdditionalEmvWithdrawal;

        private byte _printAccessReceipt;

        private bool _showAccoAccessInfo;

        /// <summary>
        /// Both timestamps start at construction time and are overwritten when stored values are
        /// filled in.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
        private System.DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;

        /// <summary>
        /// While false, each setter marks its _filled flag; once set to true, later assignments
        /// change values but leave the flags as they are.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [Required]
        [DataMember(Order = 2)]
        public int Pos_id
        {
            get { return _pos_id; }
            set
            {
                // Assigning the current value changes nothing and does not mark the flag, so
                // setting 0 on a new object leaves Pos_id_filled false.
                if (this._pos_id != value)
                {
                    // A loaded POS whose key no longer matches is dropped so the id and the link
                    // cannot disagree; when FixupPOS copies POS.Pos_id here, the keys match and
                    // the link is kept.
                    if (this.POS != null && this.POS.Pos_id != value)
                    {
                        this.POS = null;
                    }
                    this._pos_id = value;
                    if (!ModelFillCompleted) { Pos_id_filled = true; }
                }
            }
        }
        [DataMember(Order = 3)]
        public bool Pos_id_filled { get; set; }
        [DataMember(Order = 4)]
        public bool ShowChange
        {
            get { return _showChange; }
            set
            {
                this._showChange = value;
                if (!ModelFillCompleted) { ShowChange_filled = true; }
            }
        }
        [DataMember(Order = 5)]
        public bool ShowChange_filled { get; set; }
        [DataMember(Order = 6)]
        public Nullable<int> JournalNumber
        {
            get { return _journalNumber; }
            set
            {
                this._journalNumber = value;
                if (!ModelFillCompleted) { JournalNumber_filled = true; }
            }
        }
        [DataMember(Order = 7)]
        public bool JournalNumber_filled { get; set; }
        [Required]
        [DataMember(Order = 8)]
        public int MoneyCorrectionRegister_id
        {
            get { return _moneyCorrectionRegister_id; }
            set
            {
                if (this._moneyCorrectionRegister_id != value)
                {
                    // Same rule as Pos_id: a register object with another Register_id is detached
                    // before the new id is stored.
                    if (this.REGISTERMONEYDIFFERENCE != null && this.REGISTERMONEYDIFFERENCE.Register_id != value)
                    {
                        this.REGISTERMONEYDIFFERENCE = null;
                    }
                    this._moneyCorrectionRegister_id = value;
                    if (!ModelFillCompleted) { MoneyCorrectionRegister_id_filled = true; }
                }
            }
        }
        [DataMember(Order = 9)]
        public bool MoneyCorrectionRegister_id_filled { get; set; }
        [DataMember(Order = 10)]
        public bool AllowVisit
        {
            get { return _allowVisit; }
            set
            {
                this._allowVisit = value;
                if (!ModelFillCompleted) { AllowVisit_filled = true; }
            }
        }
        [DataMember(Order = 11)]
        public bool AllowVisit_filled { get; set; }
        [DataMember(Order = 12)]
        public bool AutomaticVisit
        {
            get { return _automaticVisit; }
            set
            {
                this._automaticVisit = value;
                if (!ModelFillCompleted) { AutomaticVisit_filled = true; }
            }
        }
        [DataMember(Order = 13)]
        public bool AutomaticVisit_filled { get; set; }
        [DataMember(Order = 14)]
        public Nullable<int> AutomaticLogOff
        {
            get { return _automaticLogOff; }
            set
            {
                this._automaticLogOff = value;
                if (!ModelFillCompleted) { AutomaticLogOff_filled = true; }
            }
        }
        [DataMember(Order = 15)]
        public bool AutomaticLogOff_filled { get; set; }
        [DataMember(Order = 16)]
        public bool CheckItemsOnAccount
        {
            get { return _checkItemsOnAccount; }
            set
            {
                this._checkItemsOnAccount = value;
                if (!ModelFillCompleted) { CheckItemsOnAccount_filled = true; }
            }
        }
        [DataMember(Order = 17)]
        public bool CheckItemsOnAccount_filled { get; set; }
        [DataMember(Order = 18)]
        public bool AskForStartMoney
        {
            get { return _askForStartMoney; }
            set
            {
                this._askForStartMoney = value;
                if (!ModelFillCompleted) { AskForStartMoney_filled = true; }
            }
        }
        [DataMember(Order = 19)]
        public bool AskForStartMoney_filled { get; set; }
        [DataMember(Order = 20)]
        public ShiftUsageTypeEnum ShiftUsageType
        {
            get { return _shiftUsageType; }
            set
            {
                this._shiftUsageType = value;
                if (!ModelFillCompleted) { ShiftUsageType_filled = true; }
            }
        }
        [DataMember(Order = 21)]
        public bool ShiftUsageType_filled { get; set; }
        [DataMember(Order = 22)]
        public PrintingReceiptConditionEnum PrintingReceiptCondition
        {
            get { return _printingReceiptCondition; }
            set
            {
                this._printingReceiptCondition = value;
                if (!ModelFillCompleted) { PrintingReceiptCondition_filled = true; }
            }
        }
        [DataMember(Order = 23)]
        public bool PrintingReceiptCondition_filled { get; set; }


        [DataMember(Order = 24)]
        public byte PrintDirectDebitReceipt
        {
            get { return _printDirectDebitReceipt; }
            set
            {
                this._printDirectDebitReceipt = value;
                if (!ModelFillCompleted) { PrintDirectDebitReceipt_filled = true; }
            }
        }
        [DataMember(Order = 25)]
        public bool PrintDirectDebitReceipt_filled { get; set; }
        [DataMember(Order = 26)]
        public byte NumberOfDirectDebitReceipts
        {
            get { return _numberOfDirectDebitReceipts; }
            set
            {
                this._numberOfDirectDebitReceipts = value;
                if (!ModelFillCompleted) { NumberOfDirectDebitReceipts_filled = true; }
            }
        }
        [DataMember(Order = 27)]
        public bool NumberOfDirectDebitReceipts_filled { get; set; }

        [DataMember(Order = 28)]
        [MaxLength(2048)]
        public string AdvertisingTextOnReceipt
        {
            get { return _advertisingTextOnReceipt; }
            set
            {
                // Null is stored as an empty string, so together with the "" initializer the
                // getter never returns null.
                if (value != null)
                {
                    this._advertisingTextOnReceipt = value;
                }
                else
                {
                    this._advertisingTextOnReceipt = string.Empty;
                }
                if (!ModelFillCompleted) { AdvertisingTextOnReceipt_filled = true; }
            }
        }

        [DataMember(Order = 29)]
        public bool AdvertisingTextOnReceipt_filled { get; set; }

        [DataMember(Order = 30)]
        [MaxLength(2048)]
        public string AdvertisingTextOnLineDisplay
        {
            get { return _advertisingTextOnLineDisplay; }
            set
            {
                // Null is normalized to an empty string, as for the receipt text.
                if (value != null)
                {
                    this._advertisingTextOnLineDisplay = value;
                }
                else
                {
                    this._advertisingTextOnLineDisplay = string.Empty;
                }
                if (!ModelFillCompleted) { AdvertisingTextOnLineDisplay_filled = true; }
            }
        }

        [DataMember(Order = 31)]
        public bool AdvertisingTextOnLineDisplay_filled { get; set; }

        [DataMember(Order = 32)]
        public bool ShowTariffOnButtons
        {
            get { return _showTariffOnButtons; }
            set
            {
                _showTariffOnButtons = value;
                if (!ModelFillCompleted) { ShowTariffOnButtons_filled = true; }
            }
        }
        [DataMember(Order = 33)]
        public bool ShowTariffOnButtons_filled { get; set; }
        [DataMember(Order = 34)]
        public FrontdeskPaymentMethodEnum Button1PaymentMethod_id
        {
            get { return _button1PaymentMethod_id; }
            set
            {
                _button1PaymentMethod_id = value;
                if (!ModelFillCompleted) { Button1PaymentMethod_id_filled = true; }
            }
        }
        [DataMember(Order = 35)]
        public bool Button1PaymentMethod_id_filled { get; set; }
        [DataMember(Order = 36)]
        public FrontdeskPaymentMethodEnum Button2PaymentMethod_id
        {
            get { return _button2PaymentMethod_id; }
            set
            {
                _button2PaymentMethod_id = value;
                if (!ModelFillCompleted) { Button2PaymentMethod_id_filled = true; }
            }
        }
        [DataMember(Order = 37)]
        public bool Button2PaymentMethod_id_filled { get; set; }
        [DataMember(Order = 38)]
        public FrontdeskPaymentMethodEnum Button3PaymentMethod_id
        {
            get { return _button3PaymentMethod_id; }
            set
            {
                _button3PaymentMethod_id = value;
                if (!ModelFillCompleted) { Button3PaymentMethod_id_filled = true; }
            }
        }
        [DataMember(Order = 39)]
        public bool Button3PaymentMethod_id_filled { get; set; }
        [DataMember(Order = 40)]
        public FrontdeskPaymentMethodEnum Button4PaymentMethod_id
        {
            get { return _button4PaymentMethod_id; }
            set
            {
                _button4PaymentMethod_id = value;
                if (!ModelFillCompleted) { Button4PaymentMethod_id_filled = true; }
            }
        }
        [DataMember(Order = 41)]
        public bool Button4PaymentMethod_id_filled { get; set; }

        // -- CheckoutConfiguration
        [DataMember(Order = 42)]
        public bool AdditionalEmvWithdrawalAllowed
        {
            get { return _additionalEmvWithdrawalAllowed; }
            set
            {
                _additionalEmvWithdrawalAllowed = value;
                if (!ModelFillCompleted) { AdditionalEmvWithdrawalAllowed_filled = true; }
            }
        }

        [DataMember(Order = 43)]
        public bool AdditionalEmvWithdrawalAllowed_filled { get; set; }

        [DataMember(Order = 44)]
        public decimal MaximumAdditionalEmvWithdrawal
        {
            get { return _maximumAdditionalEmvWithdrawal; }
            set
            {
                _maximumAdditionalEmvWithdrawal = value;
                if (!ModelFillCompleted) { MaximumAdditionalEmvWithdrawal_filled = true; }
            }
        }

        [DataMember(Order = 45)]
        public bool MaximumAdditionalEmvWithdrawal_filled { get; set; }

        [DataMember(Order = 46)]
        public byte PrintAccessReceipt
        {
            get { return _printAccessReceipt; }
            set
            {
                this._printAccessReceipt = value;
                if (!ModelFillCompleted) { PrintAccessReceipt_filled = true; }
            }
        }
        [DataMember(Order = 47)]
        public bool PrintAccessReceipt_filled { get; set; }

        [DataMember(Order = 48)]
        public bool ShowAccoAccessInfo
        {
            get { return _showAccoAccessInfo; }
            set
            {
                this._showAccoAccessInfo = value;
                if (!ModelFillCompleted) { ShowAccoAccessInfo_filled = true; }
            }
        }
        [DataMember(Order = 49)]
        public bool ShowAccoAccessInfo_filled { get; set; }
        [DataMember(Order = 50)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                this._recordCreated = value;
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }
        [DataMember(Order = 51)]
        public bool RecordCreated_filled { get; set; }
        [DataMember(Order = 52)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                this._recordModified = value;
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }
        [DataMember(Order = 53)]
        public bool RecordModified_filled { get; set; }
        [DataMember(Order = 54)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                this._userSession_id = value;
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }
        [DataMember(Order = 55)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// One-to-one link to the POS; the setter keeps POS.POSFRONTDESK and Pos_id in step with
        /// it.
        /// </summary>
        private POS _pOS;
        [DataMember(Order = 56)]
        public virtual POS POS
        {
            get { return _pOS; }
            set
            {
                // The reference check keeps assigning the same object from running the fixup
                // again; the field is updated before FixupPOS so the fixup reads the new value.
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }
    
        private ICollection<POSFRONTDESK_BUTTONGROUP> _pOSFRONTDESK_BUTTONGROUP;
        [DataMember(Order = 57)]
        public virtual ICollection<POSFRONTDESK_BUTTONGROUP> POSFRONTDESK_BUTTONGROUP
        {
            get
            {
                // The collection is created on first read, with the handler attached, so the
                // getter never returns null and items added to it get their back-reference set.
                if (_pOSFRONTDESK_BUTTONGROUP == null)
                {
                    var newCollection = new FixupCollection<POSFRONTDESK_BUTTONGROUP>();
                    newCollection.CollectionChanged += FixupPOSFRONTDESK_BUTTONGROUP;
                    _pOSFRONTDESK_BUTTONGROUP = newCollection;
                }
                return _pOSFRONTDESK_BUTTONGROUP;
            }
            set
            {
                if (!ReferenceEquals(_pOSFRONTDESK_BUTTONGROUP, value))
                {
                    // The handler is moved from the old collection to the new one; a replacement
                    // that is not a FixupCollection gets no handler, so adding items to it leaves
                    // their POSFRONTDESK unset.
                    var previousValue = _pOSFRONTDESK_BUTTONGROUP as FixupCollection<POSFRONTDESK_BUTTONGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSFRONTDESK_BUTTONGROUP;
                    }
                    _pOSFRONTDESK_BUTTONGROUP = value;
                    var newValue = value as FixupCollection<POSFRONTDESK_BUTTONGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSFRONTDESK_BUTTONGROUP;
                    }
                }
            }
        }

        private REGISTERMONEYDIFFERENCE _rEGISTERMONEYDIFFERENCE;
        [DataMember(Order = 58)]
        public virtual REGISTERMONEYDIFFERENCE REGISTERMONEYDIFFERENCE
        {
            get { return _rEGISTERMONEYDIFFERENCE; }
            set
            {
                if (!ReferenceEquals(_rEGISTERMONEYDIFFERENCE, value))
                {
                    var previousValue = _rEGISTERMONEYDIFFERENCE;
                    _rEGISTERMONEYDIFFERENCE = value;
                    FixupREGISTERMONEYDIFFERENCE(previousValue);
                }
            }
        }
    
        private ICollection<ACCO> _aCCO;
        [DataMember(Order = 59)]
        public virtual ICollection<ACCO> ACCO
        {
            get
            {
                if (_aCCO == null)
                {
                    // Created lazily with FixupACCO attached, like the button-group collection.
                    var newCollection = new FixupCollection<ACCO>();
                    newCollection.CollectionChanged += FixupACCO;
                    _aCCO = newCollection;
                }
                return _aCCO;
            }
            set
            {
                if (!ReferenceEquals(_aCCO, value))
                {
                    // Same handler swap as the button-group collection; other collection types are
                    // stored without a handler.
                    var previousValue = _aCCO as FixupCollection<ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACCO;
                    }
                    _aCCO = value;
                    var newValue = value as FixupCollection<ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACCO;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the old POS's back-reference only if it still points here, so a POS already moved
        /// to another desk is left alone.
        /// </summary>
        private void FixupPOS(POS previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POSFRONTDESK, this))
            {
                previousValue.POSFRONTDESK = null;
            }
    
            // Points the new POS back at this desk and copies its key; when the key already
            // matches, the Pos_id setter is not called at all.
            if (POS != null)
            {
                POS.POSFRONTDESK = this;
                if (Pos_id != POS.Pos_id)
                {
                    Pos_id = POS.Pos_id;
                }
            }
        }

        /// <summary>
        /// Runs on every change to POSFRONTDESK_BUTTONGROUP: added items are pointed at this desk,
        /// and each item's own fixup then sees itself already in this collection and does not add
        /// itself again.
        /// </summary>
        private void FixupPOSFRONTDESK_BUTTONGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (POSFRONTDESK_BUTTONGROUP item in e.NewItems)
                {
                    item.POSFRONTDESK = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (POSFRONTDESK_BUTTONGROUP item in e.OldItems)
                {
                    // Removed items are cleared only if they still reference this desk, so an item
                    // moved to another desk keeps its new owner.
                    if (ReferenceEquals(item.POSFRONTDESK, this))
                    {
                        item.POSFRONTDESK = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the many-to-one link to the money-correction register in step: this desk leaves
        /// the old register's POSFRONTDESK collection, joins the new one's, and takes its
        /// Register_id as MoneyCorrectionRegister_id.
        /// </summary>
        private void FixupREGISTERMONEYDIFFERENCE(REGISTERMONEYDIFFERENCE previousValue)
        {
            // A read-only collection on the old register cannot be removed from, so its items are
            // first copied into a new FixupCollection that replaces it.
            if (previousValue != null && previousValue.POSFRONTDESK.IsReadOnly)
            {
                var newCollection = new FixupCollection<POSFRONTDESK>();
                foreach (var item in previousValue.POSFRONTDESK)
                {
                    newCollection.Add(item);
                }
                previousValue.POSFRONTDESK = newCollection;
            }
            if (previousValue != null && previousValue.POSFRONTDESK.Contains(this))
            {
                previousValue.POSFRONTDESK.Remove(this);
            }
    
            // Contains is checked before Add so this desk is never listed twice in the register's
            // collection.
            if (REGISTERMONEYDIFFERENCE != null)
            {
                if (!REGISTERMONEYDIFFERENCE.POSFRONTDESK.Contains(this))
                {
                    REGISTERMONEYDIFFERENCE.POSFRONTDESK.Add(this);
                }
                if (MoneyCorrectionRegister_id != REGISTERMONEYDIFFERENCE.Register_id)
                {
                    MoneyCorrectionRegister_id = REGISTERMONEYDIFFERENCE.Register_id;
                }
            }
        }

        /// <summary>
        /// Same pattern as the button-group handler, applied to ACCO items.
        /// </summary>
        private void FixupACCO(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCO item in e.NewItems)
                {
                    item.POSFRONTDESK = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSFRONTDESK, this))
                    {
                        item.POSFRONTDESK = null;
                    }
                }
            }
        }

        /// <summary>
        /// These lookup arrays and flags have no backing field, no explicit Order and no _filled
        /// flag; they only carry data alongside the entity.
        /// </summary>
        [DataMember]
        public SP_GETFRONTDESKBUTTONS_Result[] Buttons { get; set; }

        [DataMember]
        public VOUCHERTYPE[] VoucherTypes { get; set; }

        [DataMember]
        public SP_GETREGISTERTARIFFS_Result[] RegisterTariffs { get; set; }

        [DataMember]
        public bool IdentificationCostsConfigured { get; set; }
        [DataMember]
        public bool DepositConfigured { get; set; }

        [DataMember]
        public int DefaultTariffGroup { get; set; }

        /// <summary>
        /// Returns true when the person needs a new shift on this POS: in any of the four listed
        /// modes, when there is no current shift or the current shift is running but started on an
        /// earlier calendar date.
        /// </summary>
        public bool MustOpenNewShift(int person_id)
        {
            // Without a POS there is no shift to check, so no new shift is required.
            if(POS == null) return false;

            var shift_t = POS.CurrentShift_t(person_id);

            var now = System.DateTime.Now;

            switch(ShiftUsageType)
            {
                case ShiftUsageTypeEnum.Undefined:
                case ShiftUsageTypeEnum.MaxOneOpenShift:
                case ShiftUsageTypeEnum.MultipleShift:
                case ShiftUsageTypeEnum.ContinueWithOpenShift:
                    // No current shift for this person means one has to be opened.
                    if(shift_t == null) return true;

                    // Example: a shift from 22:00 yesterday to 06:00 today, checked at 01:00, is
                    // running but began on another date, so a new shift is required; the same
                    // shift checked at 07:00 has ended and the method returns false.
                    if(shift_t.DateTimeStart <= now && shift_t.DateTimeEnd > now)
                    {
                        return shift_t.DateTimeStart.Date != now.Date;
                    }

                    return false;

                // Any other mode value never forces a new shift.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Enum view of the byte column PrintDirectDebitReceipt, converted through EnumHelper; it
        /// is not mapped to the database.
        /// </summary>
        [NotMapped]
        public PrintingReceiptConditionEnum PrintDirectDebitReceipt_t 
        { 
            get { return EnumHelper.ByteToEnum<PrintingReceiptConditionEnum>(PrintDirectDebitReceipt); }
            // Writing goes through the byte property, so the change is stored there and its
            // _filled flag is marked.
            set { PrintDirectDebitReceipt = EnumHelper.EnumToByte<PrintingReceiptConditionEnum>(value); }
        }

        [NotMapped]
        public PrintingReceiptConditionEnum PrintAccessReceipt_t 
        { 
            get { return EnumHelper.ByteToEnum<PrintingReceiptConditionEnum>(PrintAccessReceipt); }
            // Same enum view over the PrintAccessReceipt byte column.
            set { PrintAccessReceipt = EnumHelper.EnumToByte<PrintingReceiptConditionEnum>(value); }
        }
    }
}
