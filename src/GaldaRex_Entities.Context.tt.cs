/*
 * Holds one employee access group as an entity with serializable scalar values, each paired with a
 * _filled flag, and three child collections. While ModelFillCompleted is false, every scalar
 * setter also sets its flag, so code that fills the object and then sets ModelFillCompleted to
 * true can later tell which values were assigned during the fill. Each collection is created
 * lazily as a FixupCollection whose change event runs a Fixup handler. That handler points each
 * added child's EMPLOYEEACCESSGROUP at this group and clears it on removed children that still
 * point here.
 */
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, which lets the
    /// parent-to-child-to-parent cycle created by the fixup handlers serialize without looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [System.Data.Services.Common.DataServiceKey("EmployeeAccessGroup_id")]
    [System.Data.Services.Common.DataServiceEntity()]
    public class EMPLOYEEACCESSGROUP : IW10Entity
    {
        private int _employeeAccessGroup_id;
        private bool _itemEnabled;
        private bool _itemDeleted;
        private int _displayOrder;
        private int _displayOrderComputed;
        private Nullable<int> _userSession_id;
        private ICollection<EMPLOYEEACCESSGROUPTIME> _eMPLOYEEACCESSGROUPTIME;
        private ICollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP> _aPPLICATIONUSER_EMPLOYEEACCESSGROUP;
        private ICollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT> _eMPLOYEEACCESSGROUP_POSACCESSPOINT;
        /// <summary>
        /// Both timestamps start at the local clock time of construction, and because field
        /// initializers bypass the setters, RecordCreated_filled and RecordModified_filled stay
        /// false for these defaults.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        private System.DateTime _recordModified = System.DateTime.Now;
        /// <summary>
        /// Starts empty rather than null, and the Description setter maps null to empty, so
        /// Description never returns null.
        /// </summary>
        private string _description = "";

        /// <summary>
        /// Nothing in this class sets or clears this flag or resets any _filled flag. For example,
        /// setting DisplayOrder = 5, then ModelFillCompleted = true, then ItemEnabled = true leaves
        /// DisplayOrder_filled true and ItemEnabled_filled false.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        /// <summary>
        /// Each _filled member has the Order just after its value. A deserializer that applies
        /// members in Order therefore writes the stored flag after the value's setter has set it,
        /// so the stored flag ends up as the result.
        /// </summary>
        [DataMember(Order = 2)]
        public int EmployeeAccessGroup_id
        {
            get { return _employeeAccessGroup_id; }
            set
            {
                _employeeAccessGroup_id = value;
                if (!ModelFillCompleted)
                    this.EmployeeAccessGroup_id_filled = true;
            }
        }
        /// <summary>
        /// True once EmployeeAccessGroup_id has been assigned while ModelFillCompleted was false.
        /// Assigning the same value again still sets it, because the setter does not compare old
        /// and new values.
        /// </summary>
        [DataMember(Order = 3)]
        public bool EmployeeAccessGroup_id_filled { get; set; }
        [DataMember(Order = 4)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted)
                    this.ItemEnabled_filled = true;
            }
        }
        [DataMember(Order = 5)]
        public bool ItemEnabled_filled { get; set; }
        [DataMember(Order = 6)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                    this.ItemDeleted_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public bool ItemDeleted_filled { get; set; }
        [DataMember(Order = 8)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted)
                    this.DisplayOrder_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool DisplayOrder_filled { get; set; }
        [DataMember(Order = 10)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                    this.DisplayOrderComputed_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool DisplayOrderComputed_filled { get; set; }
        [DataMember(Order = 12)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                    this.RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool RecordCreated_filled { get; set; }
        [DataMember(Order = 14)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                    this.RecordModified_filled = true;
            }
        }
        [DataMember(Order = 15)]
        public bool RecordModified_filled { get; set; }
        [DataMember(Order = 16)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    this.UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool UserSession_id_filled { get; set; }
        /// <summary>
        /// MaxLength(50) is only an annotation for validators; the setter itself accepts and stores
        /// strings of any length.
        /// </summary>
        [DataMember(Order = 18)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                // Null is coalesced to an empty string, so assigning null still marks
                // Description_filled.
                this._description = value?? string.Empty;
                if (!ModelFillCompleted)
                    this.Description_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public bool Description_filled { get; set; }


        /// <summary>
        /// The getter never returns null. On the first read, or after null was assigned, it creates
        /// an empty FixupCollection that is already wired to FixupEMPLOYEEACCESSGROUPTIME.
        /// </summary>
        [DataMember(Order = 20)]
        public virtual ICollection<EMPLOYEEACCESSGROUPTIME> EMPLOYEEACCESSGROUPTIME
        {
            get
            {
                if (_eMPLOYEEACCESSGROUPTIME == null)
                {
                    var newCollection = new FixupCollection<GaldaRex.Model.EMPLOYEEACCESSGROUPTIME>();
                    // The handler is subscribed before the collection is stored, so even the first
                    // Add made through the returned collection fixes up the child's
                    // back-reference.
                    newCollection.CollectionChanged += FixupEMPLOYEEACCESSGROUPTIME;
                    _eMPLOYEEACCESSGROUPTIME = newCollection;
                }
                return _eMPLOYEEACCESSGROUPTIME;
            }
            set
            {
                // Assigning the instance already held is skipped, so the handler is neither
                // detached nor attached a second time.
                if (!ReferenceEquals(_eMPLOYEEACCESSGROUPTIME, value))
                {
                    var previousValue = _eMPLOYEEACCESSGROUPTIME as FixupCollection<GaldaRex.Model.EMPLOYEEACCESSGROUPTIME>;
                    if (previousValue != null)
                    {
                        // Detaching from the replaced collection stops its later edits from
                        // rewriting back-references to this group.
                        previousValue.CollectionChanged -= FixupEMPLOYEEACCESSGROUPTIME;
                    }
                    _eMPLOYEEACCESSGROUPTIME = value;
                    // Only a FixupCollection gets the handler. Any other ICollection is stored as
                    // is, and its changes do not update the children's back-references. Items
                    // already inside the assigned collection are not touched here; only later
                    // changes raise the handler.
                    var newValue = value as FixupCollection<GaldaRex.Model.EMPLOYEEACCESSGROUPTIME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEMPLOYEEACCESSGROUPTIME;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same lazy creation and handler swap as EMPLOYEEACCESSGROUPTIME, wired to
        /// FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP.
        /// </summary>
        [DataMember(Order = 21)]
        public virtual ICollection<APPLICATIONUSER_EMPLOYEEACCESSGROUP> APPLICATIONUSER_EMPLOYEEACCESSGROUP
        {
            get
            {
                if (_aPPLICATIONUSER_EMPLOYEEACCESSGROUP == null)
                {
                    var newCollection = new FixupCollection<GaldaRex.Model.APPLICATIONUSER_EMPLOYEEACCESSGROUP>();
                    newCollection.CollectionChanged += FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP;
                    _aPPLICATIONUSER_EMPLOYEEACCESSGROUP = newCollection;
                }
                return _aPPLICATIONUSER_EMPLOYEEACCESSGROUP;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER_EMPLOYEEACCESSGROUP, value))
                {
                    var previousValue = _aPPLICATIONUSER_EMPLOYEEACCESSGROUP as FixupCollection<GaldaRex.Model.APPLICATIONUSER_EMPLOYEEACCESSGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP;
                    }
                    _aPPLICATIONUSER_EMPLOYEEACCESSGROUP = value;
                    var newValue = value as FixupCollection<GaldaRex.Model.APPLICATIONUSER_EMPLOYEEACCESSGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same lazy creation and handler swap as EMPLOYEEACCESSGROUPTIME, wired to
        /// FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT.
        /// </summary>
        [DataMember(Order = 22)]
        public virtual ICollection<EMPLOYEEACCESSGROUP_POSACCESSPOINT> EMPLOYEEACCESSGROUP_POSACCESSPOINT
        {
            get
            {
                if (_eMPLOYEEACCESSGROUP_POSACCESSPOINT == null)
                {
                    var newCollection = new FixupCollection<GaldaRex.Model.EMPLOYEEACCESSGROUP_POSACCESSPOINT>();
                    newCollection.CollectionChanged += FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT;
                    _eMPLOYEEACCESSGROUP_POSACCESSPOINT = newCollection;
                }
                return _eMPLOYEEACCESSGROUP_POSACCESSPOINT;
            }
            set
            {
                if (!ReferenceEquals(_eMPLOYEEACCESSGROUP_POSACCESSPOINT, value))
                {
                    var previousValue = _eMPLOYEEACCESSGROUP_POSACCESSPOINT as FixupCollection<GaldaRex.Model.EMPLOYEEACCESSGROUP_POSACCESSPOINT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT;
                    }
                    _eMPLOYEEACCESSGROUP_POSACCESSPOINT = value;
                    var newValue = value as FixupCollection<GaldaRex.Model.EMPLOYEEACCESSGROUP_POSACCESSPOINT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every change event of the EMPLOYEEACCESSGROUPTIME collection and keeps each
        /// child's EMPLOYEEACCESSGROUP consistent with membership. Added items are handled before
        /// removed ones, so a replace event both attaches the new item and detaches the old one.
        /// </summary>
        private void FixupEMPLOYEEACCESSGROUPTIME(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (GaldaRex.Model.EMPLOYEEACCESSGROUPTIME item in e.NewItems)
                {
                    // Added items are pointed at this group unconditionally, taking them away from
                    // any group they referenced before.
                    item.EMPLOYEEACCESSGROUP = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (GaldaRex.Model.EMPLOYEEACCESSGROUPTIME item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here. For example, if an
                    // item is added to group B and then removed from group A, the add has already
                    // set its reference to B, and this check keeps the removal from A from nulling
                    // it.
                    if (ReferenceEquals(item.EMPLOYEEACCESSGROUP, this))
                    {
                        item.EMPLOYEEACCESSGROUP = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Does the same as FixupEMPLOYEEACCESSGROUPTIME for APPLICATIONUSER_EMPLOYEEACCESSGROUP
        /// items: it sets the back-reference on added items and clears it on removed items that
        /// still reference this group.
        /// </summary>
        private void FixupAPPLICATIONUSER_EMPLOYEEACCESSGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (GaldaRex.Model.APPLICATIONUSER_EMPLOYEEACCESSGROUP item in e.NewItems)
                {
                    item.EMPLOYEEACCESSGROUP = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (GaldaRex.Model.APPLICATIONUSER_EMPLOYEEACCESSGROUP item in e.OldItems)
                {
                    // Leaves an item untouched if it already belongs to another group, so moving
                    // it between groups in either order keeps the newer owner.
                    if (ReferenceEquals(item.EMPLOYEEACCESSGROUP, this))
                    {
                        item.EMPLOYEEACCESSGROUP = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Does the same as FixupEMPLOYEEACCESSGROUPTIME for EMPLOYEEACCESSGROUP_POSACCESSPOINT
        /// items: it sets the back-reference on added items and clears it on removed items that
        /// still reference this group.
        /// </summary>
        private void FixupEMPLOYEEACCESSGROUP_POSACCESSPOINT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (GaldaRex.Model.EMPLOYEEACCESSGROUP_POSACCESSPOINT item in e.NewItems)
                {
                    item.EMPLOYEEACCESSGROUP = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (GaldaRex.Model.EMPLOYEEACCESSGROUP_POSACCESSPOINT item in e.OldItems)
                {
                    // The ReferenceEquals test compares identity rather than equality, so only a
                    // reference to this exact instance is cleared.
                    if (ReferenceEquals(item.EMPLOYEEACCESSGROUP, this))
                    {
                        item.EMPLOYEEACCESSGROUP = null;
                    }
                }
            }
        }
    }
}
