/*
 * Holds one file attached to a message template in a given culture, with its subject line and
 * audit fields, and keeps its links to a FILE, a MESSAGETEMPLATE and child MESSAGE rows consistent
 * on both sides. Primitive setters mark a _filled flag for each column assigned while
 * ModelFillCompleted is false. Setting FILE or MESSAGETEMPLATE runs a fixup that moves this row
 * between the parents' MESSAGETEMPLATE_FILE collections and copies the parent key into File_id or
 * MessageTemplate_id. Changing either key to a different value drops a parent that no longer
 * matches. CultureInfo_t turns the stored culture name into a CultureInfo, falling back to
 * DEFAULTCULTURESTRING when it is empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Gpl;
using System.Globalization;

namespace GaldaRex.Model
{
    [DataContract(IsReference = true)]
    [System.Data.Services.Common.DataServiceEntity]
    [System.Data.Services.Common.DataServiceKey("MessageTemplate_File_id")]
    [Serializable]
    public class MESSAGETEMPLATE_FILE : IW10Entity
    {
        /// <summary>
        /// Culture name used by CultureInfo_t whenever the stored CultureInfo string is null or
        /// empty.
        /// </summary>
        public const string DEFAULTCULTURESTRING = "nl-NL";
        /// <summary>
        /// Values are grouped by hundreds: 1xx for HTML pages, 2xx for Word document and template
        /// formats, 3xx for Excel workbook and template formats, and 0 for no extension.
        /// </summary>
        public enum TemplateExtensionsEnum:int
        {
            Undefined = 0,
            html = 101,
            htm=102,
            doc = 201,
            docx = 202,
            docm = 203,
            dot = 204,
            dotx = 205,
            dotm = 206,
            xls = 301,
            xlsx = 302,
            xlsm = 303,
            xlt = 304,
            xltx = 305,
            xltm = 306,
        }
        #region Primitive Properties

        /// <summary>
        /// While false, each setter below also sets its _filled flag; this class never sets it
        /// itself.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted
        {
            get;
            set;
        }


        [DataMember(Order = 2)]
        public int MessageTemplate_File_id
        {
            get { return _messageTemplate_File_id; }
            set
            {
                _messageTemplate_File_id = value;
                if (!ModelFillCompleted)
                {
                    MessageTemplate_File_id_filled = true;
                }
            }
        }
        private int _messageTemplate_File_id;

        [DataMember(Order = 3)]
        public bool MessageTemplate_File_id_filled
        {
            get;
            set;
        }


        [DataMember(Order = 4)]
        [Required]
        public int MessageTemplate_id
        {
            get { return _messageTemplate_id; }
            set
            {
                // Assigning the current key changes nothing, including the filled flag. A
                // different key clears a MESSAGETEMPLATE whose own key no longer matches, which
                // through FixupMESSAGETEMPLATE removes this row from that template's collection.
                if (_messageTemplate_id != value)
                {
                    if (this.MESSAGETEMPLATE != null &&
                        this.MESSAGETEMPLATE.MessageTemplate_id != value)
                    {
                        this.MESSAGETEMPLATE = null;
                    }
                    _messageTemplate_id = value;
                    if (!ModelFillCompleted)
                    {
                        MessageTemplate_id_filled = true;
                    }
                }
            }
        }
        private int _messageTemplate_id;

        [DataMember(Order = 5)]
        public bool MessageTemplate_id_filled
        {
            get;
            set;
        }


        [DataMember(Order = 6)]
        [Required]
        public int File_id
        {
            get { return _file_id; }
            set
            {
                if (_file_id != value)
                {
                    // Same rule for FILE: a loaded FILE with another File_id is dropped before the
                    // new key is stored.
                    if (this.FILE != null &&
                        this.FILE.File_id != value)
                    {
                        this.FILE = null;
                    }
                    _file_id = value;
                    if (!ModelFillCompleted)
                    {
                        File_id_filled = true;
                    }
                }
            }
        }
        private int _file_id;

        [DataMember(Order = 7)]
        public bool File_id_filled
        {
            get;
            set;
        }


        [DataMember(Order = 8)]
        [MaxLength(10)]
        public string CultureInfo
        {
            get { return _cultureInfo; }
            set
            {
                // Null becomes an empty string, which CultureInfo_t reads as the default culture;
                // the MaxLength of 10 is not checked here.
                if (value != null)
                {
                    _cultureInfo = value;
                }
                else
                {
                    _cultureInfo = string.Empty;
                }
                if (!ModelFillCompleted)
                {
                    CultureInfo_filled = true;
                }
            }
        }
        private string _cultureInfo = ""; // table default value

        [DataMember(Order = 9)]
        public bool CultureInfo_filled
        {
            get;
            set;
        }


        [DataMember(Order = 10)]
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
        /// Local clock at construction, replaced when a stored value is loaded.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now; // table default value

        [DataMember(Order = 11)]
        public bool RecordCreated_filled
        {
            get;
            set;
        }


        [DataMember(Order = 12)]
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

        [DataMember(Order = 13)]
        public bool RecordModified_filled
        {
            get;
            set;
        }


        [DataMember(Order = 14)]
        public int? UserSession_id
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
        private int? _userSession_id;

        [DataMember(Order = 15)]
        public bool UserSession_id_filled
        {
            get;
            set;
        }


        [DataMember(Order = 16)]
        [MaxLength(200)]
        public string Subject
        {
            get { return _subject; }
            set
            {
                // Null is stored as an empty string so Subject never returns null; the MaxLength
                // of 200 is only an annotation.
                if (value != null)
                {
                    _subject = value;
                }
                else
                {
                    _subject = string.Empty;
                }
                if (!ModelFillCompleted)
                {
                    Subject_filled = true;
                }
            }
        }
        private string _subject = ""; // table default value

        [DataMember(Order = 17)]
        public bool Subject_filled
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties



        [DataMember(Order = 18)]
        public virtual FILE FILE
        {
            get
            {
                return _fILE;
            }
            set
            {
                // Assigning the same instance skips the fixup; otherwise the field changes before
                // FixupFILE so that method sees the new FILE and gets the old one as its argument.
                if (!ReferenceEquals(_fILE, value))
                {
                    var previousValue = _fILE;
                    _fILE = value;
                    FixupFILE(previousValue);
                }
            }
        }
        private FILE _fILE;

        [DataMember(Order = 19)]
        public virtual MESSAGETEMPLATE MESSAGETEMPLATE
        {
            get
            {
                return _mESSAGETEMPLATE;
            }
            set
            {
                // Same ordering as FILE: store the new template first, then let
                // FixupMESSAGETEMPLATE clean up the previous one.
                if (!ReferenceEquals(_mESSAGETEMPLATE, value))
                {
                    var previousValue = _mESSAGETEMPLATE;
                    _mESSAGETEMPLATE = value;
                    FixupMESSAGETEMPLATE(previousValue);
                }
            }
        }
        private MESSAGETEMPLATE _mESSAGETEMPLATE;

        [DataMember(Order = 20)]
        public virtual ICollection<MESSAGE> MESSAGE
        {
            get
            {
                // Built on first read with FixupMESSAGE attached, so messages added through this
                // getter point back at this row.
                if (_mESSAGE == null)
                {
                    var newCollection = new FixupCollection<MESSAGE>();
                    newCollection.CollectionChanged += FixupMESSAGE;
                    _mESSAGE = newCollection;
                }
                return _mESSAGE;
            }
            set
            {
                if (!ReferenceEquals(_mESSAGE, value))
                {
                    // Moves the handler from the old FixupCollection to the new one; an
                    // ICollection of any other type is stored without a handler.
                    var previousValue = _mESSAGE as FixupCollection<MESSAGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMESSAGE;
                    }
                    _mESSAGE = value;
                    var newValue = value as FixupCollection<MESSAGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMESSAGE;
                    }
                }
            }
        }
        private ICollection<MESSAGE> _mESSAGE;

        #endregion

        #region Association Fixup

        /// <summary>
        /// Detaches this row from the previous FILE's collection, then attaches it to the current
        /// one and copies its File_id; with FILE null, only the detach happens and File_id keeps
        /// its value.
        /// </summary>
        private void FixupFILE(FILE previousValue)
        {
            // A read-only collection cannot take Remove, so it is swapped for a FixupCollection
            // copy of the same items first.
            if (previousValue != null && previousValue.MESSAGETEMPLATE_FILE.IsReadOnly)
            {
                FixupCollection<MESSAGETEMPLATE_FILE> previousCollection = new FixupCollection<MESSAGETEMPLATE_FILE>();
                foreach (MESSAGETEMPLATE_FILE item in previousValue.MESSAGETEMPLATE_FILE)
                {
                    previousCollection.Add(item);
                }
                previousValue.MESSAGETEMPLATE_FILE = previousCollection;
            }
            if (previousValue != null && previousValue.MESSAGETEMPLATE_FILE.Contains(this))
            {
                previousValue.MESSAGETEMPLATE_FILE.Remove(this);
            }

            if (FILE != null)
            {
                // The Contains check keeps this row from being added twice.
                if (!FILE.MESSAGETEMPLATE_FILE.Contains(this))
                {
                    FILE.MESSAGETEMPLATE_FILE.Add(this);
                }
                // Example: attaching a FILE with File_id 12 to a row holding 5 sets File_id to 12;
                // the File_id setter then finds FILE.File_id equal to 12 and keeps FILE.
                if (File_id != FILE.File_id)
                {
                    File_id = FILE.File_id;
                }
            }
        }

        /// <summary>
        /// Mirror of FixupFILE for the template side, using the template's MESSAGETEMPLATE_FILE
        /// collection and MessageTemplate_id.
        /// </summary>
        private void FixupMESSAGETEMPLATE(MESSAGETEMPLATE previousValue)
        {
            if (previousValue != null && previousValue.MESSAGETEMPLATE_FILE.IsReadOnly)
            {
                FixupCollection<MESSAGETEMPLATE_FILE> previousCollection = new FixupCollection<MESSAGETEMPLATE_FILE>();
                foreach (MESSAGETEMPLATE_FILE item in previousValue.MESSAGETEMPLATE_FILE)
                {
                    previousCollection.Add(item);
                }
                previousValue.MESSAGETEMPLATE_FILE = previousCollection;
            }
            if (previousValue != null && previousValue.MESSAGETEMPLATE_FILE.Contains(this))
            {
                previousValue.MESSAGETEMPLATE_FILE.Remove(this);
            }

            if (MESSAGETEMPLATE != null)
            {
                if (!MESSAGETEMPLATE.MESSAGETEMPLATE_FILE.Contains(this))
                {
                    MESSAGETEMPLATE.MESSAGETEMPLATE_FILE.Add(this);
                }
                if (MessageTemplate_id != MESSAGETEMPLATE.MessageTemplate_id)
                {
                    MessageTemplate_id = MESSAGETEMPLATE.MessageTemplate_id;
                }
            }
        }

        /// <summary>
        /// Added messages are pointed at this row; removed messages are cleared only when they
        /// still point here, so a message already moved to another row keeps its new link.
        /// </summary>
        private void FixupMESSAGE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MESSAGE item in e.NewItems)
                {
                    item.MESSAGETEMPLATE_FILE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (MESSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.MESSAGETEMPLATE_FILE, this))
                    {
                        item.MESSAGETEMPLATE_FILE = null;
                    }
                }
            }

        }

        #endregion

        #region Not Mapped
        [NotMapped]
        public CultureInfo CultureInfo_t
        {
            get
            {
                // A null or empty name falls back to DEFAULTCULTURESTRING, and a new CultureInfo
                // is built on every read; a stored name the runtime does not recognise makes the
                // CultureInfo constructor throw CultureNotFoundException.
                if (string.IsNullOrEmpty(CultureInfo))
                    return new CultureInfo(MESSAGETEMPLATE_FILE.DEFAULTCULTURESTRING);
                return new CultureInfo(CultureInfo);
            }
            set
            {
                // Stores the culture's name, for example "fr-FR". The invariant culture's name is
                // empty, so it is stored as "" and reads back as the default culture. The value
                // must not be null, since ToString is called on it.
                CultureInfo = value.ToString();
            }
        }
        #endregion

    }
}
