/*
 * Holds a record keyed by the Pos_id of its POS, with a collection of ACCO items. As in the other
 * entities, scalar setters mark _filled flags while ModelFillCompleted is false. The POS link is
 * one-to-one: assigning POS moves the back-reference from the old POS to the new one and copies
 * the key, and a key change the POS does not match drops the POS. Items added to or removed from
 * ACCO get their POSDIRECTDEBIT reference set or cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
using System;
    using System.Collections.Generic;
    
[DataContract(IsReference=true)]
[global::System.Data.Services.Common.DataServiceKeyAttribute("Pos_id")]
[global::System.Data.Services.Common.DataServiceEntity]
[Serializable]
    public class POSDIRECTDEBIT : IW10Entity
    {
        /// <summary>
        /// Both record dates hold the time the instance was constructed until a setter replaces
        /// them.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int _pos_id;
        private Nullable<int> _userSession_id;
        private POS _pOS;
        private ICollection<ACCO> _aCCO;
    	[DataMember(Order=1)] 
        public bool ModelFillCompleted { get; set; }
    
    	[DataMember(Order=2)] 
    	[RequiredAttribute()]
        public int Pos_id
        {
            get { return _pos_id; }
            set
            {
                // Only a real change is acted on, so Pos_id_filled stays false when the current
                // value is assigned again.
                if (_pos_id != value)
                {
                    // The POS is dropped before the key is stored. With POS.Pos_id 4, setting 5
                    // nulls POS, and FixupPOS clears that POS's back-reference if it pointed here.
                    // A key copied by FixupPOS already matches, so nothing is dropped then.
                    if (POS != null && POS.Pos_id != value)
                    {
                        POS = null;
                    }
                    _pos_id = value;
                    if (!ModelFillCompleted) { Pos_id_filled = true; }
                }
            }
        }
        [DataMember(Order=3)] 
        public bool Pos_id_filled { get; set; }
    
    	[DataMember(Order=4)] 
    	
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
    
                _recordCreated = value;
    
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }
        [DataMember(Order=5)] 
        public bool RecordCreated_filled { get; set; }
    
    	[DataMember(Order=6)] 
    	
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
    
                _recordModified = value;
    
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }
        [DataMember(Order=7)] 
        public bool RecordModified_filled { get; set; }
    
    	[DataMember(Order=8)] 
    	
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
    
                _userSession_id = value;
    
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }
        [DataMember(Order=9)] 
        public bool UserSession_id_filled { get; set; }
    
    	[DataMember(Order=10)] 
    	public virtual POS POS
        {
            get { return _pOS; }
            set
            {
                // The previous POS is passed on so FixupPOS can detach it after the field holds
                // the new value.
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }
        [DataMember(Order=11)] 
    	public virtual ICollection<ACCO> ACCO
        {
            get
            {
                // Lazy creation hooks FixupACCO before first use, so items added through this
                // collection get their back-reference.
                if (_aCCO == null)
                {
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
                    // Only FixupCollection values are hooked. Items already in an assigned
                    // collection are not fixed up, and after null is assigned the next get creates
                    // an empty collection.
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
        /// The previous POS is cleared only if it still points here; the new POS takes this object
        /// and its key is copied. A null POS leaves Pos_id unchanged.
        /// </summary>
        private void FixupPOS(POS previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POSDIRECTDEBIT, this))
            {
                previousValue.POSDIRECTDEBIT = null;
            }
    
            if (POS != null)
            {
                POS.POSDIRECTDEBIT = this;
                if (Pos_id != POS.Pos_id)
                {
                    Pos_id = POS.Pos_id;
                }
            }
        }
    
        /// <summary>
        /// Added items point here. Removed items are cleared only while they still point here, so
        /// an item moved elsewhere keeps its new owner.
        /// </summary>
        private void FixupACCO(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCO item in e.NewItems)
                {
                    item.POSDIRECTDEBIT = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSDIRECTDEBIT, this))
                    {
                        item.POSDIRECTDEBIT = null;
                    }
                }
            }
        }

	}

}
