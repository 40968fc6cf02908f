/*
 * Describes one application module that owns APPLICATIONCONTROLLER and SETTING children. Its
 * scalar properties use the shared setter pattern: a null Description becomes an empty string, and
 * while ModelFillCompleted is false each assignment marks its _filled flag. Each child collection
 * is created on first read and observed. Its handler sets an added child's APPLICATIONMODULE to
 * this module and clears it on removal, which hands control to the child's own fixup.
 * ApplicationModule_t offers an enum view of the key.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using GaldaRex.Gpl;
    using GaldaRex.Model;
    
    [Serializable]
    [DataServiceEntity]
    [DataServiceKey("ApplicationModule_id")]
    [DataContract(IsReference=true)]
    public class APPLICATIONMODULE: IW10Entity
    {
        #region Primitive Properties
    
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int ApplicationModule_id
        {
            get { return _applicationModule_id; }
            set
            {
                // No reference in this class depends on this key, so, unlike a child's foreign-key
                // setter, it stores the value and marks the flag on every assignment, repeated
                // values included.
                _applicationModule_id = value;
                if (!ModelFillCompleted)
                {
                    ApplicationModule_id_filled = true;
                }
            }
        }
        
        [DataMember(Order=3)]
        public bool ApplicationModule_id_filled {	get; set; }
    
        private int _applicationModule_id;
    
        [DataMember(Order=4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                // Null becomes an empty string, so Description is never null. MaxLength(50) is
                // metadata only; this setter does not truncate longer text.
                if (value != null)
                {
                  _description = value;
                }
                else
                {
                  _description = string.Empty;
                }
    
                if (!ModelFillCompleted)
                {
                    Description_filled = true;
                }
            }
        }
        
        [DataMember(Order=5)]
        public bool Description_filled {	get; set; }
    
        private string _description = "";
    
        [DataMember(Order=6)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        
        [DataMember(Order=7)]
        public bool RecordCreated_filled {	get; set; }
    
        /// <summary>
        /// Construction-time defaults skip the setter, so both timestamp flags start false.
        /// </summary>
        private System.DateTime _recordCreated= DateTime.Now;
    
        [DataMember(Order=8)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        
        [DataMember(Order=9)]
        public bool RecordModified_filled {	get; set; }
    
        private System.DateTime _recordModified= DateTime.Now;
    
        [DataMember(Order=10)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        
        [DataMember(Order=11)]
        public bool UserSession_id_filled {	get; set; }
    
        private Nullable<int> _userSession_id;
    
        [DataMember(Order=12)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted)
                {
                    ItemEnabled_filled = true;
                }
            }
        }
        
        [DataMember(Order=13)]
        public bool ItemEnabled_filled {	get; set; }
    
        private bool _itemEnabled;

        #endregion

        #region Navigation Properties
    
        [DataMember(Order=14)]
        public virtual ICollection<APPLICATIONCONTROLLER> APPLICATIONCONTROLLER
        {
            get
            {
                // The collection is created on first read, with the handler attached before it is
                // stored, so callers never see null.
                if (_aPPLICATIONCONTROLLER == null)
                {
                    var newCollection = new FixupCollection<APPLICATIONCONTROLLER>();
                    newCollection.CollectionChanged += FixupAPPLICATIONCONTROLLER;
                    _aPPLICATIONCONTROLLER = newCollection;
                }
                return _aPPLICATIONCONTROLLER;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONCONTROLLER, value))
                {
                    // Only a FixupCollection gets the handler. Any other ICollection assigned here
                    // is not observed, and null is replaced by a new empty collection on the next
                    // read.
                    var previousValue = _aPPLICATIONCONTROLLER as FixupCollection<APPLICATIONCONTROLLER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONCONTROLLER;
                    }
                    _aPPLICATIONCONTROLLER = value;
                    var newValue = value as FixupCollection<APPLICATIONCONTROLLER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONCONTROLLER;
                    }
                }
            }
        }
        private ICollection<APPLICATIONCONTROLLER> _aPPLICATIONCONTROLLER;
    
        [DataMember(Order=15)]
        public virtual ICollection<SETTING> SETTING
        {
            get
            {
                // Follows the same lazy-create pattern, wired to FixupSETTING.
                if (_sETTING == null)
                {
                    var newCollection = new FixupCollection<SETTING>();
                    newCollection.CollectionChanged += FixupSETTING;
                    _sETTING = newCollection;
                }
                return _sETTING;
            }
            set
            {
                if (!ReferenceEquals(_sETTING, value))
                {
                    var previousValue = _sETTING as FixupCollection<SETTING>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSETTING;
                    }
                    _sETTING = value;
                    var newValue = value as FixupCollection<SETTING>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSETTING;
                    }
                }
            }
        }
        private ICollection<SETTING> _sETTING;

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Adding a controller sets its APPLICATIONMODULE to this module. The controller's
        /// FixupAPPLICATIONMODULE then adds it here only if Contains reports it missing, and copies
        /// this module's key. Example: adding a controller that holds key 3 to module 7 leaves it
        /// with ApplicationModule_id 7.
        /// </summary>
        private void FixupAPPLICATIONCONTROLLER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (APPLICATIONCONTROLLER item in e.NewItems)
                {
                    item.APPLICATIONMODULE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (APPLICATIONCONTROLLER item in e.OldItems)
                {
                    // A controller is cleared only while it still points here. One already moved
                    // to another module keeps its new owner, because its setter stores the new
                    // module before leaving this collection.
                    if (ReferenceEquals(item.APPLICATIONMODULE, this))
                    {
                        item.APPLICATIONMODULE = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Applies the same back-reference handling to SETTING children through their
        /// APPLICATIONMODULE property.
        /// </summary>
        private void FixupSETTING(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SETTING item in e.NewItems)
                {
                    item.APPLICATIONMODULE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SETTING item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONMODULE, this))
                    {
                        item.APPLICATIONMODULE = null;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Converts the key to and from ApplicationModuleEnum through EnumHelper. The setter writes
        /// through the ApplicationModule_id setter, so the filled flag is marked as for a direct
        /// assignment.
        /// </summary>
        public ApplicationModuleEnum ApplicationModule_t
        {
           get { return EnumHelper.ByteToEnum<ApplicationModuleEnum>(ApplicationModule_id); }
           set { ApplicationModule_id = EnumHelper.EnumToByte<ApplicationModuleEnum>(value); }
        }
    }
}
