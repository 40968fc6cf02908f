/*
 * Defines three serializable entities: a user group, a row that links a group to a controller and
 * carries a CRUD byte, and a per-user popup record. Scalar setters store the value and, while
 * ModelFillCompleted is false, raise a matching _filled flag, so callers can tell which fields
 * were assigned while the entity was being populated. Navigation properties keep both ends of each
 * relationship in step. Setting a single reference moves the entity between parent collections and
 * copies the parent's key. Adding to or removing from a parent collection sets or clears the
 * child's back-reference through a CollectionChanged handler. Foreign-key setters drop a loaded
 * reference whose key no longer matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GaldaRex.Gpl;
using System.Data.Services.Common;
using GaldaRex.Gpl.Attributes;
using GaldaRex.Model.Extensions;

namespace GaldaRex.Model
{
    #region LABEL 1.3.1
    /// <summary>
    /// A user group with ordering fields, audit timestamps and soft-delete flags. It holds two
    /// child collections whose handlers point each added child back at this group.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [DataServiceEntity()]
    [DataServiceKey("ApplicationUserGroup_id")]
    public class APPLICATIONUSERGROUP : IW10Entity, IDisplayOrder
    {
        #region Scalar Properties

        /// <summary>
        /// Backing field for the key; it starts at 0 until it is assigned or deserialized.
        /// </summary>
        private int _applicationUserGroup_id;
        /// <summary>
        /// Gate for every _filled flag below. At Order 1 the data-contract deserializer sets it
        /// before any other member. Each _filled flag is ordered directly after its property, so a
        /// serialized flag value overwrites whatever the property setter just raised.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        [DataMember(Order = 2)]
        public int ApplicationUserGroup_id
        {
            get
            {
                return _applicationUserGroup_id;
            }
            set
            {
                _applicationUserGroup_id = value;
                // Once ModelFillCompleted is true, later assignments change only the value and
                // leave the flag as it was, so the flags keep recording the fill phase.
                if (!ModelFillCompleted)
                {
                    ApplicationUserGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 3)]
        public bool ApplicationUserGroup_id_filled { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null, so Description never returns null even
        /// before it is assigned.
        /// </summary>
        private string _description = "";
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // A null assignment is stored as string.Empty, so readers never need a null check;
                // MaxLength(50) is an annotation only and is not enforced in this setter.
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
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        private int _preDefinedGroupNumber;
        [DataMember(Order = 6)]
        public int PreDefinedGroupNumber
        {
            get
            {
                return _preDefinedGroupNumber;
            }
            set
            {
                _preDefinedGroupNumber = value;
                if (!ModelFillCompleted)
                {
                    PreDefinedGroupNumber_filled = true;
                }
            }
        }
        [DataMember(Order = 7)]
        public bool PreDefinedGroupNumber_filled { get; set; }

        private int _displayOrder;
        [DataMember(Order = 8)]
        public int DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrder_filled = true;
                }
            }
        }
        [DataMember(Order = 9)]
        public bool DisplayOrder_filled { get; set; }

        private int _displayOrderComputed;
        [DataMember(Order = 10)]
        public int DisplayOrderComputed
        {
            get
            {
                return _displayOrderComputed;
            }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrderComputed_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool DisplayOrderComputed_filled { get; set; }

        /// <summary>
        /// Initialised to local DateTime.Now when the object is constructed. A value assigned later
        /// or deserialized replaces it.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 12)]
        public DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        [DataMember(Order = 13)]
        public bool RecordCreated_filled { get; set; }

        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 14)]
        public DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        [DataMember(Order = 15)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// Nullable, so an absent session is stored as null rather than 0; assigning null still
        /// raises UserSession_id_filled during the fill phase.
        /// </summary>
        private int? _userSession_id;
        [DataMember(Order = 16)]
        public int? UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        [DataMember(Order = 17)]
        public bool UserSession_id_filled { get; set; }

        private bool _itemEnabled;
        [DataMember(Order = 18)]
        public bool ItemEnabled
        {
            get
            {
                return _itemEnabled;
            }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted)
                {
                    ItemEnabled_filled = true;
                }
            }
        }
        [DataMember(Order = 19)]
        public bool ItemEnabled_filled { get; set; }

        /// <summary>
        /// Soft-delete marker; setting it only changes this value and its flag and touches neither
        /// child collection.
        /// </summary>
        private bool _itemDeleted;
        [DataMember(Order = 20)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
            }
        }
        [DataMember(Order = 21)]
        public bool ItemDeleted_filled { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Child link rows for this group; null until first read or assigned.
        /// </summary>
        private ICollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER> _aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER;
        [DataMember(Order = 22)]
        public virtual ICollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER> APPLICATIONUSERGROUP_APPLICATIONCONTROLLER
        {
            get
            {
                // Created lazily on first read and subscribed to
                // FixupAPPLICATIONUSERGROUP_APPLICATIONCONTROLLER, so items added afterwards get
                // their back-reference set to this group.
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
                // Replacing the collection moves the handler: the old FixupCollection is
                // unsubscribed so it can no longer rewrite back-references to this group. A value
                // that is not a FixupCollection is stored with no handler, so changes to it leave
                // item references untouched.
                if (!ReferenceEquals(_aPPLICATIONUSERGROUP_APPLICATIONCONTROLLER, value))
                {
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

        /// <summary>
        /// Users in this group; built and rewired the same way as the link collection above.
        /// </summary>
        private ICollection<APPLICATIONUSER> _aPPLICATIONUSER;
        [DataMember(Order = 23)]
        public virtual ICollection<APPLICATIONUSER> APPLICATIONUSER
        {
            get
            {
                if (_aPPLICATIONUSER == null)
                {
                    var newCollection = new FixupCollection<APPLICATIONUSER>();
                    newCollection.CollectionChanged += FixupAPPLICATIONUSER;
                    _aPPLICATIONUSER = newCollection;
                }
                return _aPPLICATIONUSER;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER, value))
                {
                    var previousValue = _aPPLICATIONUSER as FixupCollection<APPLICATIONUSER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupAPPLICATIONUSER;
                    }
                    _aPPLICATIONUSER = value;
                    var newValue = value as FixupCollection<APPLICATIONUSER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupAPPLICATIONUSER;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every CollectionChanged of the link collection. Added rows are pointed at this
        /// group; through the row's APPLICATIONUSERGROUP setter, this also copies the group's key
        /// into the row.
        /// </summary>
        private void FixupAPPLICATIONUSERGROUP_APPLICATIONCONTROLLER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (APPLICATIONUSERGROUP_APPLICATIONCONTROLLER item in e.NewItems)
                {
                    item.APPLICATIONUSERGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (APPLICATIONUSERGROUP_APPLICATIONCONTROLLER item in e.OldItems)
                {
                    // A removed row is cleared only if it still points here. When a row moves to
                    // another group, its setter has already switched the reference before removing
                    // it from this collection, so this check keeps the new group from being
                    // undone.
                    if (ReferenceEquals(item.APPLICATIONUSERGROUP, this))
                    {
                        item.APPLICATIONUSERGROUP = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for users: additions point each user's APPLICATIONUSERGROUP at this group,
        /// and removals clear it only while it still references this group.
        /// </summary>
        private void FixupAPPLICATIONUSER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (APPLICATIONUSER item in e.NewItems)
                {
                    item.APPLICATIONUSERGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (APPLICATIONUSER item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPLICATIONUSERGROUP, this))
                    {
                        item.APPLICATIONUSERGROUP = null;
                    }
                }
            }
        }

        #endregion

    }

    #endregion
    
    #region LABEL 1.3.2
    /// <summary>
    /// A link between one user group and one controller, with a CRUD byte for that pair. It exposes
    /// the pair through ICrudConfigurable as a row id and a controller id.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [DataServiceEntity()]
    [DataServiceKey("ApplicationUserGroup_ApplicationController_id")]
    public class APPLICATIONUSERGROUP_APPLICATIONCONTROLLER : IW10Entity, ICrudConfigurable
    {
        #region Scalar Properties

        private int _applicationUserGroup_ApplicationController_id;
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        [DataMember(Order = 2)]
        public int ApplicationUserGroup_ApplicationController_id
        {
            get
            {
                return _applicationUserGroup_ApplicationController_id;
            }
            set
            {
                _applicationUserGroup_ApplicationController_id = value;
                if (!ModelFillCompleted)
                {
                    ApplicationUserGroup_ApplicationController_id_filled = true;
                }
            }
        }
        [DataMember(Order = 3)]
        public bool ApplicationUserGroup_ApplicationController_id_filled { get; set; }

        private int _applicationUserGroup_id;
        [DataMember(Order = 4)]
        [Required]
        public int ApplicationUserGroup_id
        {
            get
            {
                return _applicationUserGroup_id;
            }
            set
            {
                // Acts only when the value changes, so assigning the current id neither touches
                // the navigation nor raises ApplicationUserGroup_id_filled.
                if (_applicationUserGroup_id != value)
                {
                    if (APPLICATIONUSERGROUP != null)
                    {
                        // A loaded group with a different key is dropped. Its fixup removes this
                        // row from that group's collection before the new id is stored. For
                        // example, if the row references group 5 and the id is set to 7, the
                        // reference becomes null and the field becomes 7. When the fixup below
                        // copies the id from a newly set group, the keys match, so the reference
                        // is kept.
                        if (APPLICATIONUSERGROUP.ApplicationUserGroup_id != value)
                        {
                            APPLICATIONUSERGROUP = null;
                        }
                    }
                    _applicationUserGroup_id = value;
                    if (!ModelFillCompleted)
                    {
                        ApplicationUserGroup_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 5)]
        public bool ApplicationUserGroup_id_filled { get; set; }

        private int _applicationController_id;
        [DataMember(Order = 6)]
        [Required]
        public int ApplicationController_id
        {
            get
            {
                return _applicationController_id;
            }
            set
            {
                if (_applicationController_id != value)
                {
                    // Mirrors the group key logic. A loaded controller whose key differs from the
                    // new id is detached before the id is stored.
                    if (APPLICATIONCONTROLLER != null)
                    {
                        if (APPLICATIONCONTROLLER.ApplicationController_id != value)
                        {
                            APPLICATIONCONTROLLER = null;
                        }
                    }
                    _applicationController_id = value;
                    if (!ModelFillCompleted)
                    {
                        ApplicationController_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 7)]
        public bool ApplicationController_id_filled { get; set; }

        /// <summary>
        /// Raw stored byte; CRUD_t wraps it in the CRUD type and converts back with ToByte.
        /// </summary>
        private byte _cRUD;
        [DataMember(Order = 8)]
        public byte CRUD
        {
            get
            {
                return _cRUD;
            }
            set
            {
                _cRUD = value;
                if (!ModelFillCompleted)
                {
                    CRUD_filled = true;
                }
            }
        }
        [DataMember(Order = 9)]
        public bool CRUD_filled { get; set; }

        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 10)]
        public DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }

        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 12)]
        public DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }

        private int? _userSession_id;
        [DataMember(Order = 14)]
        public int? UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        private APPLICATIONCONTROLLER _aPPLICATIONCONTROLLER;
        [DataMember(Order = 16)]
        public virtual APPLICATIONCONTROLLER APPLICATIONCONTROLLER
        {
            get
            {
                return _aPPLICATIONCONTROLLER;
            }
            set
            {
                // Assigning the same instance does nothing. Otherwise the field is switched first
                // and the fixup then updates the old and new controllers' collections.
                if (!ReferenceEquals(_aPPLICATIONCONTROLLER, value))
                {
                    var previousValue = _aPPLICATIONCONTROLLER;
                    _aPPLICATIONCONTROLLER = value;
                    FixupAPPLICATIONCONTROLLER(previousValue);
                }
            }
        }

        private APPLICATIONUSERGROUP _aPPLICATIONUSERGROUP;
        [DataMember(Order = 17)]
        public virtual APPLICATIONUSERGROUP APPLICATIONUSERGROUP
        {
            get
            {
                return _aPPLICATIONUSERGROUP;
            }
            // The field is updated before FixupAPPLICATIONUSERGROUP runs. When the old group's
            // remove handler fires, this row no longer references that group, so its
            // ReferenceEquals check leaves the new reference alone.
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSERGROUP, value))
                {
                    var previousValue = _aPPLICATIONUSERGROUP;
                    _aPPLICATIONUSERGROUP = value;
                    FixupAPPLICATIONUSERGROUP(previousValue);
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps the controller side consistent after the reference changes: it detaches this row
        /// from the previous controller's collection, attaches it to the current one, and syncs
        /// ApplicationController_id.
        /// </summary>
        private void FixupAPPLICATIONCONTROLLER(APPLICATIONCONTROLLER previousValue)
        {
            // A read-only collection on the previous controller is replaced by a writable
            // FixupCollection copy, so the Remove below has a mutable target. The copy is filled
            // before it is assigned, so its handler is subscribed only when the controller's
            // setter takes it.
            if (previousValue != null && previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.IsReadOnly)
            {
                var newCollection = new FixupCollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER>();
                foreach (var item in previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER)
                {
                    newCollection.Add(item);
                }
                previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER = newCollection;
            }

            // Contains guards the Remove, so a row that was never in the old collection causes no
            // change event.
            if (previousValue != null && previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.Contains(this))
            {
                previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.Remove(this);
            }

            if (APPLICATIONCONTROLLER != null)
            {
                // The Contains check prevents a duplicate entry when the row was already added
                // from the collection side.
                if (!APPLICATIONCONTROLLER.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.Contains(this))
                {
                    APPLICATIONCONTROLLER.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.Add(this);
                }
                // Copies the controller's key only when it differs. Setting the row's id to the
                // current controller's own key passes that FK setter's mismatch check, so the
                // reference just assigned stays in place.
                if (ApplicationController_id != APPLICATIONCONTROLLER.ApplicationController_id)
                {
                    ApplicationController_id = APPLICATIONCONTROLLER.ApplicationController_id;
                }
            }
        }

        /// <summary>
        /// Same steps as the controller fixup, applied to the group side.
        /// </summary>
        private void FixupAPPLICATIONUSERGROUP(APPLICATIONUSERGROUP previousValue)
        {
            if (previousValue != null && previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.IsReadOnly)
            {
                var newCollection = new FixupCollection<APPLICATIONUSERGROUP_APPLICATIONCONTROLLER>();
                foreach (var item in previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER)
                {
                    newCollection.Add(item);
                }
                previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER = newCollection;
            }

            if (previousValue != null && previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.Contains(this))
            {
                previousValue.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.Remove(this);
            }

            if (APPLICATIONUSERGROUP != null)
            {
                // Adding here fires the group's collection handler, which assigns this row's
                // APPLICATIONUSERGROUP to the same group again. The ReferenceEquals test in the
                // setter makes that a no-op, so the calls do not loop.
                if (!APPLICATIONUSERGROUP.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.Contains(this))
                {
                    APPLICATIONUSERGROUP.APPLICATIONUSERGROUP_APPLICATIONCONTROLLER.Add(this);
                }
                // Copies the group key after the reference is linked. For example, attaching group
                // 9 to a row holding 0 sets ApplicationUserGroup_id to 9 and, during the fill
                // phase, raises its flag.
                if (ApplicationUserGroup_id != APPLICATIONUSERGROUP.ApplicationUserGroup_id)
                {
                    ApplicationUserGroup_id = APPLICATIONUSERGROUP.ApplicationUserGroup_id;
                }
            }
        }

        #endregion

        #region LABEL 1.3.2.1
        
        /// <summary>
        /// Typed view of the CRUD byte. Each read builds a new CRUD value, so changing the returned
        /// value does not update this row until it is assigned back.
        /// </summary>
        [NotMapped]
        public CRUD CRUD_t
        {
            get { return new CRUD(CRUD); }
            set { CRUD = value.ToByte(); }
        }

        #endregion LABEL 1.3.2.1

        #region ICrudConfigurable

        /// <summary>
        /// The configurable id is this row's own key; setting it goes through the key setter and
        /// its fill flag.
        /// </summary>
        [NotMapped]
        public int CrudConfigurableID
        {
            get { return ApplicationUserGroup_ApplicationController_id; }
            set { ApplicationUserGroup_ApplicationController_id = value; }
        }

        /// <summary>
        /// The configurable type id is the controller id. Assigning it goes through the FK setter,
        /// so a loaded controller with a different key is detached.
        /// </summary>
        [NotMapped]
        public int CrudConfigurableTypeID
        {
            get { return ApplicationController_id; }
            set { ApplicationController_id = value; }
        }

        #endregion ICrudConfigurable
    }

    #endregion

    #region LABEL 1.3.3
    /// <summary>
    /// A popup setting for one application user, keyed by Person_id, with the popup kind stored as
    /// a short number and exposed as PopupEnum through Popup_t.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [DataServiceEntity()]
    [DataServiceKey("ApplicationUserPopup_id")]
    public class APPLICATIONUSERPOPUP : IW10Entity
    {
        #region LABEL 2.1

        /// <summary>
        /// Named kinds for the Popup column; their numeric values are what Popup stores.
        /// </summary>
        public enum PopupEnum
        {
            NoGraduatedStudentsShadowBox = 1,
            MoveStudentToLessonGroupSendEmail = 2
        }

        #endregion

        #region Scalar Properties

        private int _applicationUserPopup_id;
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        [DataMember(Order = 2)]
        public int ApplicationUserPopup_id
        {
            get
            {
                return _applicationUserPopup_id;
            }
            set
            {
                _applicationUserPopup_id = value;
                if (!ModelFillCompleted)
                {
                    ApplicationUserPopup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 3)]
        public bool ApplicationUserPopup_id_filled { get; set; }

        private int _person_id;
        [DataMember(Order = 4)]
        [Required]
        public int Person_id
        {
            get
            {
                return _person_id;
            }
            set
            {
                // Same change-only FK logic as on the link entity: a loaded user whose Person_id
                // differs is detached before the new id is stored.
                if (_person_id != value)
                {
                    if (APPLICATIONUSER != null)
                    {
                        if (APPLICATIONUSER.Person_id != value)
                        {
                            APPLICATIONUSER = null;
                        }
                    }
                    _person_id = value;
                    if (!ModelFillCompleted)
                    {
                        Person_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Person_id_filled { get; set; }

        /// <summary>
        /// Raw popup number; read it through Popup_t to get the named kind.
        /// </summary>
        private short _popup;
        [DataMember(Order = 6)]
        public short Popup
        {
            get
            {
                return _popup;
            }
            set
            {
                _popup = value;
                if (!ModelFillCompleted)
                {
                    Popup_filled = true;
                }
            }
        }
        [DataMember(Order = 7)]
        public bool Popup_filled { get; set; }

        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 8)]
        public DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }
        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }

        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 10)]
        public DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }

        private int? _userSession_id;
        [DataMember(Order = 12)]
        public int? UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        private APPLICATIONUSER _aPPLICATIONUSER;
        [DataMember(Order = 14)]
        public virtual APPLICATIONUSER APPLICATIONUSER
        {
            get
            {
                return _aPPLICATIONUSER;
            }
            set
            {
                // Assigning the same user instance does nothing. Otherwise the field is switched
                // before the fixup, so collection handlers see the new reference.
                if (!ReferenceEquals(_aPPLICATIONUSER, value))
                {
                    var previousValue = _aPPLICATIONUSER;
                    _aPPLICATIONUSER = value;
                    FixupAPPLICATIONUSER(previousValue);
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Moves this record from the previous user's APPLICATIONUSERPOPUP collection to the
        /// current user's, then copies Person_id from the current user. Setting the reference to
        /// null only detaches the record and leaves Person_id as it was.
        /// </summary>
        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            // A read-only popup collection on the previous user is replaced by a writable
            // FixupCollection copy before the Remove, as in the link entity's fixups.
            if (previousValue != null && previousValue.APPLICATIONUSERPOPUP.IsReadOnly)
            {
                var newCollection = new FixupCollection<APPLICATIONUSERPOPUP>();
                foreach (var item in previousValue.APPLICATIONUSERPOPUP)
                {
                    newCollection.Add(item);
                }
                previousValue.APPLICATIONUSERPOPUP = newCollection;
            }

            if (previousValue != null && previousValue.APPLICATIONUSERPOPUP.Contains(this))
            {
                previousValue.APPLICATIONUSERPOPUP.Remove(this);
            }

            if (APPLICATIONUSER != null)
            {
                // The Contains check avoids adding the same record twice when it was already
                // placed in the collection from the user's side.
                if (!APPLICATIONUSER.APPLICATIONUSERPOPUP.Contains(this))
                {
                    APPLICATIONUSER.APPLICATIONUSERPOPUP.Add(this);
                }
                // Setting Person_id to the current user's own value passes the FK setter's
                // mismatch check, so the reference assigned just before is kept.
                if (Person_id != APPLICATIONUSER.Person_id)
                {
                    Person_id = APPLICATIONUSER.Person_id;
                }
            }
        }

        #endregion

        #region LABEL 1.4.14

        /// <summary>
        /// Converts between the stored Popup number and PopupEnum using EnumHelper's byte-based
        /// methods on every get and set. Nothing is cached, so it always reflects Popup.
        /// </summary>
        public APPLICATIONUSERPOPUP.PopupEnum Popup_t
        {
            get { return EnumHelper.ByteToEnum<APPLICATIONUSERPOPUP.PopupEnum>(this.Popup); }
            set { this.Popup = EnumHelper.EnumToByte<APPLICATIONUSERPOPUP.PopupEnum>(value); }
        }
        #endregion LABEL 1.4.14
    }
    #endregion

}
