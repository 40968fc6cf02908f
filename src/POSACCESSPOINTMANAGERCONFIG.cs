/*
 * Holds one configuration record for an access-point manager, keyed by
 * PosAccessPointManagerConfig_id and linked to that manager through Pos_id and the
 * POSACCESSPOINTMANAGER reference. Scalar setters store values and mark _filled flags while
 * ModelFillCompleted is false. Setting the manager reference removes this record from the old
 * manager's collection, adds it to the new one and copies the manager's Pos_id. Setting Pos_id to
 * a key the manager does not have detaches the manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
using System;
    using System.Collections.Generic;
    
[DataContract(IsReference=true)]
[global::System.Data.Services.Common.DataServiceKeyAttribute("PosAccessPointManagerConfig_id")]
[global::System.Data.Services.Common.DataServiceEntity]
[Serializable]
    public class POSACCESSPOINTMANAGERCONFIG : IW10Entity
    {
        /// <summary>
        /// The ConfigString setter turns null into empty, so this value is never null.
        /// </summary>
        private string _configString = "";
        /// <summary>
        /// Starts at GaldaRexEntities.DEFAULT_DATE rather than the creation time used by the record
        /// dates.
        /// </summary>
        private System.DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        /// <summary>
        /// This is the record's own key; unlike Pos_id, it is tied to no navigation property.
        /// </summary>
        private int _posAccessPointManagerConfig_id;
        private byte _status;
        private byte _type;
        private int _pos_id;
        private Nullable<int> _userSession_id;
        private POSACCESSPOINTMANAGER _pOSACCESSPOINTMANAGER;
    	[DataMember(Order=1)] 
        public bool ModelFillCompleted { get; set; }
    
    	[DataMember(Order=2)] 
    	
        public int PosAccessPointManagerConfig_id
        {
            get { return _posAccessPointManagerConfig_id; }
            set
            {
    	// This setter has no change check, unlike Pos_id, so any assignment before filling
    	// completes raises the flag, even one of the current value.
    	_posAccessPointManagerConfig_id = value;
                if (!ModelFillCompleted) { PosAccessPointManagerConfig_id_filled = true; }
            }
        }
        [DataMember(Order=3)] 
        public bool PosAccessPointManagerConfig_id_filled { get; set; }
    
    	[DataMember(Order=4)] 
        public string ConfigString
        {
            get { return _configString; }
            set
            {
                // Null is stored as an empty string, and the flag is still raised.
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
    	
        public System.DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
    
                _timeStamp = value;
    
                if (!ModelFillCompleted) { TimeStamp_filled = true; }
            }
        }
        [DataMember(Order=7)] 
        public bool TimeStamp_filled { get; set; }
    
    	[DataMember(Order=8)] 
    	
        public byte Status
        {
            get { return _status; }
            set
            {
    	// Same unconditional store and flag as the key setter.
    	_status = value;
                if (!ModelFillCompleted) { Status_filled = true; }
            }
        }
        [DataMember(Order=9)] 
        public bool Status_filled { get; set; }
    
    	[DataMember(Order=10)] 
    	
        public byte Type
        {
            get { return _type; }
            set
            {
    	_type = value;
                if (!ModelFillCompleted) { Type_filled = true; }
            }
        }
        [DataMember(Order=11)] 
        public bool Type_filled { get; set; }
    
    	[DataMember(Order=12)] 
    	[RequiredAttribute()]
        public int Pos_id
        {
            get { return _pos_id; }
            set
            {
                if (_pos_id != value)
                {
                    // A manager with another key is dropped first, which removes this record from
                    // that manager's collection through FixupPOSACCESSPOINTMANAGER. When that
                    // method copies the manager's key, the keys match, so the manager is kept.
                    if (POSACCESSPOINTMANAGER != null && POSACCESSPOINTMANAGER.Pos_id != value)
                    {
                        POSACCESSPOINTMANAGER = null;
                    }
                    _pos_id = value;
                    if (!ModelFillCompleted) { Pos_id_filled = true; }
                }
            }
        }
        [DataMember(Order=13)] 
        public bool Pos_id_filled { get; set; }
    
    	[DataMember(Order=14)] 
    	
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
    
                _recordCreated = value;
    
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }
        [DataMember(Order=15)] 
        public bool RecordCreated_filled { get; set; }
    
    	[DataMember(Order=16)] 
    	
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
    
                _recordModified = value;
    
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }
        [DataMember(Order=17)] 
        public bool RecordModified_filled { get; set; }
    
    	[DataMember(Order=18)] 
    	
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
    
                _userSession_id = value;
    
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }
        [DataMember(Order=19)] 
        public bool UserSession_id_filled { get; set; }
    
    	[DataMember(Order=20)] 
    	public virtual POSACCESSPOINTMANAGER POSACCESSPOINTMANAGER
        {
            get { return _pOSACCESSPOINTMANAGER; }
            set
            {
                // Assigning the same manager does nothing, which also ends the round trip when the
                // manager's collection handler sets this reference back.
                if (!ReferenceEquals(_pOSACCESSPOINTMANAGER, value))
                {
                    var previousValue = _pOSACCESSPOINTMANAGER;
                    // The field holds the new manager before the fixup runs. So when the removal
                    // from the old collection fires the old manager's handler, its ReferenceEquals
                    // test fails, and the new reference is not cleared.
                    _pOSACCESSPOINTMANAGER = value;
                    FixupPOSACCESSPOINTMANAGER(previousValue);
                }
            }
        }
    
        private void FixupPOSACCESSPOINTMANAGER(POSACCESSPOINTMANAGER previousValue)
        {
            // A read-only collection, such as an array given to the collection setter, cannot
            // accept Remove, so it is first copied into a new FixupCollection. Items are added
            // before the copy is assigned, so no handler runs for them, and the assignment then
            // hooks the handler.
            if (previousValue != null && previousValue.POSACCESSPOINTMANAGERCONFIG.IsReadOnly)
            {
                var newPOSACCESSPOINTMANAGERCONFIG = new FixupCollection<POSACCESSPOINTMANAGERCONFIG>();
                foreach (var posAccessPointManagerConfig in previousValue.POSACCESSPOINTMANAGERCONFIG)
                {
                    newPOSACCESSPOINTMANAGERCONFIG.Add(posAccessPointManagerConfig);
                }
                previousValue.POSACCESSPOINTMANAGERCONFIG = newPOSACCESSPOINTMANAGERCONFIG;
            }
    
            if (previousValue != null && previousValue.POSACCESSPOINTMANAGERCONFIG.Contains(this))
            {
                previousValue.POSACCESSPOINTMANAGERCONFIG.Remove(this);
            }
    
            // Add only when missing. Adding raises the manager's handler, which sets this
            // reference to the same manager and so changes nothing.
            if (POSACCESSPOINTMANAGER != null)
            {
                if (!POSACCESSPOINTMANAGER.POSACCESSPOINTMANAGERCONFIG.Contains(this))
                {
                    POSACCESSPOINTMANAGER.POSACCESSPOINTMANAGERCONFIG.Add(this);
                }
                // The key follows the manager; a null manager leaves Pos_id as it was.
                if (Pos_id != POSACCESSPOINTMANAGER.Pos_id)
                {
                    Pos_id = POSACCESSPOINTMANAGER.Pos_id;
                }
            }
        }

	}

}
