/*
 * Defines two serializable entities for Entity Framework, WCF data contracts and WCF Data
 * Services. One is a process with display, e-mail and audit fields. The other is a link row that
 * ties a process to a message type and an optional message template. Each stored scalar property's
 * setter marks a matching _filled flag while ModelFillCompleted is false, so callers can tell
 * which fields were assigned while the object was being filled. Navigation properties keep both
 * sides of each relationship in step: the process reacts to changes in its child collections, the
 * link row reacts to changes in its references, and each side's fixup checks state so the other
 * side's reaction stops instead of looping. Foreign-key ids and references are kept in agreement,
 * and a shared flag stops an id change from being undone while a reference is being cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using GaldaRex.Gpl;

#pragma warning disable 1591

namespace GaldaRex.Model
{
    /// <summary>
    /// A process entity keyed by Process_id for data services; it owns three child collections
    /// whose items point back to it through their PROCESS property.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Process_id")]
    public class PROCESS: IDisplayOrder, IW10Entity
    {

        /// <summary>
        /// Process ids known to code; the numbering has gaps, with no member for 5 or 8, so a
        /// Process_id value need not match a named member.
        /// </summary>
        public enum ProcessEnum
        {
             Undefined= 0
            ,PrintCertificate = 1
            ,ChangeWaitListSubscription = 2
            ,ChangeLessonGroupSubscription = 3
            ,ResetPassword = 4
            ,PrintLessonLists = 6
            ,SendMessageFromScoreModule = 7
            ,ChangeCertificateGroupSubscription = 9
            ,SendEmailToAStudentGroup = 10
            ,ReportToServiceDesk =11
            ,PrintBarcode=12
            ,CreateInvoice=13
            ,InitialPassword=14
            ,SubscriptionEnded=15
            ,WebKassaRegistration = 16
        }
        /// <summary>
        /// Typed view of Process_id, kept out of the database mapping by NotMapped; both directions
        /// go through the ByteToEnum and EnumToByte extensions, and because the setter writes
        /// Process_id it also marks Process_id_filled while the model is still being filled.
        /// </summary>
        [NotMapped]
        public ProcessEnum Process_id_t
        {
            get {return Process_id.ByteToEnum<ProcessEnum>(); }
            set { Process_id = value.EnumToByte(); }
        }

        /// <summary>
        /// Switches off _filled tracking: while it is false, every setter below marks its flag, and
        /// once it is true later assignments leave the flags as they are. Order 1 puts it first in
        /// the data contract, so a serializer reading members in contract order restores it before
        /// the other setters run.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _process_id;
        [DataMember(Order = 2)]
        public int Process_id
        {
            get
            {
                return _process_id;
            }
            set
            {
                _process_id = value;
                // The flag is only ever set to true, never cleared here, so it records that a
                // value was assigned before ModelFillCompleted, even when that value equals the
                // default 0.
                if (!this.ModelFillCompleted)
                {
                    this.Process_id_filled = true;
                }
            }
        }

        [DataMember(Order = 3)]
        public bool Process_id_filled { get; set; }

        /// <summary>
        /// Starts as an empty string so a newly constructed object reads Description as empty
        /// rather than null.
        /// </summary>
        private string _description = "";
        [DataMember(Order = 4)]
        [MaxLength(200)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // A null assignment is stored as string.Empty, so Description = null leaves the
                // getter returning "" and still marks Description_filled. The 200 limit is only
                // declared by MaxLength; this setter does not cut longer text.
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }

                if (!this.ModelFillCompleted)
                {
                    this.Description_filled = true;
                }
            }
        }

        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        private int _displayOrder;
        [DataMember(Order = 6)]
        public int DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                _displayOrder = value;
                if (!this.ModelFillCompleted)
                {
                    this.DisplayOrder_filled = true;
                }
            }
        }

        [DataMember(Order = 7)]
        public bool DisplayOrder_filled { get; set; }

        private int _displayOrderComputed;
        /// <summary>
        /// Held separately from DisplayOrder; nothing in this class derives one from the other.
        /// </summary>
        [DataMember(Order = 8)]
        public int DisplayOrderComputed
        {
            get
            {
                return _displayOrderComputed;
            }
            set
            {
                _displayOrderComputed = value;
                if (!this.ModelFillCompleted)
                {
                    this.DisplayOrderComputed_filled = true;
                }
            }
        }

        [DataMember(Order = 9)]
        public bool DisplayOrderComputed_filled { get; set; }

        /// <summary>
        /// Initialized from the local clock when the object is constructed; RecordModified starts
        /// the same way, and each initializer reads the clock separately, so the two may differ
        /// slightly.
        /// </summary>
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
                if (!this.ModelFillCompleted)
                {
                    this.RecordCreated_filled = true;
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
                if (!this.ModelFillCompleted)
                {
                    this.RecordModified_filled = true;
                }
            }
        }

        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }

        private int? _userSession_id;
        /// <summary>
        /// Nullable, so an unset session stays null; assigning null still marks
        /// UserSession_id_filled.
        /// </summary>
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
                if (!this.ModelFillCompleted)
                {
                    this.UserSession_id_filled = true;
                }
            }
        }

        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }

        private bool _itemDeleted;
        [DataMember(Order = 16)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!this.ModelFillCompleted)
                {
                    this.ItemDeleted_filled = true;
                }
            }
        }

        [DataMember(Order = 17)]
        public bool ItemDeleted_filled { get; set; }

        private bool _maintainable;
        [DataMember(Order = 18)]
        public bool Maintainable
        {
            get
            {
                return _maintainable;
            }
            set
            {
                _maintainable = value;
                if (!this.ModelFillCompleted)
                {
                    this.Maintainable_filled = true;
                }
            }
        }

        [DataMember(Order = 19)]
        public bool Maintainable_filled { get; set; }

        /// <summary>
        /// Stored as a byte, so a priority can only range from 0 to 255.
        /// </summary>
        private byte _emailSendPriority;
        [DataMember(Order = 20)]
        public byte EmailSendPriority
        {
            get
            {
                return _emailSendPriority;
            }
            set
            {
                _emailSendPriority = value;
                if (!this.ModelFillCompleted)
                {
                    this.EmailSendPriority_filled = true;
                }
            }
        }

        [DataMember(Order = 21)]
        public bool EmailSendPriority_filled { get; set; }

        private bool _emailBccBackOffice;
        [DataMember(Order = 22)]
        public bool EmailBccBackOffice
        {
            get
            {
                return _emailBccBackOffice;
            }
            set
            {
                _emailBccBackOffice = value;
                if (!this.ModelFillCompleted)
                {
                    this.EmailBccBackOffice_filled = true;
                }
            }
        }

        [DataMember(Order = 23)]
        public bool EmailBccBackOffice_filled { get; set; }

        /// <summary>
        /// Backing field for the link rows; it stays null until the getter first runs.
        /// </summary>
        private ICollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE> _pROCESS_MESSAGETYPE_MESSAGETEMPLATE;
        [DataMember(Order = 24)]
        public virtual ICollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE> PROCESS_MESSAGETYPE_MESSAGETEMPLATE
        {
            get
            {
                // Created on first read with the fixup handler attached, so callers never get
                // null; even after the setter stores null, the next read builds a fresh
                // collection.
                if (this._pROCESS_MESSAGETYPE_MESSAGETEMPLATE == null)
                {
                    var newCollection = new FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>();
                    newCollection.CollectionChanged += FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE;
                    this._pROCESS_MESSAGETYPE_MESSAGETEMPLATE = newCollection;
                }
                return this._pROCESS_MESSAGETYPE_MESSAGETEMPLATE;
            }
            set
            {
                // Assigning the same instance again does nothing, so the handler is never attached
                // twice to one collection.
                if (!ReferenceEquals(this._pROCESS_MESSAGETYPE_MESSAGETEMPLATE, value))
                {
                    // The handler moves only between FixupCollection instances; any other
                    // ICollection stored here gets no handler, and adding to it will not set the
                    // items' PROCESS back-reference.
                    var previousValue = this._pROCESS_MESSAGETYPE_MESSAGETEMPLATE as FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE;
                    }
                    this._pROCESS_MESSAGETYPE_MESSAGETEMPLATE = value;
                    var newValue = value as FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE;
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy creation and handler swapping as the link collection, with
        /// FixupMESSAGETEMPLATE pointing each added template at this process.
        /// </summary>
        private ICollection<MESSAGETEMPLATE> _mESSAGETEMPLATE;
        [DataMember(Order = 25)]
        public virtual ICollection<MESSAGETEMPLATE> MESSAGETEMPLATE
        {
            get
            {
                if (this._mESSAGETEMPLATE == null)
                {
                    var newCollection = new FixupCollection<MESSAGETEMPLATE>();
                    newCollection.CollectionChanged += FixupMESSAGETEMPLATE;
                    this._mESSAGETEMPLATE = newCollection;
                }
                return this._mESSAGETEMPLATE;
            }
            set
            {
                if (!ReferenceEquals(this._mESSAGETEMPLATE, value))
                {
                    var previousValue = this._mESSAGETEMPLATE as FixupCollection<MESSAGETEMPLATE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMESSAGETEMPLATE;
                    }
                    this._mESSAGETEMPLATE = value;
                    var newValue = value as FixupCollection<MESSAGETEMPLATE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMESSAGETEMPLATE;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern again for messages, kept in step by FixupMESSAGE.
        /// </summary>
        private ICollection<MESSAGE> _mESSAGE;
        [DataMember(Order = 26)]
        public virtual ICollection<MESSAGE> MESSAGE
        {
            get
            {
                if (this._mESSAGE == null)
                {
                    var newCollection = new FixupCollection<MESSAGE>();
                    newCollection.CollectionChanged += FixupMESSAGE;
                    this._mESSAGE = newCollection;
                }
                return this._mESSAGE;
            }
            set
            {
                if (!ReferenceEquals(this._mESSAGE, value))
                {
                    var previousValue = this._mESSAGE as FixupCollection<MESSAGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMESSAGE;
                    }
                    this._mESSAGE = value;
                    var newValue = value as FixupCollection<MESSAGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMESSAGE;
                    }
                }
            }
        }


        /// <summary>
        /// Parameterless constructor; field initializers supply the defaults and the child
        /// collections are created lazily on first read.
        /// </summary>
        public PROCESS()
        {

        }

        /// <summary>
        /// Runs on each change to the link collection. An added row gets PROCESS set to this
        /// object; that setter's own fixup finds the row already in this collection, so it does not
        /// add it again, and it copies this Process_id into the row.
        /// </summary>
        private void FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PROCESS_MESSAGETYPE_MESSAGETEMPLATE item in e.NewItems)
                {
                    item.PROCESS = this;
                }
            }

            // A removed row is detached only if it still points here; a row already moved to
            // another process keeps its new owner. An event with neither NewItems nor OldItems
            // leaves every back-reference untouched.
            if (e.OldItems != null)
            {
                foreach (PROCESS_MESSAGETYPE_MESSAGETEMPLATE item in e.OldItems)
                {
                    if (ReferenceEquals(item.PROCESS, this))
                    {
                        item.PROCESS = null;
                    }
                }
            }
        }
        /// <summary>
        /// Same add and remove rule for message templates; what the PROCESS setter then does is up
        /// to MESSAGETEMPLATE.
        /// </summary>
        private void FixupMESSAGETEMPLATE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MESSAGETEMPLATE item in e.NewItems)
                {
                    item.PROCESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (MESSAGETEMPLATE item in e.OldItems)
                {
                    if (ReferenceEquals(item.PROCESS, this))
                    {
                        item.PROCESS = null;
                    }
                }
            }
        }
        /// <summary>
        /// Same add and remove rule for messages, guarded by the same ReferenceEquals check so a
        /// message already reassigned elsewhere is not detached.
        /// </summary>
        private void FixupMESSAGE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MESSAGE item in e.NewItems)
                {
                    item.PROCESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (MESSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.PROCESS, this))
                    {
                        item.PROCESS = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Link row joining one required PROCESS and one required MESSAGETYPE to an optional
    /// MESSAGETEMPLATE, with an output type. Each id mirrors its reference, and changing either one
    /// updates the other and the PROCESS_MESSAGETYPE_MESSAGETEMPLATE collections of the entities
    /// involved.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Process_MessageType_MessageTemplate_id")]
    public class PROCESS_MESSAGETYPE_MESSAGETEMPLATE : IW10Entity
    {
        /// <summary>
        /// Typed view of the byte OutputType; the byte is widened to int before ByteToEnum, the
        /// same conversion used for the int ids. The setter goes through OutputType, so
        /// OutputType_filled is still marked.
        /// </summary>
        [NotMapped]
        public OutputTypeEnum OutputType_t
        {
            get { return ((int)OutputType).ByteToEnum<OutputTypeEnum>(); }
            set { OutputType = value.EnumToByte(); }
        }

        /// <summary>
        /// Values 0 to 2, which fit the byte stored in OutputType.
        /// </summary>
        public enum OutputTypeEnum
        {
            Undefined = 0,
            InputType = 1,
            Pdf = 2
        }

        /// <summary>
        /// Typed view of MessageType_id using the enum declared on MESSAGETYPE; because it writes
        /// through MessageType_id, it also drops a MESSAGETYPE reference whose id no longer
        /// matches.
        /// </summary>
        [NotMapped]
        public MESSAGETYPE.MessageTypeEnum MessageType_id_t
        {
            get { return MessageType_id.ByteToEnum<MESSAGETYPE.MessageTypeEnum>(); }
            set { MessageType_id = value.EnumToByte(); }
        }

        /// <summary>
        /// Same role as on PROCESS: while false, each setter marks its _filled flag.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _process_MessageType_MessageTemplate_id;
        [DataMember(Order = 2)]
        public int Process_MessageType_MessageTemplate_id
        {
            get
            {
                return _process_MessageType_MessageTemplate_id;
            }
            set
            {
                _process_MessageType_MessageTemplate_id = value;
                if (!this.ModelFillCompleted)
                {
                    this.Process_MessageType_MessageTemplate_id_filled = true;
                }
            }
        }

        [DataMember(Order = 3)]
        public bool Process_MessageType_MessageTemplate_id_filled { get; set; }

        private int _process_id;
        [DataMember(Order = 4)]
        [Required]
        public int Process_id
        {
            get
            {
                return _process_id;
            }
            set
            {
                // _settingFK is raised while the id changes, so FixupMESSAGETEMPLATE knows a
                // reference is being cleared from inside an id setter. The finally block lowers it
                // and marks the flag even if clearing the reference throws, and also when the new
                // value equals the old one.
                try
                {
                    _settingFK = true;
                    if (_process_id != value)
                    {
                        // A PROCESS whose id differs from the new value is dropped, which through
                        // FixupPROCESS also removes this row from that process's collection. For
                        // example, with PROCESS.Process_id 3 and Process_id = 4, PROCESS becomes
                        // null and then the field becomes 4; a PROCESS already carrying id 4 is
                        // kept.
                        if (this.PROCESS != null && this.PROCESS.Process_id != value)
                        {
                            this.PROCESS = null;
                        }
                        _process_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                    {
                        this.Process_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 5)]
        public bool Process_id_filled { get; set; }

        private int _messageType_id;
        [DataMember(Order = 6)]
        [Required]
        public int MessageType_id
        {
            get
            {
                return _messageType_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_messageType_id != value)
                    {
                        // Same rule for the message type. Clearing the reference leaves the id
                        // alone because FixupMESSAGETYPE has no branch for null, so the new value
                        // is then stored as given.
                        if (this.MESSAGETYPE != null && this.MESSAGETYPE.MessageType_id != value)
                        {
                            this.MESSAGETYPE = null;
                        }
                        _messageType_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                    {
                        this.MessageType_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool MessageType_id_filled { get; set; }

        private int? _messageTemplate_id;
        [DataMember(Order = 8)]
        public int? MessageTemplate_id
        {
            get
            {
                return _messageTemplate_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    // Nullable comparison: null to 5 or 5 to null counts as a change, while null
                    // to null does not.
                    if (_messageTemplate_id != value)
                    {
                        // Clearing the reference here runs FixupMESSAGETEMPLATE with _settingFK
                        // raised, so the row leaves the old template's collection but the id is
                        // not nulled first. With template id 5 and MessageTemplate_id = 7, the
                        // reference is cleared, the row is removed from template 5's collection,
                        // and the id becomes 7.
                        if (this.MESSAGETEMPLATE != null && this.MESSAGETEMPLATE.MessageTemplate_id != value)
                        {
                            this.MESSAGETEMPLATE = null;
                        }
                        _messageTemplate_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!this.ModelFillCompleted)
                    {
                        this.MessageTemplate_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 9)]
        public bool MessageTemplate_id_filled { get; set; }

        /// <summary>
        /// Raw stored output type; OutputType_t gives the named values.
        /// </summary>
        private byte _outputType;
        [DataMember(Order = 10)]
        public byte OutputType
        {
            get
            {
                return _outputType;
            }
            set
            {
                _outputType = value;
                if (!this.ModelFillCompleted)
                {
                    this.OutputType_filled = true;
                }
            }
        }

        [DataMember(Order = 11)]
        public bool OutputType_filled { get; set; }

        private bool _itemDeleted;
        [DataMember(Order = 12)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!this.ModelFillCompleted)
                {
                    this.ItemDeleted_filled = true;
                }
            }
        }

        [DataMember(Order = 13)]
        public bool ItemDeleted_filled { get; set; }

        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 14)]
        public DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!this.ModelFillCompleted)
                {
                    this.RecordCreated_filled = true;
                }
            }
        }

        [DataMember(Order = 15)]
        public bool RecordCreated_filled { get; set; }

        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 16)]
        public DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!this.ModelFillCompleted)
                {
                    this.RecordModified_filled = true;
                }
            }
        }

        [DataMember(Order = 17)]
        public bool RecordModified_filled { get; set; }

        private int? _userSession_id;
        [DataMember(Order = 18)]
        public int? UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!this.ModelFillCompleted)
                {
                    this.UserSession_id_filled = true;
                }
            }
        }

        [DataMember(Order = 19)]
        public bool UserSession_id_filled { get; set; }

        private MESSAGETYPE _mESSAGETYPE;
        /// <summary>
        /// Setting a different type stores it first and then calls FixupMESSAGETYPE with the old
        /// one, so the fixup sees the new value through the property; the same instance again does
        /// nothing.
        /// </summary>
        [DataMember(Order = 20)]
        public virtual MESSAGETYPE MESSAGETYPE
        {
            get
            {
                return _mESSAGETYPE;
            }
            set
            {
                if (!ReferenceEquals(_mESSAGETYPE, value))
                {
                    var previousValue = _mESSAGETYPE;
                    _mESSAGETYPE = value;
                    FixupMESSAGETYPE(previousValue);
                }
            }
        }

        private PROCESS _pROCESS;
        /// <summary>
        /// Same store-then-fix order. Assigning a process adds this row to its collection, whose
        /// handler sets PROCESS to the same instance and so stops at the ReferenceEquals check.
        /// </summary>
        [DataMember(Order = 21)]
        public virtual PROCESS PROCESS
        {
            get
            {
                return _pROCESS;
            }
            set
            {
                if (!ReferenceEquals(_pROCESS, value))
                {
                    var previousValue = _pROCESS;
                    _pROCESS = value;
                    FixupPROCESS(previousValue);
                }
            }
        }

        private MESSAGETEMPLATE _mESSAGETEMPLATE;
        /// <summary>
        /// Same store-then-fix order for the optional template; setting null here, outside an id
        /// setter, also nulls MessageTemplate_id through the fixup.
        /// </summary>
        [DataMember(Order = 22)]
        public virtual MESSAGETEMPLATE MESSAGETEMPLATE
        {
            get
            {
                return _mESSAGETEMPLATE;
            }
            set
            {
                if (!ReferenceEquals(_mESSAGETEMPLATE, value))
                {
                    var previousValue = _mESSAGETEMPLATE;
                    _mESSAGETEMPLATE = value;
                    FixupMESSAGETEMPLATE(previousValue);
                }
            }
        }

        /// <summary>
        /// One flag shared by all three id setters; only FixupMESSAGETEMPLATE reads it.
        /// </summary>
        private bool _settingFK = false;

        /// <summary>
        /// Moves this row from the old type's collection to the new one and copies the new type's
        /// id into MessageType_id. When the reference becomes null, the row is only removed and
        /// MessageType_id keeps its last value.
        /// </summary>
        private void FixupMESSAGETYPE(MESSAGETYPE previousValue)
        {
            // A read-only collection on the old side cannot drop this row, so it is first replaced
            // by a FixupCollection copy of its items; the copy is filled before it is handed to
            // the owner.
            if (previousValue != null && previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.IsReadOnly)
            {
                var existingCollection = new FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>();
                foreach (var item in previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE)
                {
                    existingCollection.Add(item);
                }
                previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE = existingCollection;
            }

            if (previousValue != null && previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Contains(this))
            {
                previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Remove(this);
            }

            if (MESSAGETYPE != null) 
            { 
                // The Contains check avoids a second entry when the assignment came from the
                // collection side, whose handler set this reference.
                if (!MESSAGETYPE.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Contains(this))
                {
                    MESSAGETYPE.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Add(this);
                }
                // Only a differing id is written, and that goes through the MessageType_id setter;
                // since MESSAGETYPE already carries that id, the setter keeps the reference.
                if (MessageType_id != MESSAGETYPE.MessageType_id)
                {
                    MessageType_id = MESSAGETYPE.MessageType_id;
                }
            }
        }
        /// <summary>
        /// With PROCESS moved from process A to B, A's collection, made writable if needed, drops
        /// this row, and A's handler finds PROCESS already set to B so it leaves it. B's collection
        /// gains the row, its handler reassigns B, which is a no-op, and Process_id becomes
        /// B.Process_id. Setting null only removes the row and keeps Process_id.
        /// </summary>
        private void FixupPROCESS(PROCESS previousValue)
        {
            // The copy goes through the process's collection setter, which attaches the fixup
            // handler to it after the items have been copied, so copying does not reassign any
            // back-reference.
            if (previousValue != null && previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.IsReadOnly)
            {
                var existingCollection = new FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>();
                foreach (var item in previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE)
                {
                    existingCollection.Add(item);
                }
                previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE = existingCollection;
            }

            if (previousValue != null && previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Contains(this))
            {
                previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Remove(this);
            }

            if (PROCESS != null) 
            { 
                if (!PROCESS.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Contains(this))
                {
                    PROCESS.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Add(this);
                }
                if (Process_id != PROCESS.Process_id)
                {
                    Process_id = PROCESS.Process_id;
                }
            }
        }
        /// <summary>
        /// Same as the other two fixups, plus a branch for null. Clearing MESSAGETEMPLATE directly
        /// also sets MessageTemplate_id to null, while a clear caused by the MessageTemplate_id
        /// setter leaves the id to that setter.
        /// </summary>
        private void FixupMESSAGETEMPLATE(MESSAGETEMPLATE previousValue)
        {
            if (previousValue != null && previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.IsReadOnly)
            {
                var existingCollection = new FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>();
                foreach (var item in previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE)
                {
                    existingCollection.Add(item);
                }
                previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE = existingCollection;
            }

            if (previousValue != null && previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Contains(this))
            {
                previousValue.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Remove(this);
            }

            if (MESSAGETEMPLATE != null) 
            { 
                if (!MESSAGETEMPLATE.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Contains(this))
                {
                    MESSAGETEMPLATE.PROCESS_MESSAGETYPE_MESSAGETEMPLATE.Add(this);
                }
                if (MessageTemplate_id != MESSAGETEMPLATE.MessageTemplate_id)
                {
                    MessageTemplate_id = MESSAGETEMPLATE.MessageTemplate_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached only when MESSAGETEMPLATE was set to null directly; the nested
                // MessageTemplate_id setter then finds no reference to drop and stores null.
                MessageTemplate_id = null;
            }
        }

        /// <summary>
        /// Parameterless constructor; the id setters and reference setters maintain consistency
        /// from the first assignment, so nothing needs to be set up here.
        /// </summary>
        public PROCESS_MESSAGETYPE_MESSAGETEMPLATE()
        {

        }

    }

}
# pragma warning restore 1591
