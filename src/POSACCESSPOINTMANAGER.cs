/*
 * Holds one access-point manager record keyed by Pos_id and keeps its in-memory object graph
 * consistent. Scalar setters store a value and, while ModelFillCompleted is false, raise a
 * matching _filled flag, so the flags show which fields were assigned before filling was marked
 * done. The POS reference and the key move together. Setting POS puts this object on that POS and
 * copies its Pos_id, and changing Pos_id to a number the POS does not carry drops the POS. Each
 * child collection is created lazily and watched, so adding or removing an item rewrites that
 * item's POSACCESSPOINTMANAGER reference.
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
    public class POSACCESSPOINTMANAGER : IW10Entity
    {
        /// <summary>
        /// Starts as an empty string, and the ConfigString setter turns null into empty, so the
        /// getter never returns null.
        /// </summary>
        private string _configString = "";
        /// <summary>
        /// Both record dates hold the time the instance was constructed until a setter replaces
        /// them.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        /// <summary>
        /// This key is shared with the POS record and is kept in step with POS by the Pos_id setter
        /// and FixupPOS.
        /// </summary>
        private int _pos_id;
        private Nullable<int> _userSession_id;
        /// <summary>
        /// The collection backing fields stay null until their getter first runs.
        /// </summary>
        private ICollection<CA_LOCKER> _cA_LOCKER;
        private ICollection<CA_LOG> _cA_LOG;
        private ICollection<CA_TECHUNIT> _cA_TECHUNIT;
        private POS _pOS;
        private ICollection<POSACCESSPOINT> _pOSACCESSPOINT;
        private ICollection<POSACCESSPOINTMANAGERCONFIG> _pOSACCESSPOINTMANAGERCONFIG;
    	/// <summary>
    	/// While this is false, every scalar setter marks its _filled flag; once it is true, flags
    	/// already set stay set, since no code here clears them.
    	/// </summary>
    	[DataMember(Order=1)] 
        public bool ModelFillCompleted { get; set; }
    
    	[DataMember(Order=2)] 
    	[RequiredAttribute()]
        public int Pos_id
        {
            get { return _pos_id; }
            set
            {
                // Only a real change does anything, so assigning the current value leaves
                // Pos_id_filled untouched; on a new instance, Pos_id = 0 keeps the flag false.
                if (_pos_id != value)
                {
                    // A POS whose key differs is dropped before the new key is stored. For
                    // example, with POS.Pos_id 7, setting 9 nulls POS, and through FixupPOS that
                    // POS loses its back-reference if it pointed here; then 9 is stored. When
                    // FixupPOS itself copies the key, POS.Pos_id equals the value, so POS is kept
                    // and no loop starts.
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
        public string ConfigString
        {
            get { return _configString; }
            set
            {
                // Null is stored as an empty string, and the _filled flag is still raised for it.
                if (value != null)
                {
                    _configString = value;
                }
                else
                {
                    _configString = string.Empty;;
                }
    
                if (!ModelFillCompleted) { ConfigString_filled = true; }
            }
        }
        [DataMember(Order=5)] 
        public bool ConfigString_filled { get; set; }
    
    	[DataMember(Order=6)] 
    	
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
    
                _recordCreated = value;
    
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }
        [DataMember(Order=7)] 
        public bool RecordCreated_filled { get; set; }
    
    	[DataMember(Order=8)] 
    	
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
    
                _recordModified = value;
    
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }
        [DataMember(Order=9)] 
        public bool RecordModified_filled { get; set; }
    
    	[DataMember(Order=10)] 
    	
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
    
                _userSession_id = value;
    
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }
        [DataMember(Order=11)] 
        public bool UserSession_id_filled { get; set; }
    
    	[DataMember(Order=12)] 
    	public virtual ICollection<CA_LOCKER> CA_LOCKER
        {
            get
            {
                // Lazy creation subscribes FixupCA_LOCKER before the collection is handed out, so
                // items added through it get their back-reference.
                if (_cA_LOCKER == null)
                {
                    var newCollection = new FixupCollection<CA_LOCKER>();
                    newCollection.CollectionChanged += FixupCA_LOCKER;
                    _cA_LOCKER = newCollection;
                }
                return _cA_LOCKER;
            }
            set
            {
                // Assigning the same instance is ignored, so the handler is not unhooked and
                // hooked again.
                if (!ReferenceEquals(_cA_LOCKER, value))
                {
                    // Only FixupCollection instances are hooked or unhooked. Any other ICollection
                    // is stored as given, and later adds to it set no back-reference. Items
                    // already in the new collection are not fixed up, because the handler only
                    // sees later changes. After null is assigned, the next get creates a fresh
                    // empty collection.
                    var previousValue = _cA_LOCKER as FixupCollection<CA_LOCKER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCA_LOCKER;
                    }
                    _cA_LOCKER = value;
                    var newValue = value as FixupCollection<CA_LOCKER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCA_LOCKER;
                    }
                }
            }
        }
        [DataMember(Order=13)] 
    	public virtual ICollection<CA_LOG> CA_LOG
        {
            get
            {
                // Same lazy creation as CA_LOCKER, with FixupCA_LOG attached.
                if (_cA_LOG == null)
                {
                    var newCollection = new FixupCollection<CA_LOG>();
                    newCollection.CollectionChanged += FixupCA_LOG;
                    _cA_LOG = newCollection;
                }
                return _cA_LOG;
            }
            set
            {
                // Same swap rule as the CA_LOCKER setter: only FixupCollection values get the
                // handler.
                if (!ReferenceEquals(_cA_LOG, value))
                {
                    var previousValue = _cA_LOG as FixupCollection<CA_LOG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCA_LOG;
                    }
                    _cA_LOG = value;
                    var newValue = value as FixupCollection<CA_LOG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCA_LOG;
                    }
                }
            }
        }
        [DataMember(Order=14)] 
    	public virtual ICollection<CA_TECHUNIT> CA_TECHUNIT
        {
            get
            {
                // Same lazy creation as CA_LOCKER, with FixupCA_TECHUNIT attached.
                if (_cA_TECHUNIT == null)
                {
                    var newCollection = new FixupCollection<CA_TECHUNIT>();
                    newCollection.CollectionChanged += FixupCA_TECHUNIT;
                    _cA_TECHUNIT = newCollection;
                }
                return _cA_TECHUNIT;
            }
            set
            {
                // Same swap rule as the CA_LOCKER setter.
                if (!ReferenceEquals(_cA_TECHUNIT, value))
                {
                    var previousValue = _cA_TECHUNIT as FixupCollection<CA_TECHUNIT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCA_TECHUNIT;
                    }
                    _cA_TECHUNIT = value;
                    var newValue = value as FixupCollection<CA_TECHUNIT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCA_TECHUNIT;
                    }
                }
            }
        }
        [DataMember(Order=15)] 
    	public virtual POS POS
        {
            get { return _pOS; }
            set
            {
                // The old value is kept so FixupPOS can detach it after the field already holds
                // the new one.
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }
        [DataMember(Order=16)] 
    	public virtual ICollection<POSACCESSPOINT> POSACCESSPOINT
        {
            get
            {
                // Same lazy creation as CA_LOCKER, with FixupPOSACCESSPOINT attached.
                if (_pOSACCESSPOINT == null)
                {
                    var newCollection = new FixupCollection<POSACCESSPOINT>();
                    newCollection.CollectionChanged += FixupPOSACCESSPOINT;
                    _pOSACCESSPOINT = newCollection;
                }
                return _pOSACCESSPOINT;
            }
            set
            {
                if (!ReferenceEquals(_pOSACCESSPOINT, value))
                {
                    var previousValue = _pOSACCESSPOINT as FixupCollection<POSACCESSPOINT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSACCESSPOINT;
                    }
                    _pOSACCESSPOINT = value;
                    var newValue = value as FixupCollection<POSACCESSPOINT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSACCESSPOINT;
                    }
                }
            }
        }
        [DataMember(Order=17)] 
    	public virtual ICollection<POSACCESSPOINTMANAGERCONFIG> POSACCESSPOINTMANAGERCONFIG
        {
            get
            {
                // Same lazy creation as CA_LOCKER, with FixupPOSACCESSPOINTMANAGERCONFIG attached.
                if (_pOSACCESSPOINTMANAGERCONFIG == null)
                {
                    var newCollection = new FixupCollection<POSACCESSPOINTMANAGERCONFIG>();
                    newCollection.CollectionChanged += FixupPOSACCESSPOINTMANAGERCONFIG;
                    _pOSACCESSPOINTMANAGERCONFIG = newCollection;
                }
                return _pOSACCESSPOINTMANAGERCONFIG;
            }
            set
            {
                // Same swap rule as the CA_LOCKER setter; the config entity replaces a read-only
                // collection through this setter before removing itself.
                if (!ReferenceEquals(_pOSACCESSPOINTMANAGERCONFIG, value))
                {
                    var previousValue = _pOSACCESSPOINTMANAGERCONFIG as FixupCollection<POSACCESSPOINTMANAGERCONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSACCESSPOINTMANAGERCONFIG;
                    }
                    _pOSACCESSPOINTMANAGERCONFIG = value;
                    var newValue = value as FixupCollection<POSACCESSPOINTMANAGERCONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSACCESSPOINTMANAGERCONFIG;
                    }
                }
            }
        }
    
        /// <summary>
        /// Added items point back at this manager. Removed items are cleared only if they still
        /// point here, so an item already moved to another manager keeps its new owner. A null
        /// NewItems or OldItems list is skipped.
        /// </summary>
        private void FixupCA_LOCKER(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CA_LOCKER item in e.NewItems)
                {
                    item.POSACCESSPOINTMANAGER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CA_LOCKER item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSACCESSPOINTMANAGER, this))
                    {
                        item.POSACCESSPOINTMANAGER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove rule as FixupCA_LOCKER, for CA_LOG items.
        /// </summary>
        private void FixupCA_LOG(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CA_LOG item in e.NewItems)
                {
                    item.POSACCESSPOINTMANAGER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CA_LOG item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSACCESSPOINTMANAGER, this))
                    {
                        item.POSACCESSPOINTMANAGER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove rule as FixupCA_LOCKER, for CA_TECHUNIT items.
        /// </summary>
        private void FixupCA_TECHUNIT(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CA_TECHUNIT item in e.NewItems)
                {
                    item.POSACCESSPOINTMANAGER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (CA_TECHUNIT item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSACCESSPOINTMANAGER, this))
                    {
                        item.POSACCESSPOINTMANAGER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps the one-to-one link in step. The previous POS loses its back-reference only if it
        /// still points here, the new POS gets this object, and Pos_id takes the POS key. Setting
        /// POS to null leaves Pos_id unchanged.
        /// </summary>
        private void FixupPOS(POS previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.POSACCESSPOINTMANAGER, this))
            {
                previousValue.POSACCESSPOINTMANAGER = null;
            }
    
            if (POS != null)
            {
                POS.POSACCESSPOINTMANAGER = this;
                // The check skips the Pos_id setter when the keys already match, so Pos_id_filled
                // is not raised needlessly.
                if (Pos_id != POS.Pos_id)
                {
                    Pos_id = POS.Pos_id;
                }
            }
        }
    
        /// <summary>
        /// Same add and remove rule as FixupCA_LOCKER, for POSACCESSPOINT items.
        /// </summary>
        private void FixupPOSACCESSPOINT(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (POSACCESSPOINT item in e.NewItems)
                {
                    item.POSACCESSPOINTMANAGER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (POSACCESSPOINT item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSACCESSPOINTMANAGER, this))
                    {
                        item.POSACCESSPOINTMANAGER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Setting the item's reference here runs its own fixup, which adds the item to this
        /// collection only when it is missing, so the add that raised this event is not repeated.
        /// </summary>
        private void FixupPOSACCESSPOINTMANAGERCONFIG(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (POSACCESSPOINTMANAGERCONFIG item in e.NewItems)
                {
                    item.POSACCESSPOINTMANAGER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (POSACCESSPOINTMANAGERCONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.POSACCESSPOINTMANAGER, this))
                    {
                        item.POSACCESSPOINTMANAGER = null;
                    }
                }
            }
        }

	}

}
