/*
 * Holds one country record (key, description, timestamps, optional session key) and the ADDRESS
 * objects linked to it. Each scalar setter raises a matching _filled flag, but only while
 * ModelFillCompleted is false, so the flags show which values were assigned before that switch was
 * turned on. The ADDRESS collection is built on first read and watched by FixupADDRESS. That
 * handler sets or clears each address's COUNTRY reference as items enter or leave, so both ends of
 * the link agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so a country and
    /// addresses pointing back to it serialize without looping; DataServiceKey names Country_id as
    /// the key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey(new string[]{"Country_id"})]
    public class COUNTRY : IW10Entity
    {
        private int _country_id;
        private string _description = "";
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        private Nullable<int> _userSession_id;
    
        // Once true, setters stop raising _filled flags; flags already raised stay as they are.
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int Country_id
        {
            get { return _country_id; }
            set
            {
                _country_id = value; 
                if(!ModelFillCompleted) Country_id_filled = true;
            }
        }
        [DataMember(Order=3)]
        public bool Country_id_filled{ get; set; }
    
        [DataMember(Order=4)]
        [MaxLength(200)]
        public string Description
        {
            get { return _description; }
            set
            {
                // Null is stored as an empty string, so after any assignment the getter returns
                // text, not null; MaxLength(200) is only an annotation and is not checked here.
                if (value != null)
                    _description = value;
                else
                    _description = string.Empty;
                if(!ModelFillCompleted) Description_filled = true;
            }
        }
        [DataMember(Order=5)]
        public bool Description_filled{ get; set; }
    
        [DataMember(Order=6)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value; 
                if(!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order=7)]
        public bool RecordCreated_filled{ get; set; }
    
        [DataMember(Order=8)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value; 
                if(!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order=9)]
        public bool RecordModified_filled{ get; set; }
    
        [DataMember(Order=10)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value; 
                if(!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order=11)]
        public bool UserSession_id_filled{ get; set; }
    
        private ICollection<ADDRESS> _aDDRESS;
        [DataMember(Order=12)]
        public virtual ICollection<ADDRESS> ADDRESS
        {
            get
            {
                // The getter never returns null: after null is assigned, the setter unhooks the
                // old collection and the next read builds a fresh empty one with FixupADDRESS
                // attached.
                if (_aDDRESS == null)
                {
                    var newCollection = new FixupCollection<ADDRESS>();
                    newCollection.CollectionChanged += FixupADDRESS;
                    _aDDRESS = newCollection;
                }
                return _aDDRESS;
            }
            set
            {
                if (!ReferenceEquals(_aDDRESS, value))
                {
                    var previousValue = _aDDRESS as FixupCollection<ADDRESS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupADDRESS;
                    }
                    _aDDRESS = value;
                    // Any other ICollection is stored without a handler, so adding an address to
                    // it leaves that address's COUNTRY unchanged.
                    var newValue = value as FixupCollection<ADDRESS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupADDRESS;
                    }
                }
            }
        }
    
        private void FixupADDRESS(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ADDRESS item in e.NewItems)
                {
                    item.COUNTRY = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ADDRESS item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an address
                    // already moved to another country keeps its new link.
                    if (ReferenceEquals(item.COUNTRY, this))
                    {
                        item.COUNTRY = null;
                    }
                }
            }
        }
    }
}
