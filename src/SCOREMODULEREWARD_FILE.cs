/*
 * Links one score-module reward to one file through two required foreign keys,
 * ScoreModuleReward_id and File_id, plus deleted flag, timestamps and session id. Each setter
 * raises its _filled flag while ModelFillCompleted is false. Each id is paired with a navigation
 * property: setting the object runs a fixup that moves this link between the parents'
 * SCOREMODULEREWARD_FILE collections and copies the parent's id. Setting an id that no longer
 * matches the attached object clears that object. When a reward adds this link to its collection,
 * its CollectionChanged handler sets SCOREMODULEREWARD back to the same reward, and the
 * ReferenceEquals check ends that round trip.
 */
#pragma warning disable 1591

namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true keeps identity for the loops through FILE and SCOREMODULEREWARD, whose
    /// collections point back at this link.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [System.Data.Services.Common.DataServiceEntityAttribute]
    [System.Data.Services.Common.DataServiceKeyAttribute("ScoreModuleReward_File_id")]
    public class SCOREMODULEREWARD_FILE: IW10Entity
    {
        #region Primitive Properties
    	/// <summary>
    	/// While false, its default, setters also set their _filled flags; once true, the flags
    	/// stop changing.
    	/// </summary>
    	[DataMember(Order=1)]
    	public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int ScoreModuleReward_File_id
        {
            get { return _scoreModuleReward_File_id; }
            set
            {
                    _scoreModuleReward_File_id = value;
                if (!this.ModelFillCompleted) { this.ScoreModuleReward_File_id_filled = true; }
            }
        }
        private int _scoreModuleReward_File_id;
        [DataMember(Order=3)]
        public bool ScoreModuleReward_File_id_filled { get; set; }
    
        [DataMember(Order=4)]
        [Required]
        public int ScoreModuleReward_id
        {
            get { return _scoreModuleReward_id; }
            set
            {
                // Re-assigning the same id returns without touching the navigation property or
                // ScoreModuleReward_id_filled.
                if (_scoreModuleReward_id != value)
                {
                    // A new id that differs from the attached reward's id clears SCOREMODULEREWARD
                    // first, which removes this link from that reward's collection.
                    if (SCOREMODULEREWARD != null && SCOREMODULEREWARD.ScoreModuleReward_id != value)
                    {
                        SCOREMODULEREWARD = null;
                    }
                    _scoreModuleReward_id = value;
                    if (!this.ModelFillCompleted) { this.ScoreModuleReward_id_filled = true; }
                }
            }
        }
        private int _scoreModuleReward_id;
        [DataMember(Order=5)]
        public bool ScoreModuleReward_id_filled { get; set; }
    
        [DataMember(Order=6)]
        [Required]
        public int File_id
        {
            get { return _file_id; }
            set
            {
                if (_file_id != value)
                {
                    // Same rule for the file: a new id that no longer matches FILE.File_id
                    // detaches the file before the id is stored.
                    if (FILE != null && FILE.File_id != value)
                    {
                        FILE = null;
                    }
                    _file_id = value;
                    if (!this.ModelFillCompleted) { this.File_id_filled = true; }
                }
            }
        }
        private int _file_id;
        [DataMember(Order=7)]
        public bool File_id_filled { get; set; }
    
        [DataMember(Order=8)]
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
        [DataMember(Order=9)]
        public bool ItemDeleted_filled { get; set; }
    
        [DataMember(Order=10)]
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
        /// Both timestamps start at the local time of construction.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order=11)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=12)]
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
        [DataMember(Order=13)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=14)]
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
        [DataMember(Order=15)]
        public bool UserSession_id_filled { get; set; }
    
        #endregion

        #region Navigation Properties
    
        [DataMember(Order=16)]
        public virtual FILE FILE
        {
            get { return _fILE; }
            set
            {
                // The same instance is ignored, which ends the loop when the fixup's Add on
                // FILE.SCOREMODULEREWARD_FILE comes back here.
                if (!ReferenceEquals(_fILE, value))
                {
                    var previousValue = _fILE;
                    _fILE = value;
                    FixupFILE(previousValue);
                }
            }
        }
        private FILE _fILE;
    
        [DataMember(Order=17)]
        public virtual SCOREMODULEREWARD SCOREMODULEREWARD
        {
            get { return _sCOREMODULEREWARD; }
            set
            {
                if (!ReferenceEquals(_sCOREMODULEREWARD, value))
                {
                    var previousValue = _sCOREMODULEREWARD;
                    _sCOREMODULEREWARD = value;
                    FixupSCOREMODULEREWARD(previousValue);
                }
            }
        }
        private SCOREMODULEREWARD _sCOREMODULEREWARD;

        #endregion

        public SCOREMODULEREWARD_FILE()
        {
        }

        // Foreign keys
        private void FixupFILE(FILE previousValue)
        {
            // A read-only collection on the old file is replaced by a writable FixupCollection
            // copy so that this link can be removed from it.
            if (previousValue != null && previousValue.SCOREMODULEREWARD_FILE.IsReadOnly)
            {
                var oldCollection = new FixupCollection<SCOREMODULEREWARD_FILE>();
                foreach (var item in previousValue.SCOREMODULEREWARD_FILE)
        	    {
        			oldCollection.Add(item);
        	    }
                previousValue.SCOREMODULEREWARD_FILE = oldCollection;
            }
            if (previousValue != null && previousValue.SCOREMODULEREWARD_FILE.Contains(this))
            {
                previousValue.SCOREMODULEREWARD_FILE.Remove(this);
            }
            // Clearing FILE only detaches the link; File_id keeps its last value, because this
            // required key has no null state.
            if (FILE != null)
            {
                if (!FILE.SCOREMODULEREWARD_FILE.Contains(this))
                {
                    FILE.SCOREMODULEREWARD_FILE.Add(this);
                }
                    // Example: attaching a file whose File_id is 12 to a link that holds 4 stores
                    // 12; the File_id setter sees FILE.File_id equal to 12 and keeps FILE
                    // attached.
                    if (File_id != FILE.File_id)
                    {
                        File_id = FILE.File_id;
                    }
            }
        }

        /// <summary>
        /// Works as FixupFILE does, but for the reward's SCOREMODULEREWARD_FILE collection and
        /// ScoreModuleReward_id.
        /// </summary>
        private void FixupSCOREMODULEREWARD(SCOREMODULEREWARD previousValue)
        {
            if (previousValue != null && previousValue.SCOREMODULEREWARD_FILE.IsReadOnly)
            {
                var oldCollection = new FixupCollection<SCOREMODULEREWARD_FILE>();
                foreach (var item in previousValue.SCOREMODULEREWARD_FILE)
        	    {
        			oldCollection.Add(item);
        	    }
                previousValue.SCOREMODULEREWARD_FILE = oldCollection;
            }
            if (previousValue != null && previousValue.SCOREMODULEREWARD_FILE.Contains(this))
            {
                previousValue.SCOREMODULEREWARD_FILE.Remove(this);
            }
            if (SCOREMODULEREWARD != null)
            {
                // Adding here fires the reward's CollectionChanged handler, which sets
                // SCOREMODULEREWARD to the same reward; the ReferenceEquals check in that setter
                // stops the recursion.
                if (!SCOREMODULEREWARD.SCOREMODULEREWARD_FILE.Contains(this))
                {
                    SCOREMODULEREWARD.SCOREMODULEREWARD_FILE.Add(this);
                }
                    // Clearing SCOREMODULEREWARD leaves ScoreModuleReward_id unchanged, because
                    // only a non-null reward reaches this copy.
                    if (ScoreModuleReward_id != SCOREMODULEREWARD.ScoreModuleReward_id)
                    {
                        ScoreModuleReward_id = SCOREMODULEREWARD.ScoreModuleReward_id;
                    }
            }
        }

    }
}
