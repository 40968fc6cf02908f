/*
 * Holds one score-module record with three smiley images (low, medium, high), each kept both as a
 * nullable file id and as a FILE reference, plus descriptions, a start/stop time window, flags,
 * ordering and audit fields. While ModelFillCompleted is false, each tracked setter also raises
 * its matching _filled flag, so callers can tell which fields were assigned during a fill. Each id
 * and its FILE are kept in step: assigning a FILE moves this entity between the old and new file's
 * back-collection and copies File_id into the id, while assigning an id that no longer matches the
 * attached FILE drops that FILE. The USER collection reports changes through FixupUSER, which
 * points added users at this entity and detaches removed ones.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Services.Common;
    using System.Linq;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true lets the data contract serializer write shared objects once and keep
    /// back-references, which matters because FILE and USER objects point back to this entity.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey("ScoreModuleSmileys_id")]
    public class SCOREMODULESMILEYS: IW10Entity
    {
        #region Primitive Properties
        /// <summary>
        /// Not stored; exposes TimeStampStart as nullable by treating GaldaRexEntities.DEFAULT_DATE
        /// as "no value". Assigning null stores DEFAULT_DATE and reads back as null; any other date
        /// round-trips unchanged, but a real date equal to DEFAULT_DATE would also read back as
        /// null.
        /// </summary>
        [NotMapped()]
        [Required]
        [DataType(DataType.Date)]
        public DateTime ? SmileyTimeStampStart_t {
            get {
                return TimeStampStart == GaldaRexEntities.DEFAULT_DATE ? new DateTime?() : TimeStampStart;
            }
            set {	
                // Writes go through the TimeStampStart setter, so they mark TimeStampStart_filled
                // as well while ModelFillCompleted is false.
                if (value == null)
                    TimeStampStart = GaldaRexEntities.DEFAULT_DATE;
                else
                    TimeStampStart = (DateTime)value; } }
        
        /// <summary>
        /// Same sentinel mapping as SmileyTimeStampStart_t, applied to TimeStampEnd.
        /// </summary>
        [NotMapped()]
        [Required]
        [DataType(DataType.Date)]
        public DateTime ? SmileyTimeStampStop_t {
            get {
                return TimeStampEnd == GaldaRexEntities.DEFAULT_DATE ? new DateTime?() : TimeStampEnd;
            }
            set {	
                if (value == null)
                    TimeStampEnd = GaldaRexEntities.DEFAULT_DATE;
                else
                    TimeStampEnd = (DateTime)value; } }
    
        /// <summary>
        /// While false, every tracked setter below marks its _filled flag; setting it to true stops
        /// further marking but does not clear flags already set.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted {get; set;}
    	
        [DataMember(Order = 2)]
        public int ScoreModuleSmileys_id
        {
            get { return _scoreModuleSmileys_id; }
            set
            {
                _scoreModuleSmileys_id = value;
                // The flag is marked even when the new value equals the old one.
                if (!ModelFillCompleted) {ScoreModuleSmileys_id_filled = true; }
            }
        }
        private int _scoreModuleSmileys_id;
    	
        [DataMember(Order = 3)]
        public bool ScoreModuleSmileys_id_filled {get; set;}
    	
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                // Null is stored as an empty string, so the getter never returns null; a null
                // assignment still counts as filled.
                if (value != null)
                    _description = value;
                else
                    _description = string.Empty;
        
                if (!ModelFillCompleted) {Description_filled = true; }
            }
        }
        /// <summary>
        /// Field initializers bypass the setter, so a new instance reports Description_filled as
        /// false until something assigns it.
        /// </summary>
        private string _description = "";
    	
        [DataMember(Order = 5)]
        public bool Description_filled {get; set;}
    	
        [DataMember(Order = 6)]
        public Nullable<int> SmileyProgressLow_id
        {
            get { return _smileyProgressLow_id; }
            set
            {
                try
                {
                    // The shared _settingFK guard stays raised while SMILEYLOW may be cleared
                    // below, so FixupSMILEYLOW does not reset this id to null before the new value
                    // is stored.
                    _settingFK = true;
                    if (_smileyProgressLow_id != value)
                    {
                        // Example: with id 7 and SMILEYLOW.File_id 7, assigning 9 clears
                        // SMILEYLOW, which removes this entity from that file's
                        // SCOREMODULESMILEYS1, then stores 9; with SMILEYLOW null, only the id
                        // changes.
                        if (this.SMILEYLOW != null && this.SMILEYLOW.File_id != value)
                        {
                            this.SMILEYLOW = null;
                        }
                        _smileyProgressLow_id = value;
                    }
                }
                finally
                {
                    // Runs even if clearing the FILE throws, so the guard cannot stay raised; the
                    // filled flag is marked even when the value did not change.
                    _settingFK = false;
                    if (!ModelFillCompleted) {SmileyProgressLow_id_filled = true; }
                }
            }
        }
        private Nullable<int> _smileyProgressLow_id;
    	
        [DataMember(Order = 7)]
        public bool SmileyProgressLow_id_filled {get; set;}
    	
        [DataMember(Order = 8)]
        public Nullable<int> SmileyProgressMedium_id
        {
            get { return _smileyProgressMedium_id; }
            set
            {
                try
                {
                    // Same guard-and-detach sequence as SmileyProgressLow_id, applied to
                    // SMILEYMEDIUM and its SCOREMODULESMILEYS2 back-collection.
                    _settingFK = true;
                    if (_smileyProgressMedium_id != value)
                    {
                        if (this.SMILEYMEDIUM != null && this.SMILEYMEDIUM.File_id != value)
                        {
                            this.SMILEYMEDIUM = null;
                        }
                        _smileyProgressMedium_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) {SmileyProgressMedium_id_filled = true; }
                }
            }
        }
        private Nullable<int> _smileyProgressMedium_id;
    	
        [DataMember(Order = 9)]
        public bool SmileyProgressMedium_id_filled {get; set;}
    	
        [DataMember(Order = 10)]
        public Nullable<int> SmileyProgressHigh_id
        {
            get { return _smileyProgressHigh_id; }
            set
            {
                try
                {
                    // Same guard-and-detach sequence as SmileyProgressLow_id, applied to
                    // SMILEYHIGH and its SCOREMODULESMILEYS back-collection.
                    _settingFK = true;
                    if (_smileyProgressHigh_id != value)
                    {
                        if (this.SMILEYHIGH != null && this.SMILEYHIGH.File_id != value)
                        {
                            this.SMILEYHIGH = null;
                        }
                        _smileyProgressHigh_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) {SmileyProgressHigh_id_filled = true; }
                }
            }
        }
        private Nullable<int> _smileyProgressHigh_id;
    	
        [DataMember(Order = 11)]
        public bool SmileyProgressHigh_id_filled {get; set;}
    	
        [DataMember(Order = 12)]
        public System.DateTime TimeStampStart
        {
            get { return _timeStampStart; }
            set
            {
                _timeStampStart = value;
                if (!ModelFillCompleted) {TimeStampStart_filled = true; }
            }
        }
        /// <summary>
        /// Starting at the sentinel makes SmileyTimeStampStart_t read null on a new instance.
        /// </summary>
        private System.DateTime _timeStampStart= GaldaRexEntities.DEFAULT_DATE;
    	
        [DataMember(Order = 13)]
        public bool TimeStampStart_filled {get; set;}
    	
        [DataMember(Order = 14)]
        public System.DateTime TimeStampEnd
        {
            get { return _timeStampEnd; }
            set
            {
                _timeStampEnd = value;
                if (!ModelFillCompleted) {TimeStampEnd_filled = true; }
            }
        }
        /// <summary>
        /// Starting at the sentinel makes SmileyTimeStampStop_t read null on a new instance.
        /// </summary>
        private System.DateTime _timeStampEnd= GaldaRexEntities.DEFAULT_DATE;
    	
        [DataMember(Order = 15)]
        public bool TimeStampEnd_filled {get; set;}
    	
        [DataMember(Order = 16)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted) {ItemEnabled_filled = true; }
            }
        }
        private bool _itemEnabled;
    	
        [DataMember(Order = 17)]
        public bool ItemEnabled_filled {get; set;}
    	
        [DataMember(Order = 18)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted) {ItemDeleted_filled = true; }
            }
        }
        private bool _itemDeleted;
    	
        [DataMember(Order = 19)]
        public bool ItemDeleted_filled {get; set;}
    	
        [DataMember(Order = 20)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted) {DisplayOrder_filled = true; }
            }
        }
        private int _displayOrder;
    	
        [DataMember(Order = 21)]
        public bool DisplayOrder_filled {get; set;}
    	
        [DataMember(Order = 22)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted) {DisplayOrderComputed_filled = true; }
            }
        }
        private int _displayOrderComputed;
    	
        [DataMember(Order = 23)]
        public bool DisplayOrderComputed_filled {get; set;}
    	
        [DataMember(Order = 24)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) {RecordCreated_filled = true; }
            }
        }
        /// <summary>
        /// Set to the construction time directly on the field, so RecordCreated_filled stays false
        /// until the setter is used.
        /// </summary>
        private System.DateTime _recordCreated= System.DateTime.Now;
    	
        [DataMember(Order = 25)]
        public bool RecordCreated_filled {get; set;}
    	
        [DataMember(Order = 26)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) {RecordModified_filled = true; }
            }
        }
        /// <summary>
        /// Same construction-time default as RecordCreated, again without marking the filled flag.
        /// </summary>
        private System.DateTime _recordModified= System.DateTime.Now;
    	
        [DataMember(Order = 27)]
        public bool RecordModified_filled {get; set;}
    	
        [DataMember(Order = 28)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) {UserSession_id_filled = true; }
            }
        }
        private Nullable<int> _userSession_id;
    	
        [DataMember(Order = 29)]
        public bool UserSession_id_filled {get; set;}
    	
        [DataMember(Order = 30)]
        [MaxLength(50)]
        public string SmileyProgressLowDescription
        {
            get { return _smileyProgressLowDescription; }
            set
            {
                // Null becomes an empty string, as in Description.
                if (value != null)
                    _smileyProgressLowDescription = value;
                else
                    _smileyProgressLowDescription = string.Empty;
        
                if (!ModelFillCompleted) {SmileyProgressLowDescription_filled = true; }
            }
        }
        private string _smileyProgressLowDescription = "";
    	
        [DataMember(Order = 31)]
        public bool SmileyProgressLowDescription_filled {get; set;}
    	
        [DataMember(Order = 32)]
        [MaxLength(50)]
        public string SmileyProgressMediumDescription
        {
            get { return _smileyProgressMediumDescription; }
            set
            {
                // Null becomes an empty string, as in Description.
                if (value != null)
                    _smileyProgressMediumDescription = value;
                else
                    _smileyProgressMediumDescription = string.Empty;
        
                if (!ModelFillCompleted) {SmileyProgressMediumDescription_filled = true; }
            }
        }
        private string _smileyProgressMediumDescription = "";
    	
        [DataMember(Order = 33)]
        public bool SmileyProgressMediumDescription_filled {get; set;}
    	
        [DataMember(Order = 34)]
        [MaxLength(50)]
        public string SmileyProgressHighDescription
        {
            get { return _smileyProgressHighDescription; }
            set
            {
                // Null becomes an empty string, as in Description.
                if (value != null)
                    _smileyProgressHighDescription = value;
                else
                    _smileyProgressHighDescription = string.Empty;
        
                if (!ModelFillCompleted) {SmileyProgressHighDescription_filled = true; }
            }
        }
        private string _smileyProgressHighDescription = "";
    	
        [DataMember(Order = 35)]
        public bool SmileyProgressHighDescription_filled {get; set;}
    	
        #endregion
    	#region Navigation Properties
    	
        /// <summary>
        /// The new reference is stored before FixupSMILEYHIGH runs, so the fixup reads the new FILE
        /// through the property and gets the old one as an argument; assigning the same reference
        /// does nothing.
        /// </summary>
        [DataMember(Order = 36)]
        public virtual FILE SMILEYHIGH
        {
            get
            {
                return _sMILEYHIGH;
            }
            set
            {
                if (!ReferenceEquals(_sMILEYHIGH, value))
                {
                    var previousValue = _sMILEYHIGH;
                    _sMILEYHIGH = value;
                    FixupSMILEYHIGH(previousValue);
                }
            }
        }
        private FILE _sMILEYHIGH;
    	
        /// <summary>
        /// Same store-then-fixup pattern as SMILEYHIGH, through FixupSMILEYLOW.
        /// </summary>
        [DataMember(Order = 37)]
        public virtual FILE SMILEYLOW
        {
            get
            {
                return _sMILEYLOW;
            }
            set
            {
                if (!ReferenceEquals(_sMILEYLOW, value))
                {
                    var previousValue = _sMILEYLOW;
                    _sMILEYLOW = value;
                    FixupSMILEYLOW(previousValue);
                }
            }
        }
        private FILE _sMILEYLOW;
    	
        /// <summary>
        /// Same store-then-fixup pattern as SMILEYHIGH, through FixupSMILEYMEDIUM.
        /// </summary>
        [DataMember(Order = 38)]
        public virtual FILE SMILEYMEDIUM
        {
            get
            {
                return _sMILEYMEDIUM;
            }
            set
            {
                if (!ReferenceEquals(_sMILEYMEDIUM, value))
                {
                    var previousValue = _sMILEYMEDIUM;
                    _sMILEYMEDIUM = value;
                    FixupSMILEYMEDIUM(previousValue);
                }
            }
        }
        private FILE _sMILEYMEDIUM;
    	
        [DataMember(Order = 39)]
        public virtual ICollection<USER> USER
        {
            get
            {
                // Created lazily with FixupUSER already subscribed, so users added through the
                // getter are linked back to this entity.
                if (_uSER == null)
                {
                    var newCollection = new FixupCollection<USER>();
                    newCollection.CollectionChanged += FixupUSER;
                    _uSER = newCollection;
                }
                return _uSER;
            }
            set
            {
                if (!ReferenceEquals(_uSER, value))
                {
                    // The handler moves from the old collection to the new one; a replacement that
                    // is not a FixupCollection raises no events, so its users are not linked back.
                    var previousValue = _uSER as FixupCollection<USER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupUSER;
                    }
                    _uSER = value;
                    var newValue = value as FixupCollection<USER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupUSER;
                    }
                }
            }
        }
        private ICollection<USER> _uSER;
    
    	#endregion
    	#region Association Fixup
    
        /// <summary>
        /// One guard shared by all three id setters; it is only raised inside those setters, so a
        /// FILE cleared through its own property still nulls its id in the fixup.
        /// </summary>
        private bool _settingFK;
    
    	/// <summary>
    	/// Moves this entity from the previous FILE's SCOREMODULESMILEYS collection to the current
    	/// SMILEYHIGH's collection and keeps SmileyProgressHigh_id matching the current FILE.
    	/// </summary>
    	private void FixupSMILEYHIGH(FILE previousValue)
        {
            // A read-only back-collection cannot have this entity removed, so it is swapped for a
            // modifiable FixupCollection copy first.
            if (previousValue != null && previousValue.SCOREMODULESMILEYS.IsReadOnly)
            {
                var collection = new FixupCollection<SCOREMODULESMILEYS>();
                foreach (var item in previousValue.SCOREMODULESMILEYS)
                {
                    collection.Add(item);
                }
                previousValue.SCOREMODULESMILEYS = collection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULESMILEYS.Contains(this))
            {
                previousValue.SCOREMODULESMILEYS.Remove(this);
            }
    
            if (SMILEYHIGH != null)
            {
                // The Contains check keeps this entity from being added twice when both sides are
                // already linked.
                if (!SMILEYHIGH.SCOREMODULESMILEYS.Contains(this))
                {
                    SMILEYHIGH.SCOREMODULESMILEYS.Add(this);
                }
                // Going through the id setter is harmless here: the id differs but the attached
                // FILE now matches, so the setter stores File_id without detaching anything.
                if (SmileyProgressHigh_id != SMILEYHIGH.File_id)
                {
                    SmileyProgressHigh_id = SMILEYHIGH.File_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached only when SMILEYHIGH was set to null from outside the id setter; inside
                // it the guard is raised and the id setter's pending value is kept instead.
                SmileyProgressHigh_id = null;
            }
        }
    
        /// <summary>
        /// Same steps as FixupSMILEYHIGH, but the back-collection on FILE is SCOREMODULESMILEYS1
        /// and the id kept in step is SmileyProgressLow_id.
        /// </summary>
        private void FixupSMILEYLOW(FILE previousValue)
        {
            // Swaps a read-only SCOREMODULESMILEYS1 for a modifiable copy so Remove can succeed.
            if (previousValue != null && previousValue.SCOREMODULESMILEYS1.IsReadOnly)
            {
                var collection = new FixupCollection<SCOREMODULESMILEYS>();
                foreach (var item in previousValue.SCOREMODULESMILEYS1)
                {
                    collection.Add(item);
                }
                previousValue.SCOREMODULESMILEYS1 = collection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULESMILEYS1.Contains(this))
            {
                previousValue.SCOREMODULESMILEYS1.Remove(this);
            }
    
            if (SMILEYLOW != null)
            {
                if (!SMILEYLOW.SCOREMODULESMILEYS1.Contains(this))
                {
                    SMILEYLOW.SCOREMODULESMILEYS1.Add(this);
                }
                // Syncs the id from the new FILE, for example File_id 12 makes
                // SmileyProgressLow_id 12.
                if (SmileyProgressLow_id != SMILEYLOW.File_id)
                {
                    SmileyProgressLow_id = SMILEYLOW.File_id;
                }
            }
            else if (!_settingFK)
            {
                SmileyProgressLow_id = null;
            }
        }
    
        /// <summary>
        /// Same steps as FixupSMILEYHIGH, but the back-collection on FILE is SCOREMODULESMILEYS2
        /// and the id kept in step is SmileyProgressMedium_id.
        /// </summary>
        private void FixupSMILEYMEDIUM(FILE previousValue)
        {
            // Swaps a read-only SCOREMODULESMILEYS2 for a modifiable copy so Remove can succeed.
            if (previousValue != null && previousValue.SCOREMODULESMILEYS2.IsReadOnly)
            {
                var collection = new FixupCollection<SCOREMODULESMILEYS>();
                foreach (var item in previousValue.SCOREMODULESMILEYS2)
                {
                    collection.Add(item);
                }
                previousValue.SCOREMODULESMILEYS2 = collection;
            }
    
            if (previousValue != null && previousValue.SCOREMODULESMILEYS2.Contains(this))
            {
                previousValue.SCOREMODULESMILEYS2.Remove(this);
            }
    
            if (SMILEYMEDIUM != null)
            {
                if (!SMILEYMEDIUM.SCOREMODULESMILEYS2.Contains(this))
                {
                    SMILEYMEDIUM.SCOREMODULESMILEYS2.Add(this);
                }
                // Syncs the id from the new FILE, as in the other two fixups.
                if (SmileyProgressMedium_id != SMILEYMEDIUM.File_id)
                {
                    SmileyProgressMedium_id = SMILEYMEDIUM.File_id;
                }
            }
            else if (!_settingFK)
            {
                SmileyProgressMedium_id = null;
            }
        }
    
        /// <summary>
        /// Handles change events from the USER FixupCollection, keeping each user's
        /// SCOREMODULESMILEYS reference in line with membership here.
        /// </summary>
        private void FixupUSER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (USER item in e.NewItems)
                {
                    item.SCOREMODULESMILEYS = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (USER item in e.OldItems)
                {
                    // Only users still pointing at this entity are cleared, so a user already
                    // reassigned to another module keeps its new owner.
                    if (ReferenceEquals(item.SCOREMODULESMILEYS, this))
                    {
                        item.SCOREMODULESMILEYS = null;
                    }
                }
            }
        }
    
    	#endregion
    }
}
