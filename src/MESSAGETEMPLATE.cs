/*
 * Holds one message template row: a description, the process it belongs to, enabled and deleted
 * flags, a file type, display ordering and audit fields. It also keeps its links to a PROCESS and
 * to two child collections consistent on both sides. Each primitive setter stores the value and,
 * while ModelFillCompleted is false, raises a matching _filled flag, so the flags record which
 * columns were assigned during filling. Assigning PROCESS runs FixupPROCESS, which moves this
 * template between the processes' MESSAGETEMPLATE collections and copies the key into Process_id,
 * while changing Process_id to another key drops a mismatched PROCESS. The child collections are
 * created lazily and wired to handlers that point each added item back at this template, and
 * unmapped properties at the end view Process_id and FileType as enums.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;
using System.Globalization;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the back
    /// references between this template, its PROCESS and its child rows can be serialized without
    /// endless recursion.
    /// </summary>
    [DataContract(IsReference = true)]
    [System.Data.Services.Common.DataServiceEntity]
    [System.Data.Services.Common.DataServiceKey("MessageTemplate_id")]
    [Serializable]
    public class MESSAGETEMPLATE : IW10Entity, IDisplayOrder
    {

        #region Primitive Properties

        /// <summary>
        /// Gate for every _filled flag below: while false, each setter also marks its column as
        /// filled; once true, setters only store values. Nothing in this class sets it, so the
        /// caller decides when filling ends.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted
        {
            get;
            set;
        }


        [DataMember(Order = 2)]
        public int MessageTemplate_id
        {
            get { return _messageTemplate_id; }
            set
            {
                _messageTemplate_id = value;
                if (!ModelFillCompleted)
                {
                    MessageTemplate_id_filled = true;
                }
            }
        }
        private int _messageTemplate_id;

        /// <summary>
        /// Becomes true the first time MessageTemplate_id is assigned before ModelFillCompleted is
        /// set; nothing in this class resets it to false, and the other _filled flags follow the
        /// same rule.
        /// </summary>
        [DataMember(Order = 3)]
        public bool MessageTemplate_id_filled
        {
            get;
            set;
        }


        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                // A null assignment is stored as an empty string, so the getter never returns
                // null; the MaxLength of 50 is only an annotation and this setter does not
                // truncate.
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
        private string _description = ""; // table default value

        [DataMember(Order = 5)]
        public bool Description_filled
        {
            get;
            set;
        }


        [DataMember(Order = 6)]
        [Required]
        public int Process_id
        {
            get { return _process_id; }
            set
            {
                // Assigning the current value does nothing, so it neither detaches PROCESS nor
                // marks Process_id_filled; for example, setting 0 on a new object leaves the flag
                // false.
                if (_process_id != value)
                {
                    // A loaded PROCESS with a different key no longer matches, so it is cleared
                    // first; setting PROCESS to null runs FixupPROCESS, which removes this
                    // template from that process's MESSAGETEMPLATE collection. When FixupPROCESS
                    // calls this setter, the new PROCESS already carries the value, so nothing is
                    // cleared.
                    if (this.PROCESS != null &&
                        this.PROCESS.Process_id != value)
                    {
                        this.PROCESS = null;
                    }
                    _process_id = value;
                    if (!ModelFillCompleted)
                    {
                        Process_id_filled = true;
                    }
                }
            }
        }
        private int _process_id;

        [DataMember(Order = 7)]
        public bool Process_id_filled
        {
            get;
            set;
        }


        [DataMember(Order = 8)]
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
        private bool _itemEnabled;

        [DataMember(Order = 9)]
        public bool ItemEnabled_filled
        {
            get;
            set;
        }


        [DataMember(Order = 10)]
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
        private bool _itemDeleted;

        [DataMember(Order = 11)]
        public bool ItemDeleted_filled
        {
            get;
            set;
        }


        /// <summary>
        /// Stored as a raw byte; FileType_t reads and writes the same value as FILE.FileTypeEnum.
        /// </summary>
        [DataMember(Order = 12)]
        public byte FileType
        {
            get { return _fileType; }
            set
            {
                _fileType = value;
                if (!ModelFillCompleted)
                {
                    FileType_filled = true;
                }
            }
        }
        private byte _fileType;

        [DataMember(Order = 13)]
        public bool FileType_filled
        {
            get;
            set;
        }


        [DataMember(Order = 14)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrder_filled = true;
                }
            }
        }
        private int _displayOrder;

        [DataMember(Order = 15)]
        public bool DisplayOrder_filled
        {
            get;
            set;
        }


        [DataMember(Order = 16)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrderComputed_filled = true;
                }
            }
        }
        private int _displayOrderComputed;

        [DataMember(Order = 17)]
        public bool DisplayOrderComputed_filled
        {
            get;
            set;
        }


        [DataMember(Order = 18)]
        public DateTime RecordCreated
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
        /// <summary>
        /// Taken from the local clock when the object is constructed; a value loaded later
        /// overwrites it and, before ModelFillCompleted, marks RecordCreated_filled.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now; // table default value

        [DataMember(Order = 19)]
        public bool RecordCreated_filled
        {
            get;
            set;
        }


        [DataMember(Order = 20)]
        public DateTime RecordModified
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
        private DateTime _recordModified = DateTime.Now; // table default value

        [DataMember(Order = 21)]
        public bool RecordModified_filled
        {
            get;
            set;
        }


        [DataMember(Order = 22)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                // Null is a valid session id here and still marks UserSession_id_filled like any
                // other assignment.
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }
        private int? _userSession_id;

        [DataMember(Order = 23)]
        public bool UserSession_id_filled
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties



        [DataMember(Order = 24)]
        public virtual PROCESS PROCESS
        {
            get
            {
                return _pROCESS;
            }
            set
            {
                // Assigning the instance already held does nothing, so FixupPROCESS only runs on a
                // real change.
                if (!ReferenceEquals(_pROCESS, value))
                {
                    var previousValue = _pROCESS;
                    // The field is updated before FixupPROCESS runs because that method reads
                    // PROCESS as the new value and receives the old one as its argument.
                    _pROCESS = value;
                    FixupPROCESS(previousValue);
                }
            }
        }
        private PROCESS _pROCESS;

        [DataMember(Order = 25)]
        public virtual ICollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE> PROCESS_MESSAGETYPE_MESSAGETEMPLATE
        {
            get
            {
                // Created on first read so callers never get null; the handler is attached at
                // creation so items added through this getter get this template as their
                // MESSAGETEMPLATE.
                if (_pROCESS_MESSAGETYPE_MESSAGETEMPLATE == null)
                {
                    var newCollection = new FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>();
                    newCollection.CollectionChanged += FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE;
                    _pROCESS_MESSAGETYPE_MESSAGETEMPLATE = newCollection;
                }
                return _pROCESS_MESSAGETYPE_MESSAGETEMPLATE;
            }
            set
            {
                if (!ReferenceEquals(_pROCESS_MESSAGETYPE_MESSAGETEMPLATE, value))
                {
                    // The handler is moved from the old collection to the new one so it stops
                    // firing for a detached list. Handlers are attached only when the value is a
                    // FixupCollection; any other ICollection is stored without one, so items added
                    // to it are not pointed back at this template.
                    var previousValue = _pROCESS_MESSAGETYPE_MESSAGETEMPLATE as FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE;
                    }
                    _pROCESS_MESSAGETYPE_MESSAGETEMPLATE = value;
                    var newValue = value as FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE;
                    }
                }
            }
        }
        private ICollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE> _pROCESS_MESSAGETYPE_MESSAGETEMPLATE;

        [DataMember(Order = 26)]
        public virtual ICollection<MESSAGETEMPLATE_FILE> MESSAGETEMPLATE_FILE
        {
            get
            {
                if (_mESSAGETEMPLATE_FILE == null)
                {
                    var newCollection = new FixupCollection<MESSAGETEMPLATE_FILE>();
                    newCollection.CollectionChanged += FixupMESSAGETEMPLATE_FILE;
                    _mESSAGETEMPLATE_FILE = newCollection;
                }
                return _mESSAGETEMPLATE_FILE;
            }
            set
            {
                // Same handler swap as the PROCESS_MESSAGETYPE_MESSAGETEMPLATE setter, applied to
                // the file rows.
                if (!ReferenceEquals(_mESSAGETEMPLATE_FILE, value))
                {
                    var previousValue = _mESSAGETEMPLATE_FILE as FixupCollection<MESSAGETEMPLATE_FILE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMESSAGETEMPLATE_FILE;
                    }
                    _mESSAGETEMPLATE_FILE = value;
                    var newValue = value as FixupCollection<MESSAGETEMPLATE_FILE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMESSAGETEMPLATE_FILE;
                    }
                }
            }
        }
        private ICollection<MESSAGETEMPLATE_FILE> _mESSAGETEMPLATE_FILE;

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps the PROCESS link consistent on both sides after PROCESS changes: detach from the
        /// previous process's collection, attach to the new one, then copy the new key.
        /// </summary>
        private void FixupPROCESS(PROCESS previousValue)
        {
            // A read-only collection on the previous process cannot take Remove, so it is replaced
            // by a FixupCollection copy of the same items before the removal below.
            if (previousValue != null && previousValue.MESSAGETEMPLATE.IsReadOnly)
            {
                FixupCollection<MESSAGETEMPLATE> previousCollection = new FixupCollection<MESSAGETEMPLATE>();
                foreach (MESSAGETEMPLATE item in previousValue.MESSAGETEMPLATE)
                {
                    previousCollection.Add(item);
                }
                previousValue.MESSAGETEMPLATE = previousCollection;
            }
            if (previousValue != null && previousValue.MESSAGETEMPLATE.Contains(this))
            {
                previousValue.MESSAGETEMPLATE.Remove(this);
            }

            // When PROCESS is now null, only the removal above happens and Process_id keeps its
            // last value.
            if (PROCESS != null)
            {
                // The Contains check prevents a duplicate entry when the process side already
                // holds this template.
                if (!PROCESS.MESSAGETEMPLATE.Contains(this))
                {
                    PROCESS.MESSAGETEMPLATE.Add(this);
                }
                // Example: attaching a process whose Process_id is 7 to a template holding 3 sets
                // Process_id to 7; the setter then finds PROCESS.Process_id equal to 7 and keeps
                // PROCESS.
                if (Process_id != PROCESS.Process_id)
                {
                    Process_id = PROCESS.Process_id;
                }
            }
        }

        /// <summary>
        /// Runs on each change of the PROCESS_MESSAGETYPE_MESSAGETEMPLATE collection: added items
        /// get this template as their parent, removed items lose it.
        /// </summary>
        private void FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PROCESS_MESSAGETYPE_MESSAGETEMPLATE item in e.NewItems)
                {
                    item.MESSAGETEMPLATE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PROCESS_MESSAGETYPE_MESSAGETEMPLATE item in e.OldItems)
                {
                    // A removed item that already points at another template is left alone, so
                    // removing it here does not undo that newer link.
                    if (ReferenceEquals(item.MESSAGETEMPLATE, this))
                    {
                        item.MESSAGETEMPLATE = null;
                    }
                }
            }

        }

        /// <summary>
        /// Same handling for MESSAGETEMPLATE_FILE rows; setting item.MESSAGETEMPLATE runs that
        /// row's FixupMESSAGETEMPLATE, which also copies this template's key into its
        /// MessageTemplate_id.
        /// </summary>
        private void FixupMESSAGETEMPLATE_FILE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MESSAGETEMPLATE_FILE item in e.NewItems)
                {
                    item.MESSAGETEMPLATE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (MESSAGETEMPLATE_FILE item in e.OldItems)
                {
                    if (ReferenceEquals(item.MESSAGETEMPLATE, this))
                    {
                        item.MESSAGETEMPLATE = null;
                    }
                }
            }

        }

        #endregion

        #region Not Mapped

        /// <summary>
        /// Kept out of the database mapping; it reads and writes Process_id through EnumHelper, so
        /// the enum view and the stored integer always share one value.
        /// </summary>
        [NotMapped]
        public PROCESS.ProcessEnum Process_id_t
        {
            get
            {
                return EnumHelper.ByteToEnum<PROCESS.ProcessEnum>(Process_id);
            }
            set
            {
                Process_id = EnumHelper.EnumToByte<PROCESS.ProcessEnum>(value);
            }
        }

        [NotMapped]
        public string Process_id_translated
        {
            // Recomputed from the current Process_id on every read; nothing is cached, so it
            // follows later changes to Process_id.
            get { return GaldaRexResource.Resource(EnumHelper.ByteToEnum<PROCESS.ProcessEnum>(Process_id), false, null); }
        }

        [NotMapped]
        public FILE.FileTypeEnum FileType_t
        {
            get
            {
                // Same enum view over the FileType byte, using FILE.FileTypeEnum.
                return EnumHelper.ByteToEnum<FILE.FileTypeEnum>(FileType);
            }
            set
            {
                FileType = EnumHelper.EnumToByte<FILE.FileTypeEnum>(value);
            }
        }

        [NotMapped]
        public bool EnableSubject_t
        {
            get
            {
                // Only these five processes return true; every other process, including a
                // Process_id that matches no listed member, returns false.
                if (Process_id_t == PROCESS.ProcessEnum.ResetPassword
                    || Process_id_t == PROCESS.ProcessEnum.ChangeWaitListSubscription
                    || Process_id_t == PROCESS.ProcessEnum.ChangeLessonGroupSubscription
                    || Process_id_t == PROCESS.ProcessEnum.SendMessageFromScoreModule
                    || Process_id_t == PROCESS.ProcessEnum.ChangeCertificateGroupSubscription
                    )
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

    }
}
