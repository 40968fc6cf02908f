/*
 * Holds one exported payment record as a serializable data-service entity, each value in a private
 * field behind a setter. While ModelFillCompleted is false, each value setter that stores
 * something also sets a matching _filled flag; afterwards flags are left as they are, and nothing
 * here clears them. Payment_id and the PAYMENT reference are kept in step: assigning the reference
 * copies its id and moves this record between payments' EXPORTDATAPAYMENT collections, while
 * assigning a mismatching id drops the reference.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Data.Services.Common;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using GaldaRex.Model;
    using System.ComponentModel.DataAnnotations;
    using GaldaRex.Model.Export.Interfaces;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true lets the data contract serializer keep the cycle from this record to
    /// PAYMENT and back through its collection; the DataMember Order values fix member order, with
    /// each _filled flag right after its value.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [DataServiceEntity]
    [DataServiceKey("ExportDataPayment_id")]
    public class EXPORTDATAPAYMENT: IW10Entity, IExportData      
    {
        #region Primitive Properties
    
        /// <summary>
        /// Gate for the _filled flags. Example: Amount = 12.50m while this is false sets
        /// Amount_filled; after it becomes true, Quantity = 3 leaves Quantity_filled false.
        /// </summary>
        [DataMember(Order = 1)]    
        public bool ModelFillCompleted {get; set;}
       
        [DataMember(Order = 2)]
        public int ExportDataPayment_id
        {
            get { return _exportDataPayment_id; }
            set {
                _exportDataPayment_id = value;
                    // Marks the flag even when the same value is assigned again, unlike
                    // Payment_id.
                    if(!ModelFillCompleted)
                    {
                        ExportDataPayment_id_filled = true;
                    }
            }
        }
        private int _exportDataPayment_id;

        [DataMember(Order = 3)]    
        public bool ExportDataPayment_id_filled {get; set;}
        
        [DataMember(Order = 4)]
        [Required]
        public int Payment_id
        {
            get { return _payment_id; }
            set
            {
                // Equal values are ignored, so Payment_id = 0 on a new instance leaves
                // Payment_id_filled false.
                if (_payment_id != value)
                {
                    // A PAYMENT with a different id would contradict the new key, so it is
                    // dropped; the PAYMENT setter then runs FixupPAYMENT, which removes this
                    // record from that payment's collection. When FixupPAYMENT calls this setter
                    // with PAYMENT.Payment_id, the ids match and the reference stays.
                    if (PAYMENT != null && PAYMENT.Payment_id != value)
                    {
                        PAYMENT = null;
                    }
                    _payment_id = value;
                    if(!ModelFillCompleted)
                    {
                        Payment_id_filled = true;
                    }
                }
            }
        }
        private int _payment_id;

        [DataMember(Order = 5)]    
        public bool Payment_id_filled {get; set;}
        
        [DataMember(Order = 6)]
        [MaxLength(20)]
        public string PaymentMethodLedgerAccountNumber
        {
            get { return _paymentMethodLedgerAccountNumber; }
            set {
                // Null is stored as an empty string, so the getter never returns null; the setter
                // does not check MaxLength(20).
                if (value != null)
                {
                    _paymentMethodLedgerAccountNumber = value;
                }
                else
                {
                     _paymentMethodLedgerAccountNumber = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        PaymentMethodLedgerAccountNumber_filled = true;
                    }
            }
        }
        /// <summary>
        /// Field initializers bypass the setters, so this empty default, like the default dates,
        /// raises no _filled flag.
        /// </summary>
        private string _paymentMethodLedgerAccountNumber = "";

        [DataMember(Order = 7)]    
        public bool PaymentMethodLedgerAccountNumber_filled {get; set;}
        
        [DataMember(Order = 8)]
        [MaxLength(50)]
        public string PaymentMethodLedgerAccountDescription
        {
            get { return _paymentMethodLedgerAccountDescription; }
            set {
                if (value != null)
                {
                    _paymentMethodLedgerAccountDescription = value;
                }
                else
                {
                     _paymentMethodLedgerAccountDescription = string.Empty;
                }
                    if(!ModelFillCompleted)
                    {
                        PaymentMethodLedgerAccountDescription_filled = true;
                    }
            }
        }
        private string _paymentMethodLedgerAccountDescription = "";

        [DataMember(Order = 9)]    
        public bool PaymentMethodLedgerAccountDescription_filled {get; set;}
        
        [DataMember(Order = 10)]
        public decimal Amount
        {
            get { return _amount; }
            set {
                _amount = value;
                    if(!ModelFillCompleted)
                    {
                        Amount_filled = true;
                    }
            }
        }
        private decimal _amount;

        [DataMember(Order = 11)]    
        public bool Amount_filled {get; set;}
        
        [DataMember(Order = 12)]
        public int Quantity
        {
            get { return _quantity; }
            set {
                _quantity = value;
                    if(!ModelFillCompleted)
                    {
                        Quantity_filled = true;
                    }
            }
        }
        private int _quantity;

        [DataMember(Order = 13)]    
        public bool Quantity_filled {get; set;}
        
        [DataMember(Order = 14)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set {
                _recordCreated = value;
                    if(!ModelFillCompleted)
                    {
                        RecordCreated_filled = true;
                    }
            }
        }
        /// <summary>
        /// Holds the local time at construction until assigned; RecordCreated_filled stays false
        /// until then.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 15)]    
        public bool RecordCreated_filled {get; set;}
        
        [DataMember(Order = 16)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set {
                _recordModified = value;
                    if(!ModelFillCompleted)
                    {
                        RecordModified_filled = true;
                    }
            }
        }
        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 17)]    
        public bool RecordModified_filled {get; set;}
        
        [DataMember(Order = 18)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set {
                _userSession_id = value;
                    if(!ModelFillCompleted)
                    {
                        UserSession_id_filled = true;
                    }
            }
        }
        private Nullable<int> _userSession_id;

        [DataMember(Order = 19)]    
        public bool UserSession_id_filled {get; set;}

        #endregion
    
        #region Navigation Properties
        
        [DataMember(Order = 20)]
        public virtual PAYMENT PAYMENT
        {
            get
            {
                return _pAYMENT;
            }
            set
            {
                // The reference check keeps reassignment of the same PAYMENT from rerunning the
                // fixup, and previousValue is captured before the field changes so the fixup can
                // detach from it.
                if (!ReferenceEquals(_pAYMENT, value))
                {
                    var previousValue = _pAYMENT;
                    _pAYMENT = value;
                    FixupPAYMENT(previousValue);
                }
            }
        }
        private PAYMENT _pAYMENT;

        #endregion    
    

        #region Association Fixup
    
        private void FixupPAYMENT(PAYMENT previousValue)
        {

            // Remove cannot work on a read-only collection, so it is first replaced by a writable
            // FixupCollection with the same items.
            if (previousValue != null && previousValue.EXPORTDATAPAYMENT.IsReadOnly)
            {
                var collection = new FixupCollection<EXPORTDATAPAYMENT>();
                foreach (EXPORTDATAPAYMENT item in previousValue.EXPORTDATAPAYMENT)
                {
                    collection.Add(item);
                }
                previousValue.EXPORTDATAPAYMENT = collection;
            }

            if (previousValue != null && previousValue.EXPORTDATAPAYMENT.Contains(this))
            {
                previousValue.EXPORTDATAPAYMENT.Remove(this);            
            }

            // This record is added only if absent, so no duplicate entry appears, then Payment_id
            // is copied, which marks Payment_id_filled while filling is open. Assigning null only
            // detaches and keeps the old Payment_id.
            if (PAYMENT != null)
            {
                if (!PAYMENT.EXPORTDATAPAYMENT.Contains(this))
                {
                    PAYMENT.EXPORTDATAPAYMENT.Add(this);
                }
                if (Payment_id != PAYMENT.Payment_id)
                {
                    Payment_id = PAYMENT.Payment_id;
                }
            }

        }

        #endregion
    
    }
}
