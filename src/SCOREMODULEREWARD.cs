/*
 * Holds one score-module reward: a description, an optional music file, enabled and deleted flags,
 * two display orders, timestamps and a session id. As in the other model types, each setter also
 * raises a _filled flag while ModelFillCompleted is false. The reward keeps Music_id and MUSICFILE
 * in step through FixupMUSICFILE, using the _settingFK flag so that changing the id does not clear
 * it again. It also owns two child collections, SCOREMODULEREWARD_FILE and SCOREMODULETHEME. When
 * these are FixupCollection instances, their CollectionChanged events run handlers that set or
 * clear each child's SCOREMODULEREWARD reference, so adding or removing a child here updates both
 * sides of the link.
 */
#pragma warning disable 1591

namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true keeps object identity when serializing, so the back references from the
    /// file and theme children to this reward, and from MUSICFILE, do not recurse without end.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [System.Data.Services.Common.DataServiceEntityAttribute]
    [System.Data.Services.Common.DataServiceKeyAttribute("ScoreModuleReward_id")]
    public class SCOREMODULEREWARD: IW10Entity
    {
        #region Primitive Properties
    	/// <summary>
    	/// While false, its default, every setter also sets its _filled flag; after it is set to
    	/// true, assignments no longer change the flags.
    	/// </summary>
    	[DataMember(Order=1)]
    	public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int ScoreModuleReward_id
        {
            get { return _scoreModuleReward_id; }
            set
            {
                    _scoreModuleReward_id = value;
                if (!this.ModelFillCompleted) { this.ScoreModuleReward_id_filled = true; }
            }
        }
        private int _scoreModuleReward_id;
        [DataMember(Order=3)]
        public bool ScoreModuleReward_id_filled { get; set; }
    
        [DataMember(Order=4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set {
                // A null description is stored as an empty string; the MaxLength of 50 is not
                // enforced by this setter.
                if (value != null)  { _description = value;  }
                else { _description = String.Empty;  }
                if (!this.ModelFillCompleted) { this.Description_filled = true; }
            }
        }
        private string _description = "";
        [DataMember(Order=5)]
        public bool Description_filled { get; set; }
    
        [DataMember(Order=6)]
        public int? Music_id
        {
            get { return _music_id; }
            set
            {
                // _settingFK is raised for the whole setter, so if clearing MUSICFILE below runs
                // FixupMUSICFILE, that method does not set Music_id back to null part-way through
                // this assignment.
                try
                {
                    _settingFK = true;
                    if (_music_id != value)
                    {
                        // Example: with MUSICFILE.File_id equal to 3, assigning 5 clears
                        // MUSICFILE, and FixupMUSICFILE removes this reward from that file's
                        // collection; with _settingFK true it skips the reset, and 5 is then
                        // stored.
                        if (MUSICFILE != null && MUSICFILE.File_id != value)
                        {
                            MUSICFILE = null;
                        }
                        _music_id = value;
                    }
                }
                finally
                {
                    // The finally block lowers the flag even if clearing MUSICFILE throws;
                    // Music_id_filled is set here on every assignment, including one that does not
                    // change the value.
                    _settingFK = false;
                    if (!this.ModelFillCompleted) { this.Music_id_filled = true; }
                }
            }
        }
        private int? _music_id;
        [DataMember(Order=7)]
        public bool Music_id_filled { get; set; }
    
        [DataMember(Order=8)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                    _itemEnabled = value;
                if (!this.ModelFillCompleted) { this.ItemEnabled_filled = true; }
            }
        }
        private bool _itemEnabled;
        [DataMember(Order=9)]
        public bool ItemEnabled_filled { get; set; }
    
        [DataMember(Order=10)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                    _itemDeleted = value;
                if (!this.ModelFillCompleted) { this.ItemDeleted_filled = true; }
            }
        }
        private bool _itemDeleted;
        [DataMember(Order=11)]
        public bool ItemDeleted_filled { get; set; }
    
        [DataMember(Order=12)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                    _displayOrder = value;
                if (!this.ModelFillCompleted) { this.DisplayOrder_filled = true; }
            }
        }
        private int _displayOrder;
        [DataMember(Order=13)]
        public bool DisplayOrder_filled { get; set; }
    
        [DataMember(Order=14)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                    _displayOrderComputed = value;
                if (!this.ModelFillCompleted) { this.DisplayOrderComputed_filled = true; }
            }
        }
        private int _displayOrderComputed;
        [DataMember(Order=15)]
        public bool DisplayOrderComputed_filled { get; set; }
    
        [DataMember(Order=16)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                    _recordCreated = value;
                if (!this.ModelFillCompleted) { this.RecordCreated_filled = true; }
            }
        }
        /// <summary>
        /// Both timestamps start at the local time of construction unless they are assigned later.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order=17)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=18)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                    _recordModified = value;
                if (!this.ModelFillCompleted) { this.RecordModified_filled = true; }
            }
        }
        private System.DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order=19)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=20)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                    _userSession_id = value;
                if (!this.ModelFillCompleted) { this.UserSession_id_filled = true; }
            }
        }
        private int? _userSession_id;
        [DataMember(Order=21)]
        public bool UserSession_id_filled { get; set; }
    
        #endregion

        #region Navigation Properties
    
        [DataMember(Order=22)]
        public virtual FILE MUSICFILE
        {
            get { return _mUSICFILE; }
            set
            {
                // Assigning the same file instance does nothing, which stops the loop when
                // FixupMUSICFILE's Add on the file's collection comes back to this setter.
                if (!ReferenceEquals(_mUSICFILE, value))
                {
                    var previousValue = _mUSICFILE;
                    _mUSICFILE = value;
                    FixupMUSICFILE(previousValue);
                }
            }
        }
        private FILE _mUSICFILE;
    
        [DataMember(Order=23)]
        public virtual ICollection<SCOREMODULEREWARD_FILE> SCOREMODULEREWARD_FILE
        {
            get
            {
                // The collection is created on first read and subscribed to its fixup handler, so
                // a newly built reward always returns a live collection and never null.
                if (_sCOREMODULEREWARD_FILE == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULEREWARD_FILE>();
                    newCollection.CollectionChanged += FixupSCOREMODULEREWARD_FILE;
                    _sCOREMODULEREWARD_FILE = newCollection;
                }
                return _sCOREMODULEREWARD_FILE;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULEREWARD_FILE, value))
                {
                    // The handler is moved from the old collection to the new one only when they
                    // are FixupCollection instances; any other ICollection that is assigned gets
                    // no back-reference fixup.
                    var previousValue = _sCOREMODULEREWARD_FILE as FixupCollection<SCOREMODULEREWARD_FILE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULEREWARD_FILE;
                    }
                    _sCOREMODULEREWARD_FILE = value;
                    var newValue = value as FixupCollection<SCOREMODULEREWARD_FILE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULEREWARD_FILE;
                    }
                }
            }
        }
        private ICollection<SCOREMODULEREWARD_FILE> _sCOREMODULEREWARD_FILE;
    
        [DataMember(Order=24)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME
        {
            get
            {
                if (_sCOREMODULETHEME == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME;
                    _sCOREMODULETHEME = newCollection;
                }
                return _sCOREMODULETHEME;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME, value))
                {
                    var previousValue = _sCOREMODULETHEME as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME;
                    }
                    _sCOREMODULETHEME = value;
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME;
                    }
                }
            }
        }
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME;

        #endregion

        public SCOREMODULEREWARD()
        {
        }

        // Foreign keys
        private bool _settingFK = false;

        /// <summary>
        /// Mirrors the file side of the link. It takes this reward out of the old file's
        /// SCOREMODULEREWARD collection, after replacing that collection with a writable copy if it
        /// is read-only, then adds the reward to the new file's collection and copies its File_id
        /// into Music_id.
        /// </summary>
        private void FixupMUSICFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULEREWARD.IsReadOnly)
            {
                var oldCollection = new FixupCollection<SCOREMODULEREWARD>();
                foreach (var item in previousValue.SCOREMODULEREWARD)
        	    {
        			oldCollection.Add(item);
        	    }
                previousValue.SCOREMODULEREWARD = oldCollection;
            }
            if (previousValue != null && previousValue.SCOREMODULEREWARD.Contains(this))
            {
                previousValue.SCOREMODULEREWARD.Remove(this);
            }
            if (MUSICFILE != null)
            {
                if (!MUSICFILE.SCOREMODULEREWARD.Contains(this))
                {
                    MUSICFILE.SCOREMODULEREWARD.Add(this);
                }
                // Music_id is assigned only when it differs, and since it then matches
                // MUSICFILE.File_id, its setter keeps MUSICFILE attached.
                if (Music_id != MUSICFILE.File_id)
                {
                    Music_id = MUSICFILE.File_id;
                }
            }
            else if(!_settingFK)
            {
                Music_id = null;
            }
        }

        /// <summary>
        /// Runs for changes to the SCOREMODULEREWARD_FILE collection. Each added child is pointed
        /// at this reward; that child's setter then finds itself already in the collection through
        /// Contains, so it is not added twice.
        /// </summary>
        private void FixupSCOREMODULEREWARD_FILE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULEREWARD_FILE item in e.NewItems)
                {
                    item.SCOREMODULEREWARD = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (SCOREMODULEREWARD_FILE item in e.OldItems)
                {
                    // A removed child is detached only if it still points here, so a child that
                    // has already moved to another reward keeps its new parent.
                    if (ReferenceEquals(item.SCOREMODULEREWARD, this))
                    {
                        item.SCOREMODULEREWARD = null;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same for the SCOREMODULETHEME collection: added themes get this reward as their
        /// SCOREMODULEREWARD, and removed themes that still point here are set to null.
        /// </summary>
        private void FixupSCOREMODULETHEME(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.SCOREMODULEREWARD = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    if (ReferenceEquals(item.SCOREMODULEREWARD, this))
                    {
                        item.SCOREMODULEREWARD = null;
                    }
                }
            }
        }

    }
}
