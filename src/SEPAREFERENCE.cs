/*
 * Holds one customer's reference record: a reference string, a signature date, a First flag,
 * creation and modification times, an optional session id, one linked customer and a collection of
 * orders. While ModelFillCompleted is false, each primitive setter also raises a matching _filled
 * flag, so callers can tell which fields were assigned while the model was being filled. The
 * navigation properties keep both sides of a link in step. Assigning CUSTOMER moves this object
 * into that customer's SEPAREFERENCE collection and copies its Customer_id. Adding or removing
 * orders in ORDER sets or clears each order's SEPAREFERENCE.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace GaldaRex.Model
{
        [Serializable]
        [DataContract(IsReference=true)]
        [DataServiceEntity]
        [DataServiceKey("SepaReference_id")]
    
        public partial class SEPAREFERENCE:  IW10Entity
        {
            private int _sepaReference_id;
            private int _customer_id;
            /// <summary>
            /// Starts empty rather than null, and the Reference setter keeps it non-null.
            /// </summary>
            private string _reference = "";
            /// <summary>
            /// Starts at GaldaRexEntities.DEFAULT_DATE rather than DateTime.MinValue.
            /// </summary>
            private System.DateTime _signatureDate = GaldaRexEntities.DEFAULT_DATE;
            private bool _first;
            /// <summary>
            /// Both timestamps default to the local clock time when the object is constructed.
            /// </summary>
            private System.DateTime _recordCreated = DateTime.Now;
            private System.DateTime _recordModified = DateTime.Now;
            private Nullable<int> _userSession_id;
            private ICollection<ORDER> _oRDER;
            private CUSTOMER _cUSTOMER;
            #region Primitive Properties
            /// <summary>
            /// Controls flag tracking in every primitive setter: while this is false, an assignment
            /// sets the matching _filled flag. Once it is true, assignments leave the flags alone.
            /// No setter ever clears a flag.
            /// </summary>
            [DataMember(Order = 1)]
            public bool ModelFillCompleted { get; set; }
            /// <summary>
            /// The DataMember orders place each value directly before its _filled flag, with the
            /// navigation properties last.
            /// </summary>
            [DataMember(Order = 2)]
        
            public int SepaReference_id
            {
                get { return _sepaReference_id; }
                set { _sepaReference_id = value; 
                  if (!ModelFillCompleted) SepaReference_id_filled = true;        
                  }
            }
    
             [DataMember(Order = 3)]
            public bool SepaReference_id_filled  { get; set; }
             
            [DataMember(Order = 4)]
            [Required()]
            public int Customer_id
            {
                get { return _customer_id; }
                // Unlike the other setters, assigning the value already held does nothing. For
                // example, setting 0 on a fresh object leaves Customer_id_filled false.
                set { if (_customer_id != value) {
                                // A linked customer with a different id is dropped. For example,
                                // if linked to customer 7, setting 9 assigns CUSTOMER null, which
                                // removes this object from customer 7's collection, and then
                                // stores 9.
                                if (CUSTOMER != null && CUSTOMER.Customer_id != value)
                                {
                                    CUSTOMER = null;
                                }
                                _customer_id = value;
                              if (!ModelFillCompleted) Customer_id_filled = true;        
                            }
                }
            }
    
             [DataMember(Order = 5)]
            public bool Customer_id_filled  { get; set; }
             
            [DataMember(Order = 6)]
            [MaxLength(50)]
            public string Reference
            {
                get { return _reference; }
                // Null is stored as an empty string, but it still counts as an assignment for
                // Reference_filled.
                set { if (value != null) {_reference = value;} else {_reference = string.Empty;} 
                  if (!ModelFillCompleted) Reference_filled = true;        
                  }
            }
    
             [DataMember(Order = 7)]
            public bool Reference_filled  { get; set; }
             
            [DataMember(Order = 8)]
            public System.DateTime SignatureDate
            {
                get { return _signatureDate; }
                set { _signatureDate = value; 
                  if (!ModelFillCompleted) SignatureDate_filled = true;        
                  }
            }
    
             [DataMember(Order = 9)]
            public bool SignatureDate_filled  { get; set; }
             
            [DataMember(Order = 10)]
            public bool First
            {
                get { return _first; }
                set { _first = value; 
                  if (!ModelFillCompleted) First_filled = true;        
                  }
            }
    
             [DataMember(Order = 11)]
            public bool First_filled  { get; set; }
             
            [DataMember(Order = 12)]
            public System.DateTime RecordCreated
            {
                get { return _recordCreated; }
                set { _recordCreated = value; 
                  if (!ModelFillCompleted) RecordCreated_filled = true;        
                  }
            }
    
             [DataMember(Order = 13)]
            public bool RecordCreated_filled  { get; set; }
             
            [DataMember(Order = 14)]
            public System.DateTime RecordModified
            {
                get { return _recordModified; }
                set { _recordModified = value; 
                  if (!ModelFillCompleted) RecordModified_filled = true;        
                  }
            }
    
             [DataMember(Order = 15)]
            public bool RecordModified_filled  { get; set; }
             
            [DataMember(Order = 16)]
        
            public Nullable<int> UserSession_id
            {
                get { return _userSession_id; }
                set { _userSession_id = value; 
                  if (!ModelFillCompleted) UserSession_id_filled = true;        
                  }
            }
    
             [DataMember(Order = 17)]
            public bool UserSession_id_filled  { get; set; }
             
            #endregion
     
            #region Navigation Properties
            [DataMember(Order = 18)]
            public virtual ICollection<ORDER> ORDER
            {
                get
                {
                    // Created on first read with FixupORDER attached, so the getter never returns
                    // null, even after null has been assigned.
                    if (_oRDER == null)
                    {
                        var newCollection = new FixupCollection<ORDER>();
                        newCollection.CollectionChanged += FixupORDER;
                        _oRDER = newCollection;
                    }
                    return _oRDER;
                }
                set
                {
                    // Moves the FixupORDER subscription from the old collection to the new one. A
                    // collection that is not a FixupCollection gets no fixup. The setter does not
                    // touch orders already in the assigned collection.
                    if (!ReferenceEquals(_oRDER, value))
                    {
                        var previousValue = _oRDER as FixupCollection<ORDER>;
                        if (previousValue != null)
                        {
                            previousValue.CollectionChanged -= FixupORDER;
                        }
                        _oRDER = value;
                        var newValue = value as FixupCollection<ORDER>;
                        if (newValue != null)
                        {
                            newValue.CollectionChanged += FixupORDER;
                        }
                    }
                }
            }
    
             [DataMember(Order = 19)]
            public virtual CUSTOMER CUSTOMER
            {
                get { return _cUSTOMER; }
                set
                {
                    // Reassigning the same customer instance is ignored, so the fixup runs only on
                    // a real change.
                    if (!ReferenceEquals(_cUSTOMER, value))
                    {
                        var previousValue = _cUSTOMER;
                        _cUSTOMER = value;
                        FixupCUSTOMER(previousValue);
                    }
                }
            }
            private void FixupORDER(object sender, NotifyCollectionChangedEventArgs e)
            {
                // Every added order is pointed back at this object.
                if (e.NewItems != null)
                {
                    foreach (ORDER item in e.NewItems)
                    {
                        item.SEPAREFERENCE = this;
                    }
                }
    
                // A removed order is cleared only if it still points here, so an order already
                // moved to another reference keeps its new link.
                if (e.OldItems != null)
                {
                    foreach (ORDER item in e.OldItems)
                    {
                        if (ReferenceEquals(item.SEPAREFERENCE, this))
                        {
                            item.SEPAREFERENCE = null;
                        }
                    }
                }
            }
    
            private void FixupCUSTOMER(CUSTOMER previousValue)
            {
                 		// If the old customer's collection is read-only, it is replaced with a
                 		// modifiable copy, so that the Remove below can succeed.
                 		if (previousValue != null && previousValue.SEPAREFERENCE.IsReadOnly)
                {
                	var newCollection = new FixupCollection<SEPAREFERENCE>();
                	foreach (var item in previousValue.SEPAREFERENCE)
                	{
                		newCollection.Add(item);
                	}
                	previousValue.SEPAREFERENCE = newCollection;
                }
                    
        			if (previousValue != null && previousValue.SEPAREFERENCE.Contains(this))
                {
                    previousValue.SEPAREFERENCE.Remove(this);
                }
    
                // Assigning null unlinks this object but leaves Customer_id unchanged.
                if (CUSTOMER != null)
                {
                    if (!CUSTOMER.SEPAREFERENCE.Contains(this))
                    {
                        CUSTOMER.SEPAREFERENCE.Add(this);
                    }
                    // For example, linking a customer whose id is 7 while Customer_id is 3 sets
                    // Customer_id to 7. That setter then sees a matching CUSTOMER and keeps the
                    // link.
                    if (Customer_id != CUSTOMER.Customer_id)
                    {
                        Customer_id = CUSTOMER.Customer_id;
                    }
                }
            }

    
            #endregion
    
        }
    
}
