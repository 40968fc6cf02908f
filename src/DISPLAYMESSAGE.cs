/*
 * Holds one display message with a description of up to 200 characters, a priority and audit
 * timestamps, and owns two child collections, DISPLAYMESSAGEDETAIL and ACCESS. Scalar setters
 * store the value and, until ModelFillCompleted is true, raise a serialized _filled flag recording
 * that the field was assigned. Each child collection is created lazily as a FixupCollection. Its
 * change events point added children's DISPLAYMESSAGE at this object and clear it on removed ones.
 * Edits through either collection therefore keep both ends of the link consistent.
 */
using System;

namespace GaldaRex.Model
{
    // DISPLAYMESSAGE
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Services.Common.DataServiceEntityAttribute()]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("DisplayMessage_id")]
    public class DISPLAYMESSAGE : IW10Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// While false, each setter raises its own _filled flag; after it becomes true, assignments
        /// leave the flags as they are, and nothing here clears them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool ModelFillCompleted { get; set; }

        private int _displayMessage_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int DisplayMessage_id
        {
            get
            {
                return _displayMessage_id;
            }
            set
            {
                _displayMessage_id = value;
                if (!ModelFillCompleted) DisplayMessage_id_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool DisplayMessage_id_filled { get; set;}

        private string _description = "";
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(200)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null becomes an empty string, so Description never holds null; the 200-character
                // MaxLength is an annotation and is not checked by this setter.
                if (value != null)
                {
                    _description = value;
                }
                else
                { _description = string.Empty; }
                // Raised on every assignment, even when the value is unchanged or null was passed.
                if (!ModelFillCompleted) Description_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool Description_filled { get; set;}

        private int _priority;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                _priority = value;
                if (!ModelFillCompleted) Priority_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool Priority_filled { get; set;}

        /// <summary>
        /// The initializer writes DateTime.Now straight to the field, so a new object has a
        /// timestamp while RecordCreated_filled stays false until the property is assigned;
        /// RecordModified follows the same rule.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool RecordCreated_filled { get; set;}

        private System.DateTime _recordModified = System.DateTime.Now;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool RecordModified_filled { get; set;}

        private Nullable<int> _userSession_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool UserSession_id_filled { get; set;}
        #endregion
    
        #region Navigation Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public virtual System.Collections.Generic.ICollection<DISPLAYMESSAGEDETAIL> DISPLAYMESSAGEDETAIL
        {
            get
            {
                // Created on first read so the getter never returns null, with the fixup handler
                // attached before any item can be added.
                if (_dISPLAYMESSAGEDETAIL == null)
                {
                    var newCollection = new FixupCollection<DISPLAYMESSAGEDETAIL>();
                    newCollection.CollectionChanged += FixupDISPLAYMESSAGEDETAIL;
                    _dISPLAYMESSAGEDETAIL = newCollection;
                }
                return _dISPLAYMESSAGEDETAIL;
            }
            set
            {
                // Reassigning the same collection is a no-op, so the handler is never attached
                // twice to one collection.
                if (!ReferenceEquals(_dISPLAYMESSAGEDETAIL, value))
                {
                    // The old collection loses its handler, so later edits to it no longer change
                    // the children's DISPLAYMESSAGE.
                    var previousValue = _dISPLAYMESSAGEDETAIL as FixupCollection<DISPLAYMESSAGEDETAIL>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupDISPLAYMESSAGEDETAIL;
                    }
                    _dISPLAYMESSAGEDETAIL = value;
                    // Only a FixupCollection gets the handler; another ICollection type is stored
                    // without fixup. After null is assigned, the next read builds a new empty
                    // collection.
                    var collectionOfDISPLAYMESSAGEDETAIL = value as FixupCollection<DISPLAYMESSAGEDETAIL>;
                    if (collectionOfDISPLAYMESSAGEDETAIL != null)
                    {
                        collectionOfDISPLAYMESSAGEDETAIL.CollectionChanged += FixupDISPLAYMESSAGEDETAIL;
                    }
                }
            }
        }
        private System.Collections.Generic.ICollection<DISPLAYMESSAGEDETAIL> _dISPLAYMESSAGEDETAIL;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public virtual System.Collections.Generic.ICollection<ACCESS> ACCESS
        {
            get
            {
                // Same lazy creation as DISPLAYMESSAGEDETAIL, so ACCESS never reads as null
                // either.
                if (_aCCESS == null)
                {
                    var newCollection = new FixupCollection<ACCESS>();
                    newCollection.CollectionChanged += FixupACCESS;
                    _aCCESS = newCollection;
                }
                return _aCCESS;
            }
            set
            {
                if (!ReferenceEquals(_aCCESS, value))
                {
                    var previousValue = _aCCESS as FixupCollection<ACCESS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACCESS;
                    }
                    _aCCESS = value;
                    var collectionOfACCESS = value as FixupCollection<ACCESS>;
                    if (collectionOfACCESS != null)
                    {
                        collectionOfACCESS.CollectionChanged += FixupACCESS;
                    }
                }
            }
        }
        private System.Collections.Generic.ICollection<ACCESS> _aCCESS;
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Mirrors collection membership onto each DISPLAYMESSAGEDETAIL's DISPLAYMESSAGE reference
        /// for the collection currently holding this handler.
        /// </summary>
        private void FixupDISPLAYMESSAGEDETAIL(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (DISPLAYMESSAGEDETAIL item in e.NewItems)
                {
                    // An added detail is pointed here even if it referenced another message
                    // before.
                    item.DISPLAYMESSAGE = this;
                }
            if (e.OldItems != null)
                foreach (DISPLAYMESSAGEDETAIL item in e.OldItems)
                {
                    // A removed detail is cleared only while it still points here, so a detail
                    // already moved to another message keeps that link.
                    if (ReferenceEquals(item.DISPLAYMESSAGE, this))
                    {
                        item.DISPLAYMESSAGE = null;
                    }
                }
        }
    
        /// <summary>
        /// Does for ACCESS items what FixupDISPLAYMESSAGEDETAIL does for details: additions are
        /// pointed at this message.
        /// </summary>
        private void FixupACCESS(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (ACCESS item in e.NewItems)
                {
                    item.DISPLAYMESSAGE = this;
                }
            if (e.OldItems != null)
                foreach (ACCESS item in e.OldItems)
                {
                    // As with details, only removed ACCESS items that still reference this message
                    // have their DISPLAYMESSAGE cleared.
                    if (ReferenceEquals(item.DISPLAYMESSAGE, this))
                    {
                        item.DISPLAYMESSAGE = null;
                    }
                }
        }

        #endregion
    }
}
