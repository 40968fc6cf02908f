/*
 * Holds one message record as a serializable data-service entity: scalar columns, foreign-key
 * integers, and navigation properties to related entities that are kept in step with each other.
 * Setting a key drops a related object whose own key no longer matches. Setting a related object
 * copies its key back and adds this message to that object's MESSAGE collection, removing it from
 * the previous object's. Child collections are FixupCollection instances whose CollectionChanged
 * handlers point each added item back at this message and unlink removed ones. The private
 * _settingFK flag is shared by every foreign-key setter and every reference fixup so the two
 * directions do not undo each other mid-assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections;
using System.Data.Services;
using System.Data.Services.Common;
using System.Linq.Expressions;
using System.Collections.Specialized;
using System.CodeDom.Compiler;


namespace GaldaRex.Model
{
    #region MESSAGE

    // MESSAGE
    [DataServiceEntity]
    [DataServiceKeyAttribute("Message_id")]
    [DataContract(IsReference = true)]
    [Serializable]
    public class MESSAGE : IW10Entity
    {

        #region Primitive Properties
        /// <summary>
        /// Gates every _filled flag. While it is false, each tracked setter marks its flag; once it
        /// is true, later assignments mark nothing. It starts false, so values set by the
        /// constructor, or by any code before it is raised, are recorded as filled.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
        /// <summary>
        /// Key of the data-service entity. Unlike the foreign-key setters, this setter has no
        /// related object to reconcile, so it only stores the value and marks its flag.
        /// </summary>
        private int _message_id;
        [DataMember(Order=2)]
        public int Message_id
        {
            get
            {
                return _message_id;
            }
            set
            {
                _message_id = value;
                if (!ModelFillCompleted)
                {
                    Message_id_filled = true;
                }
            }
        }
    
        /// <summary>
        /// Each *_filled flag records that its property was assigned while ModelFillCompleted was
        /// false, even when the same value was assigned again. Nothing in this class sets any of
        /// these flags back to false.
        /// </summary>
        [DataMember(Order=3)]
        public bool Message_id_filled
        {
            get;
            set;
        }

        private int? _customer_id;
        [DataMember(Order=4)]
        public int? Customer_id
        {
            get
            {
                return _customer_id;
            }
            set
            {
                // The try/finally clears _settingFK and marks the flag even if clearing CUSTOMER
                // throws somewhere inside the fixup chain.
                try
                {
                    // Raised before CUSTOMER may be cleared. Clearing it runs FixupCUSTOMER, and
                    // that method's else branch would otherwise write null into this key while the
                    // new key is being set.
                    _settingFK = true;
                    if (_customer_id != value)
                    {
                        // Only a loaded customer with a different key is dropped. For example, if
                        // CUSTOMER has Customer_id 3 and the new value is 5, CUSTOMER becomes
                        // null, this message leaves that customer's MESSAGE collection, and then
                        // _customer_id becomes 5. If CUSTOMER already has key 5, it is kept.
                        if (CUSTOMER != null && CUSTOMER.Customer_id != value)
                        {
                            CUSTOMER = null;
                        }
                        _customer_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    // Marked in finally, so the flag is set even when the value did not change.
                    if (!ModelFillCompleted)
                    {
                        Customer_id_filled = true;
                    }
                }
            }
        }
    
        [DataMember(Order=5)]
        public bool Customer_id_filled
        {
            get;
            set;
        }

        private int? _person_id;
        [DataMember(Order=6)]
        public int? Person_id
        {
            get
            {
                return _person_id;
            }
            set
            {
                try
                {
                    // Same pattern as Customer_id. The flag keeps FixupPERSON from nulling this
                    // key when a mismatched PERSON is dropped.
                    _settingFK = true;
                    if (_person_id != value)
                    {
                        if (PERSON != null && PERSON.Person_id != value)
                        {
                            PERSON = null;
                        }
                        _person_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Person_id_filled = true;
                    }
                }
            }
        }
    
        [DataMember(Order=7)]
        public bool Person_id_filled
        {
            get;
            set;
        }

        private byte _mergeStatus;
        /// <summary>
        /// Raw byte behind MergeStatus_t. It has no navigation property, so the setter only stores
        /// the value and marks its flag.
        /// </summary>
        [DataMember(Order=8)]
        public  byte MergeStatus          { 
             get {
                    
                    return _mergeStatus;
                } 
             set { 
                    _mergeStatus =                  
                                                                value;
                if (!ModelFillCompleted)
                {            
                    MergeStatus_filled = true;
                }
                 } 
          } 
    
        [DataMember(Order=9)]
        public bool MergeStatus_filled
        {
            get;
            set;
        }
    
            private int _process_id;
            /// <summary>
            /// Required, non-nullable key. FixupPROCESS has no branch that writes this key when
            /// PROCESS becomes null, so dropping the process leaves the id as it was.
            /// </summary>
            [DataMember(Order=10)]
            [Required()]
            public int Process_id
            {
                get
                {
                   return _process_id;
                }
                set
                {
                try
                {
                    _settingFK = true;
                    if (_process_id != value)
                    {
                        // A loaded PROCESS whose Process_id differs is unlinked. That runs
                        // FixupPROCESS, which removes this message from that process's MESSAGE
                        // collection.
                        if (PROCESS != null && PROCESS.Process_id != value)
                        {
                            PROCESS = null;
                        }
                        _process_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Process_id_filled = true;
                    }
                }
                }
            }
    
            [DataMember(Order=11)]
            public bool Process_id_filled
            {
                get;
                set;
            }
    
            private int _messageType_id;
            /// <summary>
            /// Required key paired with MESSAGETYPE and also exposed through MessageType_id_t. Like
            /// Process_id, it keeps its value when MESSAGETYPE is cleared.
            /// </summary>
            [DataMember(Order=12)]
            [Required()]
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
                        if (MESSAGETYPE != null && MESSAGETYPE.MessageType_id != value)
                        {
                            MESSAGETYPE = null;
                        }
                        _messageType_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        MessageType_id_filled = true;
                    }
                }
                }
            }
    
            [DataMember(Order=13)]
            public bool MessageType_id_filled
            {
                get;
                set;
            }

        private int? _messageTemplate_File_id;
        /// <summary>
        /// Optional key for the template file, where null means no template.
        /// FixupMESSAGETEMPLATE_FILE writes null here when the template object is cleared outside a
        /// key assignment.
        /// </summary>
        [DataMember(Order=14)]
        public int? MessageTemplate_File_id
        {
            get
            {
                return _messageTemplate_File_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_messageTemplate_File_id != value)
                    {
                        if (MESSAGETEMPLATE_FILE != null && MESSAGETEMPLATE_FILE.MessageTemplate_File_id != value)
                        {
                            MESSAGETEMPLATE_FILE = null;
                        }
                        _messageTemplate_File_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        MessageTemplate_File_id_filled = true;
                    }
                }
            }
        }
    
        [DataMember(Order=15)]
        public bool MessageTemplate_File_id_filled
        {
            get;
            set;
        }

        private string _mergeData;
        /// <summary>
        /// Holds the text produced by MessageSerializer in the longer constructor.
        /// </summary>
        [DataMember(Order=16)]
        public  string MergeData          { 
            get {
                    return _mergeData;
                } 
            set { 
                    // Null is stored as String.Empty, so after any assignment the getter never
                    // returns null. Before the first assignment the field is still null.
                    if (value != null )
                    {
                    _mergeData = value;  
                    } 
                    else 
                    { 
                    _mergeData =   String.Empty;
                    }
                if (!ModelFillCompleted)
                {            
                    MergeData_filled = true;
                }
                 } 
         } 
    
        [DataMember(Order=17)]
        public bool MergeData_filled
        {
            get;
            set;
        }

        private int? _file_id;
        /// <summary>
        /// Optional key for FILE. FixupFILE copies FILE.File_id here whenever a different file
        /// object is set.
        /// </summary>
        [DataMember(Order=18)]
        public int? File_id
        {
            get
            {
                return _file_id;
            }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_file_id != value)
                    {
                        if (FILE != null && FILE.File_id != value)
                        {
                            FILE = null;
                        }
                        _file_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        File_id_filled = true;
                    }
                }
            }
        }
    
        [DataMember(Order=19)]
        public bool File_id_filled
        {
            get;
            set;
        }

        /// <summary>
        /// Stamped with local time when the object is constructed. The initializer bypasses the
        /// setter, so RecordCreated_filled stays false until an explicit assignment.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order=20)]
        public  DateTime RecordCreated          { 
             get {
                    
                    return _recordCreated;
                } 
             set { 
                    _recordCreated =                  
                                                                value;
                if (!ModelFillCompleted)
                {            
                    RecordCreated_filled = true;
                }
                 } 
          } 
    
        [DataMember(Order=21)]
        public bool RecordCreated_filled
        {
            get;
            set;
        }

        /// <summary>
        /// Also local construction time. Nothing in this class updates it when other properties
        /// change.
        /// </summary>
        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order=22)]
        public  DateTime RecordModified          { 
             get {
                    
                    return _recordModified;
                } 
             set { 
                    _recordModified =                  
                                                                value;
                if (!ModelFillCompleted)
                {            
                    RecordModified_filled = true;
                }
                 } 
          } 
    
        [DataMember(Order=23)]
        public bool RecordModified_filled
        {
            get;
            set;
        }

        private int? _userSession_id;
        /// <summary>
        /// Plain optional value with no navigation property, so there is no fixup and no _settingFK
        /// handling, only the filled flag.
        /// </summary>
        [DataMember(Order=24)]
        public  int? UserSession_id          { 
             get {
                    
                    return _userSession_id;
                } 
             set { 
                    _userSession_id =                  
                                                                value;
                if (!ModelFillCompleted)
                {            
                    UserSession_id_filled = true;
                }
                 } 
          } 
    
        [DataMember(Order=25)]
        public bool UserSession_id_filled
        {
            get;
            set;
        }
        #endregion
    
    
        #region Navigation Properties
        /// <summary>
        /// One-to-one link. Setting it runs FixupEMAIL, which points the new email's MESSAGE at
        /// this message and releases the previous email. The resulting object cycle is carried by
        /// the class's IsReference data contract.
        /// </summary>
        private EMAIL _eMAIL;
    
        [DataMember(Order=26)]
        public virtual  EMAIL EMAIL
        {
            get
            {
                return _eMAIL;
            }
            set
            {
                // Assigning the same object again returns without running FixupEMAIL, which keeps
                // repeated assignments from triggering repeated fixups.
                if (!ReferenceEquals(_eMAIL, value))
                {
                    var previousValue = _eMAIL;
                    _eMAIL = value;
                    FixupEMAIL(previousValue);
                }
            }
        }

        /// <summary>
        /// The getter never returns null. A null field, including one set to null through the
        /// setter, is replaced on read by a fresh collection wired to FixupEMAIL_ATTACHMENT.
        /// </summary>
        private ICollection<EMAIL_ATTACHMENT> _eMAIL_ATTACHMENT;
        [DataMember(Order=27)]
        public virtual ICollection<EMAIL_ATTACHMENT> EMAIL_ATTACHMENT
        {
            get
            {
                if (_eMAIL_ATTACHMENT == null)
                {
                    var newCollection = new FixupCollection<EMAIL_ATTACHMENT>();
                    newCollection.CollectionChanged += FixupEMAIL_ATTACHMENT;
                    _eMAIL_ATTACHMENT = newCollection;
                }
                return _eMAIL_ATTACHMENT;
            }
            set
            {
                // On replacement, the handler moves from the old collection to the new one, so
                // only the current collection updates items. A collection of another type gets no
                // handler, so its adds and removes do not touch item.MESSAGE. Items already inside
                // an assigned collection are not fixed up either.
                if (!ReferenceEquals(_eMAIL_ATTACHMENT, value))
                {
                    var previousValue = _eMAIL_ATTACHMENT as FixupCollection<EMAIL_ATTACHMENT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEMAIL_ATTACHMENT;
                    }
                    _eMAIL_ATTACHMENT = value;
                    var newValue = value as FixupCollection<EMAIL_ATTACHMENT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEMAIL_ATTACHMENT;
                    }
                }
            }
        }

        /// <summary>
        /// Many-to-one link. FixupFILE moves this message between the files' MESSAGE collections
        /// and copies the file's key into File_id.
        /// </summary>
        private FILE _fILE;
    
        [DataMember(Order=28)]
        public virtual  FILE FILE
        {
            get
            {
                return _fILE;
            }
            set
            {
                if (!ReferenceEquals(_fILE, value))
                {
                    var previousValue = _fILE;
                    _fILE = value;
                    FixupFILE(previousValue);
                }
            }
        }

        private ICollection<INVOICE> _iNVOICE;
        /// <summary>
        /// Same lazy, handler-wired pattern as EMAIL_ATTACHMENT, using FixupINVOICE.
        /// </summary>
        [DataMember(Order=29)]
        public virtual ICollection<INVOICE> INVOICE
        {
            get
            {
                if (_iNVOICE == null)
                {
                    var newCollection = new FixupCollection<INVOICE>();
                    newCollection.CollectionChanged += FixupINVOICE;
                    _iNVOICE = newCollection;
                }
                return _iNVOICE;
            }
            set
            {
                if (!ReferenceEquals(_iNVOICE, value))
                {
                    var previousValue = _iNVOICE as FixupCollection<INVOICE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupINVOICE;
                    }
                    _iNVOICE = value;
                    var newValue = value as FixupCollection<INVOICE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupINVOICE;
                    }
                }
            }
        }

        private MESSAGETEMPLATE_FILE _mESSAGETEMPLATE_FILE;
    
        /// <summary>
        /// Setting it runs FixupMESSAGETEMPLATE_FILE, which also keeps MessageTemplate_File_id in
        /// step.
        /// </summary>
        [DataMember(Order=30)]
        public virtual  MESSAGETEMPLATE_FILE MESSAGETEMPLATE_FILE
        {
            get
            {
                return _mESSAGETEMPLATE_FILE;
            }
            set
            {
                if (!ReferenceEquals(_mESSAGETEMPLATE_FILE, value))
                {
                    var previousValue = _mESSAGETEMPLATE_FILE;
                    _mESSAGETEMPLATE_FILE = value;
                    FixupMESSAGETEMPLATE_FILE(previousValue);
                }
            }
        }

        private MESSAGETYPE _mESSAGETYPE;
    
        /// <summary>
        /// Setting it runs FixupMESSAGETYPE, which copies the type's key into MessageType_id but
        /// never clears it.
        /// </summary>
        [DataMember(Order=31)]
        public virtual  MESSAGETYPE MESSAGETYPE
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

        private PERSON _pERSON;
    
        [DataMember(Order=32)]
        public virtual  PERSON PERSON
        {
            get
            {
                return _pERSON;
            }
            set
            {
                if (!ReferenceEquals(_pERSON, value))
                {
                    var previousValue = _pERSON;
                    _pERSON = value;
                    FixupPERSON(previousValue);
                }
            }
        }

        private PROCESS _pROCESS;
    
        [DataMember(Order=33)]
        public virtual  PROCESS PROCESS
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

        private ICollection<STUDENT_CERTIFICATE> _sTUDENT_CERTIFICATE;
        /// <summary>
        /// Same lazy, handler-wired pattern as EMAIL_ATTACHMENT, using FixupSTUDENT_CERTIFICATE.
        /// </summary>
        [DataMember(Order=34)]
        public virtual ICollection<STUDENT_CERTIFICATE> STUDENT_CERTIFICATE
        {
            get
            {
                if (_sTUDENT_CERTIFICATE == null)
                {
                    var newCollection = new FixupCollection<STUDENT_CERTIFICATE>();
                    newCollection.CollectionChanged += FixupSTUDENT_CERTIFICATE;
                    _sTUDENT_CERTIFICATE = newCollection;
                }
                return _sTUDENT_CERTIFICATE;
            }
            set
            {
                if (!ReferenceEquals(_sTUDENT_CERTIFICATE, value))
                {
                    var previousValue = _sTUDENT_CERTIFICATE as FixupCollection<STUDENT_CERTIFICATE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_CERTIFICATE;
                    }
                    _sTUDENT_CERTIFICATE = value;
                    var newValue = value as FixupCollection<STUDENT_CERTIFICATE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_CERTIFICATE;
                    }
                }
            }
        }

        private CUSTOMER _cUSTOMER;
    
        /// <summary>
        /// Setting it runs FixupCUSTOMER, which moves this message between customers' MESSAGE
        /// collections and syncs Customer_id.
        /// </summary>
        [DataMember(Order=35)]
        public virtual  CUSTOMER CUSTOMER
        {
            get
            {
                return _cUSTOMER;
            }
            set
            {
                if (!ReferenceEquals(_cUSTOMER, value))
                {
                    var previousValue = _cUSTOMER;
                    _cUSTOMER = value;
                    FixupCUSTOMER(previousValue);
                }
            }
        }

        #endregion
    
    	/// <summary>
    	/// True only while a foreign-key setter runs. Reference fixups read it to skip writing null
    	/// into the key being assigned.
    	/// </summary>
    	private bool _settingFK = false;
    
        #region Association Fixup
        
        /// <summary>
        /// Detaches the old email only if it still points at this message, so an email already
        /// moved to another message keeps that link. Then it points the new email at this message.
        /// </summary>
        private void FixupEMAIL(EMAIL previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.MESSAGE, this))
            {
                previousValue.MESSAGE = null;
            }
    
            if (EMAIL != null)
            {
                EMAIL.MESSAGE = this;
            }
        }

        /// <summary>
        /// Added attachments are pointed at this message. Removed ones are unlinked only if they
        /// still point here, so an item already moved elsewhere keeps its new owner. If the event
        /// carries neither list, nothing changes.
        /// </summary>
        private void FixupEMAIL_ATTACHMENT(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EMAIL_ATTACHMENT item in e.NewItems)
                {
                    item.MESSAGE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (EMAIL_ATTACHMENT item in e.OldItems)
                {
                    if (ReferenceEquals(item.MESSAGE, this))
                    {
                        item.MESSAGE = null;
                    }
                }
            }
        }
        /// <summary>
        /// Runs after _fILE already holds the new value; previousValue is the file it replaced, or
        /// null.
        /// </summary>
        private void FixupFILE(FILE previousValue)
        {
            // A read-only MESSAGE collection on the old file is first swapped for a writable
            // FixupCollection copy, because Remove on a read-only ICollection throws.
            if (previousValue != null && previousValue.MESSAGE.IsReadOnly)
            {
                var collection = new FixupCollection<MESSAGE>();
                foreach (var item in previousValue.MESSAGE)
                {
                    collection.Add(item);
                }
                previousValue.MESSAGE = collection;
            }
            // The Contains checks around Remove and Add keep this message at most once in each
            // file's collection.
            if (previousValue != null && previousValue.MESSAGE.Contains(this))
            {
                previousValue.MESSAGE.Remove(this);
            }
     
            if (FILE != null)
            {
                if (!FILE.MESSAGE.Contains(this))
                {
                    FILE.MESSAGE.Add(this);
                }
                // Example: File_id is null and FILE.File_id is 7. File_id becomes 7 through its
                // setter, which keeps FILE because its key already matches.
                if (File_id != FILE.File_id)
                {
                    File_id = FILE.File_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when FILE itself was set to null, so the key is cleared with it. During
                // a File_id assignment _settingFK is true, and the key being set is left alone.
                File_id = null;
            }
        }

        /// <summary>
        /// Same logic as FixupEMAIL_ATTACHMENT, applied to invoices.
        /// </summary>
        private void FixupINVOICE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (INVOICE item in e.NewItems)
                {
                    item.MESSAGE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (INVOICE item in e.OldItems)
                {
                    if (ReferenceEquals(item.MESSAGE, this))
                    {
                        item.MESSAGE = null;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupFILE, for the template file and MessageTemplate_File_id.
        /// </summary>
        private void FixupMESSAGETEMPLATE_FILE(MESSAGETEMPLATE_FILE previousValue)
        {
            if (previousValue != null && previousValue.MESSAGE.IsReadOnly)
            {
                var collection = new FixupCollection<MESSAGE>();
                foreach (var item in previousValue.MESSAGE)
                {
                    collection.Add(item);
                }
                previousValue.MESSAGE = collection;
            }
            if (previousValue != null && previousValue.MESSAGE.Contains(this))
            {
                previousValue.MESSAGE.Remove(this);
            }
     
            if (MESSAGETEMPLATE_FILE != null)
            {
                if (!MESSAGETEMPLATE_FILE.MESSAGE.Contains(this))
                {
                    MESSAGETEMPLATE_FILE.MESSAGE.Add(this);
                }
                if (MessageTemplate_File_id != MESSAGETEMPLATE_FILE.MessageTemplate_File_id)
                {
                    MessageTemplate_File_id = MESSAGETEMPLATE_FILE.MessageTemplate_File_id;
                }
            }
            else if (!_settingFK)
            {
                MessageTemplate_File_id = null;
            }
        }
        /// <summary>
        /// Same steps as FixupFILE, except there is no else branch when MESSAGETYPE becomes null,
        /// because MessageType_id is a non-nullable int and keeps its value.
        /// </summary>
        private void FixupMESSAGETYPE(MESSAGETYPE previousValue)
        {
            if (previousValue != null && previousValue.MESSAGE.IsReadOnly)
            {
                var collection = new FixupCollection<MESSAGE>();
                foreach (var item in previousValue.MESSAGE)
                {
                    collection.Add(item);
                }
                previousValue.MESSAGE = collection;
            }
            if (previousValue != null && previousValue.MESSAGE.Contains(this))
            {
                previousValue.MESSAGE.Remove(this);
            }
     
            if (MESSAGETYPE != null)
            {
                if (!MESSAGETYPE.MESSAGE.Contains(this))
                {
                    MESSAGETYPE.MESSAGE.Add(this);
                }
                if (MessageType_id != MESSAGETYPE.MessageType_id)
                {
                    MessageType_id = MESSAGETYPE.MessageType_id;
                }
            }
        }
        /// <summary>
        /// Same steps as FixupFILE, for PERSON and Person_id, including clearing the key when
        /// PERSON is set to null outside a key assignment.
        /// </summary>
        private void FixupPERSON(PERSON previousValue)
        {
            if (previousValue != null && previousValue.MESSAGE.IsReadOnly)
            {
                var collection = new FixupCollection<MESSAGE>();
                foreach (var item in previousValue.MESSAGE)
                {
                    collection.Add(item);
                }
                previousValue.MESSAGE = collection;
            }
            if (previousValue != null && previousValue.MESSAGE.Contains(this))
            {
                previousValue.MESSAGE.Remove(this);
            }
     
            if (PERSON != null)
            {
                if (!PERSON.MESSAGE.Contains(this))
                {
                    PERSON.MESSAGE.Add(this);
                }
                if (Person_id != PERSON.Person_id)
                {
                    Person_id = PERSON.Person_id;
                }
            }
            else if (!_settingFK)
            {
                Person_id = null;
            }
        }
        /// <summary>
        /// Same steps as FixupMESSAGETYPE. A null PROCESS leaves Process_id unchanged.
        /// </summary>
        private void FixupPROCESS(PROCESS previousValue)
        {
            if (previousValue != null && previousValue.MESSAGE.IsReadOnly)
            {
                var collection = new FixupCollection<MESSAGE>();
                foreach (var item in previousValue.MESSAGE)
                {
                    collection.Add(item);
                }
                previousValue.MESSAGE = collection;
            }
            if (previousValue != null && previousValue.MESSAGE.Contains(this))
            {
                previousValue.MESSAGE.Remove(this);
            }
     
            if (PROCESS != null)
            {
                if (!PROCESS.MESSAGE.Contains(this))
                {
                    PROCESS.MESSAGE.Add(this);
                }
                if (Process_id != PROCESS.Process_id)
                {
                    Process_id = PROCESS.Process_id;
                }
            }
        }

        /// <summary>
        /// Same logic as FixupEMAIL_ATTACHMENT, applied to student certificates.
        /// </summary>
        private void FixupSTUDENT_CERTIFICATE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_CERTIFICATE item in e.NewItems)
                {
                    item.MESSAGE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (STUDENT_CERTIFICATE item in e.OldItems)
                {
                    if (ReferenceEquals(item.MESSAGE, this))
                    {
                        item.MESSAGE = null;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupFILE, for CUSTOMER and Customer_id.
        /// </summary>
        private void FixupCUSTOMER(CUSTOMER previousValue)
        {
            if (previousValue != null && previousValue.MESSAGE.IsReadOnly)
            {
                var collection = new FixupCollection<MESSAGE>();
                foreach (var item in previousValue.MESSAGE)
                {
                    collection.Add(item);
                }
                previousValue.MESSAGE = collection;
            }
            if (previousValue != null && previousValue.MESSAGE.Contains(this))
            {
                previousValue.MESSAGE.Remove(this);
            }
     
            if (CUSTOMER != null)
            {
                if (!CUSTOMER.MESSAGE.Contains(this))
                {
                    CUSTOMER.MESSAGE.Add(this);
                }
                if (Customer_id != CUSTOMER.Customer_id)
                {
                    Customer_id = CUSTOMER.Customer_id;
                }
            }
            else if (!_settingFK)
            {
                Customer_id = null;
            }
        }

        #endregion

        #region EnumPropertyHelpers
        /// <summary>
        /// Typed view over the stored byte, converted both ways through Gpl.EnumHelper. NotMapped
        /// keeps it out of the entity mapping, so only MergeStatus is persisted.
        /// </summary>
        [NotMapped]
        public MergeStatusEnum MergeStatus_t
        {
            get
            {
                return Gpl.EnumHelper.ByteToEnum<MergeStatusEnum>(MergeStatus);
            }
            set
            {
                MergeStatus =  Gpl.EnumHelper.EnumToByte<MergeStatusEnum>(value);
            }
        }
        /// <summary>
        /// Typed view of the int key through the same helper. Setting it assigns Process_id, so
        /// that setter's PROCESS check and filled flag apply.
        /// </summary>
        [NotMapped]
        public PROCESS.ProcessEnum Process_id_t
        {
            get
            {
                return Gpl.EnumHelper.ByteToEnum<PROCESS.ProcessEnum>(Process_id);
            }
            set
            {
                Process_id =  Gpl.EnumHelper.EnumToByte<PROCESS.ProcessEnum>(value);
            }
        }
        /// <summary>
        /// Typed view of MessageType_id. Setting it goes through the MessageType_id setter and may
        /// drop a mismatched MESSAGETYPE.
        /// </summary>
        [NotMapped]
        public MESSAGETYPE.MessageTypeEnum MessageType_id_t
        {
            get
            {
                return Gpl.EnumHelper.ByteToEnum<MESSAGETYPE.MessageTypeEnum>(MessageType_id);
            }
            set
            {
                MessageType_id =  Gpl.EnumHelper.EnumToByte<MESSAGETYPE.MessageTypeEnum>(value);
            }
        }
        #endregion

        /// <summary>
        /// Sets nothing beyond the field initializers, so every _filled flag starts false and
        /// MergeStatus is 0.
        /// </summary>
        public MESSAGE()
        { }

        /// <summary>
        /// processMessageType is dereferenced and must not be null. The other arguments may be
        /// null.
        /// </summary>
        public MESSAGE(PROCESS_MESSAGETYPE_MESSAGETEMPLATE processMessageType, MESSAGETEMPLATE_FILE messageTemplate, GaldaRex.Model.Messages.XMLMergeData xmd, string filename = null, string recipient = null, string subject = null)
        { 
            // Linking the template first adds this message to messageTemplate.MESSAGE and copies
            // its key. A null template leaves both unset, because the reference does not change.
            MESSAGETEMPLATE_FILE = messageTemplate;
            // Only the ids are copied, so PROCESS and MESSAGETYPE stay null. Each setter still
            // marks its filled flag.
            Process_id = processMessageType.Process_id;
            MessageType_id = processMessageType.MessageType_id;
            // Recipient and subject travel on the message's e-mail.
            if (recipient != null || subject != null)
            {
                // Setting EMAIL runs FixupEMAIL, which points the new email back at this message.
                // With both arguments null, no email is created.
                EMAIL = new EMAIL { Recipient = recipient, Subject = subject };
            }
            
            var m = new GaldaRex.Model.Messages.MessageSerializer();
            // If the serializer returns null, the MergeData setter stores String.Empty instead.
            MergeData = m.Serialize(xmd);
            
            // A new FILE is always attached, even when filename is null. FixupFILE adds this
            // message to the file's MESSAGE collection and copies its File_id.
            FILE = new FILE();
            FILE.Name = filename;
            // Set last, so a newly built message reports Created. Because ModelFillCompleted is
            // still false, MergeStatus_filled is marked too.
            MergeStatus_t = MergeStatusEnum.Created;
        }

        /// <summary>
        /// States stored in the MergeStatus byte. Undefined is 0, the value an unassigned byte
        /// holds, so a message from the parameterless constructor reads Undefined.
        /// </summary>
        public enum MergeStatusEnum
        { 
            Undefined = 0,                
            Created = 1,
            Merged = 2,
            Cancelled = 3,
            Error = 4
        };
    }
    #endregion
}
