/*
 * Holds one application controller record as a serializable entity and keeps its in-memory object
 * graph consistent. Each scalar setter stores its value and, while ModelFillCompleted is false,
 * raises a matching _filled flag, so a caller can tell which columns were assigned during a fill.
 * The APPLICATIONMODULE reference and the four child collections are kept two-way. Assigning the
 * reference runs FixupAPPLICATIONMODULE, which moves this object between modules'
 * APPLICATIONCONTROLLER collections and copies the module's key into ApplicationModule_id. Adding
 * or removing children fires collection handlers that set or clear each child's
 * APPLICATIONCONTROLLER back-reference. The NotMapped members at the end give typed or alias views
 * over stored values.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable permits binary serialization. DataContract with IsReference=true makes
    /// DataContractSerializer write object references, so the cycles formed by the navigation
    /// properties (this controller inside its module's collection, and back) serialize without
    /// endless recursion. The DataMember Order values fix the element order.
    /// </summary>
    [Serializable]
    [DataServiceEntity]
    [DataServiceKey("ApplicationController_id")]
    [DataContract(IsReference=true)]
    public class APPLICATIONCONTROLLER: IW10Entity, ICrudConfigurableType
    {
        #region Primitive Properties
    
        /// <summary>
        /// Gates every _filled flag below: while it is false, each setter marks its flag; once it
        /// is true, later assignments change values without touching the flags. It is a plain
        /// auto-property that no code in this class sets.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int ApplicationController_id
        {
            get { return _applicationController_id; }
            // Unlike ApplicationModule_id, this setter marks its flag even when the same value is
            // assigned again.
            set
            {
                _applicationController_id = value;
                if (!ModelFillCompleted)
                {
                    ApplicationController_id_filled = true;
                }
            }
        }
        
        /// <summary>
        /// Every _filled flag starts false, and the field initializers below bypass the setters, so
        /// a freshly constructed object reports no column as filled.
        /// </summary>
        [DataMember(Order=3)]
        public bool ApplicationController_id_filled {	get; set; }
    
        private int _applicationController_id;
    
        [DataMember(Order=4)]
        [MaxLength(200)]
        public string ControllerName
        {
            get { return _controllerName; }
            set
            {
                // Null is coerced to an empty string, so the getter never returns null. For
                // example, ControllerName = null stores "" and still sets ControllerName_filled.
                // MaxLength(200) is only annotation metadata; this setter neither truncates nor
                // rejects longer text.
                if (value != null)
                {
                  _controllerName = value;
                }
                else
                {
                  _controllerName = string.Empty;
                }
    
                if (!ModelFillCompleted)
                {
                    ControllerName_filled = true;
                }
            }
        }
        
        [DataMember(Order=5)]
        public bool ControllerName_filled {	get; set; }
    
        private string _controllerName = "";
    
        [DataMember(Order=6)]
        [RequiredAttribute]
        public int ApplicationModule_id
        {
            get { return _applicationModule_id; }
            set
            {
                // Assigning the key it already holds does nothing at all, not even marking
                // ApplicationModule_id_filled.
                if (_applicationModule_id != value)
                {
                    // If the loaded module carries a different key, the reference is dropped first
                    // so that object and key cannot disagree. Example: a controller linked to
                    // module 3 that is given 5 sets APPLICATIONMODULE to null, and
                    // FixupAPPLICATIONMODULE removes it from module 3's APPLICATIONCONTROLLER
                    // collection. The setter then stores 5, and the reference stays null until a
                    // module is assigned.
                    if (this.APPLICATIONMODULE != null && APPLICATIONMODULE.ApplicationModule_id != value)
                    {
                        this.APPLICATIONMODULE = null;
                    }
                    _applicationModule_id = value;
                    if (!ModelFillCompleted)
                    {
                        ApplicationModule_id_filled = true;
                    }
                }
            }
        }
        
        [DataMember(Order=7)]
        public bool ApplicationModule_id_filled {	get; set; }
    
        private int _applicationModule_id;
    
        [DataMember(Order=8)]
        public int FormNumber
        {
            get { return _formNumber; }
            set
            {
                _formNumber = value;
                if (!ModelFillCompleted)
                {
                    FormNumber_filled = true;
                }
            }
        }
        
        [DataMember(Order=9)]
        public bool FormNumber_filled {	get; set; }
    
        private int _formNumber;
    
        [DataMember(Order=10)]
        public byte CRUD
        {
            get { return _cRUD; }
            set
            {
                _cRUD = value;
                if (!ModelFillCompleted)
                {
                    CRUD_filled = true;
                }
            }
        }
        
        [DataMember(Order=11)]
        public bool CRUD_filled {	get; set; }
    
        private byte _cRUD;
    
        [DataMember(Order=12)]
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
        
        [DataMember(Order=13)]
        public bool RecordCreated_filled {	get; set; }
    
        /// <summary>
        /// Taken from DateTime.Now, in local time, when the object is constructed. Because the
        /// initializer bypasses the setter, RecordCreated_filled stays false until an explicit
        /// assignment; _recordModified below works the same way.
        /// </summary>
        private System.DateTime _recordCreated= DateTime.Now;
    
        [DataMember(Order=14)]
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
        
        [DataMember(Order=15)]
        public bool RecordModified_filled {	get; set; }
    
        private System.DateTime _recordModified= DateTime.Now;
    
        [DataMember(Order=16)]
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
        
        [DataMember(Order=17)]
        public bool UserSession_id_filled {	get; set; }
    
        private Nullable<int> _userSession_id;
    
        [DataMember(Order=18)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
            }
        }
        
        [DataMember(Order=19)]
        public bool ItemDeleted_filled {	get; set; }
    
        private bool _itemDeleted;
    
        #endregion

        #region Navigation Properties
    
        [DataMember(Order=20)]
        public virtual APPLICATIONMODULE APPLICATIONMODULE
        {
            get { return _aPPLICATIONMODULE; }
            set
            {
                // The ReferenceEquals guard skips the fixup when the same object is assigned
                // again. This ends the mutual recursion when the module's collection handler sets
                // this property back to the module it already holds.
                if (!ReferenceEquals(_aPPLICATIONMODULE, value))
                {
                    var previousValue = _aPPLICATIONMODULE;
                    // The field is updated before FixupAPPLICATIONMODULE runs. When this
                    // controller is then removed from the old module's collection, that module's
                    // handler therefore sees the new owner and does not clear the reference.
                    _aPPLICATIONMODULE = value;
                    FixupAPPLICATIONMODULE(previousValue);
                }
            }
        }
        private APPLICATIONMODULE _aPPLICATIONMODULE;
    
        [DataMember(Order=21)]
        public virtual ICollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER> APPLICATIONUSERGROUP_APPLICATIONCONTROLLER
        {
            get
            {
                // The collection is created lazily on first read, so the getter never returns
                // null. The new FixupCollection is subscribed to its handler before it is stored.
                if (_aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER == null)
                {
                    var newCollection = new FixupCollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER>();
                    newCollection.CollectionChanged += FixupAPPLICATIONUSERGROUP_APPLICATIONCONTROLLER;
                    _aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER = newCollection;
                }
                return _aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER, value))
                {
                    // Swapping collections moves the handler: the old FixupCollection stops
                    // notifying this object and the new one starts. A value of any other
                    // ICollection type gets no handler, so adding to it sets no back-references.
                    // Assigning null makes the next read create a fresh empty collection.
                    var previousValue = _aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER as FixupCollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONUSERGROUP_APPLICATIONCONTROLLER;
                    }
                    _aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER = value;
                    var newValue = value as FixupCollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONUSERGROUP_APPLICATIONCONTROLLER;
                    }
                }
            }
        }
        private ICollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER> _aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER;
    
        [DataMember(Order=22)]
        public virtual ICollection<APPLICATIONCONTROLLERUSAGE> APPLICATIONCONTROLLERUSAGE
        {
            get
            {
                if (_aPPLICATIONCONTROLLERUSAGE == null)
                {
                    var newCollection = new FixupCollection<APPLICATIONCONTROLLERUSAGE>();
                    newCollection.CollectionChanged += FixupAPPLICATIONCONTROLLERUSAGE;
                    _aPPLICATIONCONTROLLERUSAGE = newCollection;
                }
                return _aPPLICATIONCONTROLLERUSAGE;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONCONTROLLERUSAGE, value))
                {
                    var previousValue = _aPPLICATIONCONTROLLERUSAGE as FixupCollection<APPLICATIONCONTROLLERUSAGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONCONTROLLERUSAGE;
                    }
                    _aPPLICATIONCONTROLLERUSAGE = value;
                    var newValue = value as FixupCollection<APPLICATIONCONTROLLERUSAGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONCONTROLLERUSAGE;
                    }
                }
            }
        }
        private ICollection<APPLICATIONCONTROLLERUSAGE> _aPPLICATIONCONTROLLERUSAGE;
    
        [DataMember(Order=23)]
        public virtual ICollection<MENU> MENU
        {
            get
            {
                if (_mENU == null)
                {
                    var newCollection = new FixupCollection<MENU>();
                    newCollection.CollectionChanged += FixupMENU;
                    _mENU = newCollection;
                }
                return _mENU;
            }
            set
            {
                if (!ReferenceEquals(_mENU, value))
                {
                    var previousValue = _mENU as FixupCollection<MENU>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMENU;
                    }
                    _mENU = value;
                    var newValue = value as FixupCollection<MENU>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMENU;
                    }
                }
            }
        }
        private ICollection<MENU> _mENU;
    
        [DataMember(Order=24)]
        public virtual ICollection<MENUFAVORITE> MENUFAVORITE
        {
            get
            {
                if (_mENUFAVORITE == null)
                {
                    var newCollection = new FixupCollection<MENUFAVORITE>();
                    newCollection.CollectionChanged += FixupMENUFAVORITE;
                    _mENUFAVORITE = newCollection;
                }
                return _mENUFAVORITE;
            }
            set
            {
                if (!ReferenceEquals(_mENUFAVORITE, value))
                {
                    var previousValue = _mENUFAVORITE as FixupCollection<MENUFAVORITE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMENUFAVORITE;
                    }
                    _mENUFAVORITE = value;
                    var newValue = value as FixupCollection<MENUFAVORITE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMENUFAVORITE;
                    }
                }
            }
        }
        private ICollection<MENUFAVORITE> _mENUFAVORITE;

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Moves this controller out of previousValue's collection and into the current module's
        /// collection, then copies that module's key into ApplicationModule_id. When it runs, the
        /// field already holds the new module.
        /// </summary>
        private void FixupAPPLICATIONMODULE(APPLICATIONMODULE previousValue)
        {
            // A read-only collection cannot have this controller removed, so its items are copied
            // into a new FixupCollection that replaces it through the module's setter. The copy is
            // filled before it is assigned, so the module's handler is not yet subscribed and
            // those Adds trigger no fixups.
            if (previousValue != null && previousValue.APPLICATIONCONTROLLER.IsReadOnly)
            {
                var newValue = new FixupCollection<APPLICATIONCONTROLLER>();
                foreach (var item in previousValue.APPLICATIONCONTROLLER)
                {
                    newValue.Add(item);
                }
                previousValue.APPLICATIONCONTROLLER = newValue;
            }
            // The Contains checks keep the collections free of duplicates and make a repeated
            // fixup a no-op rather than a second add or remove.
            if (previousValue != null && previousValue.APPLICATIONCONTROLLER.Contains(this))
            {
                previousValue.APPLICATIONCONTROLLER.Remove(this);
            }
    
            // When the new value is null, the controller only leaves the old module;
            // ApplicationModule_id keeps its previous value.
            if (APPLICATIONMODULE != null)
            {
                if (!APPLICATIONMODULE.APPLICATIONCONTROLLER.Contains(this))
                {
                    // If the module's collection is its FixupCollection, this Add fires the
                    // module's handler, which assigns APPLICATIONMODULE to that same module. The
                    // ReferenceEquals guard then stops the chain, because the field is already
                    // set.
                    APPLICATIONMODULE.APPLICATIONCONTROLLER.Add(this);
                }
                // Example: attaching module 7 to a controller that holds key 3 sets the key to 7
                // through the key setter. That setter sees the loaded module already has key 7, so
                // it keeps the reference.
                if (ApplicationModule_id != APPLICATIONMODULE.ApplicationModule_id)
                {
                    ApplicationModule_id = APPLICATIONMODULE.ApplicationModule_id;
                }
            }
        }
    
        /// <summary>
        /// Keeps each child's back-reference in step with membership of this collection. NewItems
        /// and OldItems are null when an event carries no items of that kind, which is why both are
        /// checked; a replace event supplies both lists.
        /// </summary>
        private void FixupAPPLICATIONUSERGROUP_APPLICATIONCONTROLLER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (APPLICATIONUSERGROUP_APPLICATIONCONTROLLER item in e.NewItems)
                {
                    item.APPLICATIONCONTROLLER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (APPLICATIONUSERGROUP_APPLICATIONCONTROLLER item in e.OldItems)
                {
                    // A child is cleared only while it still points at this controller, so a child
                    // that has already been reassigned to another owner keeps that owner.
                    if (ReferenceEquals(item.APPLICATIONCONTROLLER, this))
                    {
                        item.APPLICATIONCONTROLLER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses the same pattern for usage records. Setting item.APPLICATIONCONTROLLER runs that
        /// record's FixupAPPLICATIONCONTROLLER, which adds it here only if Contains reports it
        /// missing, then copies this controller's key into the record's ApplicationController_id.
        /// </summary>
        private void FixupAPPLICATIONCONTROLLERUSAGE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (APPLICATIONCONTROLLERUSAGE item in e.NewItems)
                {
                    item.APPLICATIONCONTROLLER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (APPLICATIONCONTROLLERUSAGE item in e.OldItems)
                {
                    // Example: usage.APPLICATIONCONTROLLER = B stores B before removing the record
                    // from A's collection. This handler on A then sees B and leaves the reference
                    // alone.
                    if (ReferenceEquals(item.APPLICATIONCONTROLLER, this))
                    {
                        item.APPLICATIONCONTROLLER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses the same back-reference pattern for MENU children.
        /// </summary>
        private void FixupMENU(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MENU item in e.NewItems)
                {
                    item.APPLICATIONCONTROLLER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MENU item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONCONTROLLER, this))
                    {
                        item.APPLICATIONCONTROLLER = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses the same back-reference pattern for MENUFAVORITE children.
        /// </summary>
        private void FixupMENUFAVORITE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MENUFAVORITE item in e.NewItems)
                {
                    item.APPLICATIONCONTROLLER = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MENUFAVORITE item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONCONTROLLER, this))
                    {
                        item.APPLICATIONCONTROLLER = null;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Each read builds a new Extensions.CRUD from the stored byte, so a change made to a
        /// returned value is kept only if that value is assigned back. The assignment stores
        /// value.ToByte() through the CRUD setter and marks its flag. NotMapped keeps this property
        /// out of the entity mapping.
        /// </summary>
        [NotMapped]
        public GaldaRex.Model.Extensions.CRUD CRUD_t
        {
            get { return new GaldaRex.Model.Extensions.CRUD(CRUD); }
            set { CRUD = value.ToByte(); }
        }
    
        /// <summary>
        /// This is an alias of ApplicationController_id. Writes go through that setter, so the
        /// filled flag is marked exactly as for a direct assignment.
        /// </summary>
        [NotMapped]
        public int CrudConfigurableTypeID
        {
            get { return ApplicationController_id; }
            set { ApplicationController_id = value; }
        }
    
        /// <summary>
        /// This is an alias of ControllerName, so assigning null stores an empty string and marks
        /// ControllerName_filled.
        /// </summary>
        [NotMapped]
        public string Description
        {
            get { return ControllerName; }
            set { ControllerName = value; }
        }

    }
}
