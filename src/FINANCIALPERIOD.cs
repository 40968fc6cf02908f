/*
 * Holds one period's key, year, number and audit values. Each value is paired with a _filled flag
 * that its setter raises until ModelFillCompleted turns true, so callers can tell which values
 * were actually assigned. The period owns a collection of FINANCIALPERIOD_ACCO rows that is
 * created lazily as a FixupCollection. Adding or removing rows through that collection fires
 * FixupFINANCIALPERIOD_ACCO, which points each row's FINANCIALPERIOD back at this period or
 * detaches it. The row side does the reverse, so both ends stay in step whichever side is changed.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey("FinancialPeriod_id")]
    public class FINANCIALPERIOD: IW10Entity
    {
        /// <summary>
        /// Every primitive setter checks this before touching its flag. While it is false, each
        /// assignment marks the matching _filled flag; once it is true, values are still stored but
        /// flags stay as they are. Nothing here ever clears a flag. With Order = 1 it is the first
        /// member serialized, ahead of the values it governs.
        /// </summary>
        [DataMember(Order = 1)] 
        public bool ModelFillCompleted { get; set; }
    
        #region Primitive Properties
    
        [DataMember(Order = 2)] 
        public int FinancialPeriod_id
        {
            get
            {
                return _financialPeriod_id;
            }
            set
            {
                _financialPeriod_id = value;
                // Flags only move from false to true. Assigning the same value again while filling
                // still raises the flag, so a flag records that an assignment happened, not that
                // the value changed.
                if (!ModelFillCompleted)
                {
                    FinancialPeriod_id_filled = true;
                }
            }
        }
        private int _financialPeriod_id;
    
        [DataMember(Order = 3)] 
        public bool FinancialPeriod_id_filled { get; set; } 
    
        [DataMember(Order = 4)] 
        public int Year
        {
            get
            {
                return _year;
            }
            set
            {
                _year = value;
                if (!ModelFillCompleted)
                {
                    Year_filled = true;
                }
            }
        }
        private int _year;
    
        [DataMember(Order = 5)] 
        public bool Year_filled { get; set; } 
    
        [DataMember(Order = 6)] 
        public int Number
        {
            get
            {
                return _number;
            }
            set
            {
                _number = value;
                if (!ModelFillCompleted)
                {
                    Number_filled = true;
                }
            }
        }
        private int _number;
    
        [DataMember(Order = 7)] 
        public bool Number_filled { get; set; } 
    
        [DataMember(Order = 8)] 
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
        /// The initializer writes the field directly, bypassing the setter. A new instance
        /// therefore carries the local creation time while RecordCreated_filled is still false; the
        /// same holds for RecordModified below.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
    
        [DataMember(Order = 9)] 
        public bool RecordCreated_filled { get; set; } 
    
        [DataMember(Order = 10)] 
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
        private System.DateTime _recordModified = System.DateTime.Now;
    
        [DataMember(Order = 11)] 
        public bool RecordModified_filled { get; set; } 
    
        [DataMember(Order = 12)] 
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
    
        [DataMember(Order = 13)] 
        public bool UserSession_id_filled { get; set; } 
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The getter never returns null: on first read it builds an empty FixupCollection and
        /// wires the fixup handler. Setting null clears the field, and the next read builds a fresh
        /// empty collection. A replacement that is not a FixupCollection, such as a plain list or
        /// an array, gets no handler, so rows added to it are not linked back to this period.
        /// </summary>
        [DataMember(Order = 14)]
        public virtual ICollection<FINANCIALPERIOD_ACCO> FINANCIALPERIOD_ACCO
        {
            get
            {
                if (_fINANCIALPERIOD_ACCO == null)
                {
                    var newCollection = new FixupCollection<FINANCIALPERIOD_ACCO>();
                    newCollection.CollectionChanged += FixupFINANCIALPERIOD_ACCO;
                    _fINANCIALPERIOD_ACCO = newCollection;
                }
                return _fINANCIALPERIOD_ACCO;
            }
            set
            {
                // Assigning the same reference is skipped, so the handler is neither unsubscribed
                // nor subscribed twice.
                if (!ReferenceEquals(_fINANCIALPERIOD_ACCO, value))
                {
                    var previousValue = _fINANCIALPERIOD_ACCO as FixupCollection<FINANCIALPERIOD_ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupFINANCIALPERIOD_ACCO;
                    }
                    _fINANCIALPERIOD_ACCO = value;
                    var newValue = value as FixupCollection<FINANCIALPERIOD_ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupFINANCIALPERIOD_ACCO;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every change to the owned collection. Setting item.FINANCIALPERIOD goes through
        /// the row's setter, and the row's fixup checks Contains before adding, so a row that is
        /// already in this collection is not added twice and the exchange stops there.
        /// </summary>
        private void FixupFINANCIALPERIOD_ACCO(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (FINANCIALPERIOD_ACCO item in e.NewItems)
                {
                     item.FINANCIALPERIOD = this; 
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FINANCIALPERIOD_ACCO item in e.OldItems)
                {
                    // A removed row that already points at another period keeps that link; only
                    // rows still pointing here are cleared. Clearing leaves the row's
                    // FinancialPeriod_id unchanged, because the row-side fixup resets no key when
                    // the period becomes null.
                    if (ReferenceEquals(item.FINANCIALPERIOD, this))
                    {
                        item.FINANCIALPERIOD = null;
                    }
                }
            }
        }
    
        #endregion
    
        #region Private data members
    
        /// <summary>
        /// Backing store for the navigation collection; it stays null until the first read or
        /// assignment.
        /// </summary>
        private ICollection<FINANCIALPERIOD_ACCO> _fINANCIALPERIOD_ACCO;
    
        #endregion
    
    }
}
