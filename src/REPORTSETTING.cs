/*
 * Holds one stored report-column setting for a person: its name, column, visibility, sort
 * direction and order, display order, timestamps and session id. Each setter records its value
 * and, until ModelFillCompleted is set, raises a matching _filled flag, so callers can tell which
 * members were assigned during a fill. Person_id and the USER navigation property are kept in
 * step. Setting USER runs FixupUSER, which moves this object between the users' REPORTSETTING
 * collections and copies the user's Person_id. Setting Person_id to a value that no longer matches
 * the attached user drops that user.
 */
#pragma warning disable 1591

namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the loop from
    /// this setting to its USER and back through USER.REPORTSETTING serializes without endless
    /// recursion; the key attribute names ReportSetting_id as the entity key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [System.Data.Services.Common.DataServiceEntityAttribute]
    [System.Data.Services.Common.DataServiceKeyAttribute("ReportSetting_id")]
    public class REPORTSETTING: IW10Entity
    {
        #region Primitive Properties
    	/// <summary>
    	/// While this is false, which is its default, every setter below also sets its _filled
    	/// flag; once it is true, assignments leave the flags as they are, so the flags show only
    	/// what was assigned before the fill was marked complete.
    	/// </summary>
    	[DataMember(Order=1)]
    	public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int ReportSetting_id
        {
            get { return _reportSetting_id; }
            set
            {
                    _reportSetting_id = value;
                if (!this.ModelFillCompleted) { this.ReportSetting_id_filled = true; }
            }
        }
        private int _reportSetting_id;
        [DataMember(Order=3)]
        public bool ReportSetting_id_filled { get; set; }
    
        [DataMember(Order=4)]
        [Required]
        public int Person_id
        {
            get { return _person_id; }
            set
            {
                // Assigning the current value returns at once, so unlike the other setters it then
                // leaves Person_id_filled unchanged.
                if (_person_id != value)
                {
                    // A different id means the attached user is no longer the referenced one, so
                    // USER is cleared first; that runs FixupUSER, which removes this setting from
                    // the old user's collection before the new id is stored.
                    if (USER != null && USER.Person_id != value)
                    {
                        USER = null;
                    }
                    _person_id = value;
                    if (!this.ModelFillCompleted) { this.Person_id_filled = true; }
                }
            }
        }
        private int _person_id;
        [DataMember(Order=5)]
        public bool Person_id_filled { get; set; }
    
        [DataMember(Order=6)]
        [MaxLength(100)]
        public string ReportName
        {
            get { return _reportName; }
            set {
                // A null is stored as an empty string, so the getter never returns null; the
                // MaxLength of 100 is an attribute only and is not checked here.
                if (value != null)  { _reportName = value;  }
                else { _reportName = String.Empty;  }
                if (!this.ModelFillCompleted) { this.ReportName_filled = true; }
            }
        }
        private string _reportName = "";
        [DataMember(Order=7)]
        public bool ReportName_filled { get; set; }
    
        [DataMember(Order=8)]
        [MaxLength(100)]
        public string ColumnName
        {
            get { return _columnName; }
            set {
                if (value != null)  { _columnName = value;  }
                else { _columnName = String.Empty;  }
                if (!this.ModelFillCompleted) { this.ColumnName_filled = true; }
            }
        }
        private string _columnName = "";
        [DataMember(Order=9)]
        public bool ColumnName_filled { get; set; }
    
        [DataMember(Order=10)]
        public bool Visible
        {
            get { return _visible; }
            set
            {
                    _visible = value;
                if (!this.ModelFillCompleted) { this.Visible_filled = true; }
            }
        }
        private bool _visible;
        [DataMember(Order=11)]
        public bool Visible_filled { get; set; }
    
        [DataMember(Order=12)]
        [MaxLength(10)]
        public string Sorting
        {
            get { return _sorting; }
            set {
                if (value != null)  { _sorting = value;  }
                else { _sorting = String.Empty;  }
                if (!this.ModelFillCompleted) { this.Sorting_filled = true; }
            }
        }
        private string _sorting = "";
        [DataMember(Order=13)]
        public bool Sorting_filled { get; set; }
    
        [DataMember(Order=14)]
        public int SortingOrder
        {
            get { return _sortingOrder; }
            set
            {
                    _sortingOrder = value;
                if (!this.ModelFillCompleted) { this.SortingOrder_filled = true; }
            }
        }
        private int _sortingOrder;
        [DataMember(Order=15)]
        public bool SortingOrder_filled { get; set; }
    
        [DataMember(Order=16)]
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
        [DataMember(Order=17)]
        public bool DisplayOrder_filled { get; set; }
    
        [DataMember(Order=18)]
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
        /// Both timestamps start at the local time at which the object was constructed, and keep
        /// that value unless they are assigned.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order=19)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=20)]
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
        [DataMember(Order=21)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=22)]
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
        [DataMember(Order=23)]
        public bool UserSession_id_filled { get; set; }
    
        #endregion

        #region Navigation Properties
    
        [DataMember(Order=24)]
        public virtual USER USER
        {
            get { return _uSER; }
            set
            {
                // Re-assigning the same user instance is ignored, which also ends the loop when
                // FixupUSER's collection Add leads back to this setter.
                if (!ReferenceEquals(_uSER, value))
                {
                    var previousValue = _uSER;
                    _uSER = value;
                    FixupUSER(previousValue);
                }
            }
        }
        private USER _uSER;
	
        #endregion

        public REPORTSETTING()
        {
        }

        // Foreign keys
        private void FixupUSER(USER previousValue)
        {
            // A read-only collection on the old user cannot have this setting removed, so it is
            // first replaced by a writable FixupCollection copy of the same items.
            if (previousValue != null && previousValue.REPORTSETTING.IsReadOnly)
            {
                var oldCollection = new FixupCollection<REPORTSETTING>();
                foreach (var item in previousValue.REPORTSETTING)
        	    {
        			oldCollection.Add(item);
        	    }
                previousValue.REPORTSETTING = oldCollection;
            }
            if (previousValue != null && previousValue.REPORTSETTING.Contains(this))
            {
                previousValue.REPORTSETTING.Remove(this);
            }
            // Setting USER to null only detaches this setting from the old user; Person_id keeps
            // its last value, because this int has no empty state.
            if (USER != null)
            {
                if (!USER.REPORTSETTING.Contains(this))
                {
                    USER.REPORTSETTING.Add(this);
                }
                    // Example: attaching a user whose Person_id is 7 to a setting that holds 3
                    // assigns 7; the Person_id setter sees USER.Person_id equal to 7, so it does
                    // not clear USER again.
                    if (Person_id != USER.Person_id)
                    {
                        Person_id = USER.Person_id;
                    }
            }
        }

    }
}
