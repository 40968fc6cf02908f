/*
 * Holds one stored file as a data-contract entity: an id, a name, a type byte, a mime type, the
 * binary content, creation and modification times and an optional user-session id, plus 23
 * navigation collections of entities that point back to it. While ModelFillCompleted is false,
 * each scalar setter marks that its member was assigned by setting a matching _filled flag. Once
 * ModelFillCompleted is true, assignments no longer touch those flags. Each navigation collection
 * is created on first read and watched through its CollectionChanged event. A private Fixup
 * handler for each collection points added items at this FILE and unhooks removed ones, so the
 * link on the item side follows membership. Unmapped helpers at the end derive a FileTypeEnum from
 * the type byte, a Base64 form of the content, a name extension, PDF and Word checks, and image
 * dimensions read with System.Drawing.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Drawing;
using System.IO;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    /// <summary>
    /// There are no comments for FILE in the schema.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("File_id")]
    public class FILE : IW10Entity
    {

        #region Primitive Properties

        /// <summary>
        /// Switch for the _filled tracking. It is false after construction, and while it is false
        /// every scalar setter below sets its flag. Once it is true, setters leave the flags as
        /// they are, neither setting nor clearing them. DataContractSerializer reads data members
        /// in Order, so this one is read first. Each flag is read right after its own property, so
        /// a flag value present in the payload replaces whatever the setter just set.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }


        /// <summary>
        /// Key named in DataServiceKey on the class. It is a plain int with no range check, so 0,
        /// the default, is stored like any other value. Any assignment made before
        /// ModelFillCompleted turns on File_id_filled, even if the new value equals the current
        /// one.
        /// </summary>
        [DataMember(Order = 2)]
        public int File_id
        {
            get { return _file_id; }
            set
            {
    
        		_file_id = value;
        
                // The flag only records that the setter ran while filling was open. It is not
                // reset when the id is set back to an earlier value, and after ModelFillCompleted
                // becomes true it keeps whatever value it already had.
                if (!ModelFillCompleted)
                    File_id_filled = true;
        
            }
        }
        /// <summary>
        /// Defaults to 0 through the field's default value, not through the setter, so
        /// File_id_filled stays false until File_id is assigned.
        /// </summary>
        private int _file_id;

        /// <summary>
        /// Written by the File_id setter and also settable directly. Because it is its own data
        /// member, it is serialized and restored independently of File_id.
        /// </summary>
        [DataMember(Order = 3)]
        public bool File_id_filled { get; set; }


        /// <summary>
        /// MaxLength(256) is an annotation read by validators and the data layer. The setter below
        /// does not enforce it, so a longer string is kept here exactly as given.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(256)]
        public string Name
        {
            get
            { return _name; }
            set
            {
                // Null becomes the empty string, so Name is non-null after any assignment and
                // Extenstion_t can split it without a null check.
                if (value != null)
                    _name = value;
                else
                    _name = string.Empty;
                // The flag is set after the value is stored, so assigning null still counts as a
                // fill and sets Name_filled, even though the stored value is the empty string.
                if (!ModelFillCompleted)
                    Name_filled = true;
            }
        }
        /// <summary>
        /// Starts as the empty string through the initializer, which bypasses the setter, so
        /// Name_filled remains false until Name is assigned.
        /// </summary>
        private string _name = "";

        [DataMember(Order = 5)]
        public bool Name_filled { get; set; }


        /// <summary>
        /// Raw byte behind FileType_t. Any value from 0 to 255 is accepted, including bytes with no
        /// matching FileTypeEnum member.
        /// </summary>
        [DataMember(Order = 6)]
        public byte Type
        {
            get { return _type; }
            set
            {
    
        		_type = value;
        
                // Same tracking rule as the other setters: the flag is set only while
                // ModelFillCompleted is false. Writing through FileType_t lands here too, so it
                // sets this flag as well.
                if (!ModelFillCompleted)
                    Type_filled = true;
        
            }
        }
        /// <summary>
        /// Defaults to 0, which is FileTypeEnum.Undefined.
        /// </summary>
        private byte _type;

        [DataMember(Order = 7)]
        public bool Type_filled { get; set; }


        /// <summary>
        /// IsPdf and IsDocx compare this value with exact, case-sensitive string equality. A value
        /// such as "application/PDF", or one carrying parameters after a semicolon, therefore
        /// matches neither check.
        /// </summary>
        [DataMember(Order = 8)]
        [MaxLength(256)]
        public string MimeType
        {
            get
            { return _mimeType; }
            set
            {
                // Null is normalized to the empty string, as in Name, so the comparisons in IsPdf
                // and IsDocx never see null.
                if (value != null)
                    _mimeType = value;
                else
                    _mimeType = string.Empty;
                if (!ModelFillCompleted)
                    MimeType_filled = true;
            }
        }
        private string _mimeType = "";

        [DataMember(Order = 9)]
        public bool MimeType_filled { get; set; }


        /// <summary>
        /// Unlike Name and MimeType, this setter keeps null as given. With null content,
        /// GetImageSize returns null and ContentAsBase64 returns the empty string. The array is
        /// stored by reference, so later writes by the caller into the same array show through
        /// Content.
        /// </summary>
        [DataMember(Order = 10)]
        public byte[] Content
        {
            get { return _content; }
            set
            {
    
        		_content = value;
        
                if (!ModelFillCompleted)
                    Content_filled = true;
        
            }
        }
        /// <summary>
        /// The initial content is the shared GaldaRexEntities.DEFAULT_BYTEARRAY, not a new array per
        /// instance.
        /// </summary>
        private byte[] _content = GaldaRexEntities.DEFAULT_BYTEARRAY;

        [DataMember(Order = 11)]
        public bool Content_filled { get; set; }


        /// <summary>
        /// Nothing in this class updates the timestamp after construction. Any change comes only
        /// from an explicit assignment, which also sets RecordCreated_filled while filling is open.
        /// </summary>
        [DataMember(Order = 12)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
    
        		_recordCreated = value;
        
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
        
            }
        }
        /// <summary>
        /// DateTime.Now is the local time, with Kind Local, read when the instance is constructed.
        /// As a field initializer it bypasses the setter, so RecordCreated_filled stays false for
        /// this default.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;

        [DataMember(Order = 13)]
        public bool RecordCreated_filled { get; set; }


        /// <summary>
        /// Like RecordCreated, this is not touched by any other member here. Editing Name or
        /// Content does not refresh it.
        /// </summary>
        [DataMember(Order = 14)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
    
        		_recordModified = value;
        
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
        
            }
        }
        /// <summary>
        /// Takes its own reading of DateTime.Now, separate from the one for _recordCreated. The two
        /// defaults can therefore differ by the short time between the two initializers.
        /// </summary>
        private DateTime _recordModified = DateTime.Now;

        [DataMember(Order = 15)]
        public bool RecordModified_filled { get; set; }


        /// <summary>
        /// Nullable, with null for no session. Assigning null before ModelFillCompleted still sets
        /// UserSession_id_filled, so an explicit null can be told apart from a value that was never
        /// assigned.
        /// </summary>
        [DataMember(Order = 16)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
    
        		_userSession_id = value;
        
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
        
            }
        }
        private int? _userSession_id;

        /// <summary>
        /// Together with the other _filled flags, this records which scalar members were assigned
        /// during the fill phase. All of them start false.
        /// </summary>
        [DataMember(Order = 17)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Navigation pattern shared by all 23 collections below. The getter never returns null: on
        /// first read it creates an empty FixupCollection and attaches this collection's own Fixup
        /// handler. Adds and removes made through it then keep each item's reference to this FILE
        /// in step. Here the handler is FixupSCOREMODULETHEME, which maintains CONTACTICONFILE on
        /// each theme. DataContract(IsReference = true) on the class lets DataContractSerializer
        /// write a FILE reached more than once in one graph as a reference rather than a second
        /// copy.
        /// </summary>
        [DataMember(Order = 18)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME
        {
            get
            {
                // Lazy creation means a collection that is never read is never allocated.
                // Serializing through DataMember reads each getter, so serializing the object
                // creates every collection.
                if (_sCOREMODULETHEME == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME;
                    _sCOREMODULETHEME = newCollection;
                }
                return _sCOREMODULETHEME;
            }
            // The reference check skips the work when the instance already held is assigned again,
            // so the handler is not detached and reattached for nothing.
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME, value))
                {
                    // The as-cast yields null both for a non-FixupCollection, such as a List, and
                    // for null. In either case nothing is detached.
                    var previousValue = _sCOREMODULETHEME as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME;
                    }
                    // Items already inside the assigned collection are not passed to the handler,
                    // so their CONTACTICONFILE is not set here. Only adds and removes made later
                    // are fixed up.
                    _sCOREMODULETHEME = value;
                    // If the new value is not a FixupCollection, no handler is attached and its
                    // changes are never fixed up. Assigning null leaves the field null, so the
                    // next read creates a fresh, empty, watched collection.
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME;
                    }
                }
            }
        }
        /// <summary>
        /// Null until the first read or assignment.
        /// </summary>
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME;
    
        /// <summary>
        /// Same pattern, but its handler, FixupSCOREMODULETHEME1, maintains DEFAULTPHOTOFILE. The
        /// digit in the name does not tell which theme property is meant; only the handler attached
        /// here does.
        /// </summary>
        [DataMember(Order = 19)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME1
        {
            get
            {
                if (_sCOREMODULETHEME1 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME1;
                    _sCOREMODULETHEME1 = newCollection;
                }
                return _sCOREMODULETHEME1;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME1, value))
                {
                    var previousValue = _sCOREMODULETHEME1 as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        // The handler detached here must be the same one attached in the getter
                        // and below. Pairing another collection's handler would leave this one
                        // subscribed and fix up the wrong theme property.
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME1;
                    }
                    _sCOREMODULETHEME1 = value;
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME1;
                    }
                }
            }
        }
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME1;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULETHEME2, maintains HOMEICONFILE on each theme.
        /// </summary>
        [DataMember(Order = 20)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME2
        {
            get
            {
                if (_sCOREMODULETHEME2 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME2;
                    _sCOREMODULETHEME2 = newCollection;
                }
                return _sCOREMODULETHEME2;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME2, value))
                {
                    var previousValue = _sCOREMODULETHEME2 as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME2;
                    }
                    _sCOREMODULETHEME2 = value;
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME2;
                    }
                }
            }
        }
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME2;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULETHEME3, maintains LEFTBANNERFILE on each
        /// theme.
        /// </summary>
        [DataMember(Order = 21)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME3
        {
            get
            {
                if (_sCOREMODULETHEME3 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME3;
                    _sCOREMODULETHEME3 = newCollection;
                }
                return _sCOREMODULETHEME3;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME3, value))
                {
                    var previousValue = _sCOREMODULETHEME3 as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME3;
                    }
                    _sCOREMODULETHEME3 = value;
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME3;
                    }
                }
            }
        }
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME3;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULETHEME4, maintains LOGOFILE on each theme.
        /// </summary>
        [DataMember(Order = 22)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME4
        {
            get
            {
                if (_sCOREMODULETHEME4 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME4;
                    _sCOREMODULETHEME4 = newCollection;
                }
                return _sCOREMODULETHEME4;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME4, value))
                {
                    var previousValue = _sCOREMODULETHEME4 as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME4;
                    }
                    _sCOREMODULETHEME4 = value;
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME4;
                    }
                }
            }
        }
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME4;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULETHEME5, maintains LOGOUTICONFILE on each
        /// theme.
        /// </summary>
        [DataMember(Order = 23)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME5
        {
            get
            {
                if (_sCOREMODULETHEME5 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME5;
                    _sCOREMODULETHEME5 = newCollection;
                }
                return _sCOREMODULETHEME5;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME5, value))
                {
                    var previousValue = _sCOREMODULETHEME5 as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME5;
                    }
                    _sCOREMODULETHEME5 = value;
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME5;
                    }
                }
            }
        }
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME5;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULETHEME6, maintains SETTINGSICONFILE on each
        /// theme.
        /// </summary>
        [DataMember(Order = 24)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME6
        {
            get
            {
                if (_sCOREMODULETHEME6 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME6;
                    _sCOREMODULETHEME6 = newCollection;
                }
                return _sCOREMODULETHEME6;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME6, value))
                {
                    var previousValue = _sCOREMODULETHEME6 as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME6;
                    }
                    _sCOREMODULETHEME6 = value;
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME6;
                    }
                }
            }
        }
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME6;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULETHEME7, maintains TOPBANNERFILE. One theme can
        /// sit in several of these eight collections at once, one for each property that refers to
        /// this FILE.
        /// </summary>
        [DataMember(Order = 25)]
        public virtual ICollection<SCOREMODULETHEME> SCOREMODULETHEME7
        {
            get
            {
                if (_sCOREMODULETHEME7 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULETHEME>();
                    newCollection.CollectionChanged += FixupSCOREMODULETHEME7;
                    _sCOREMODULETHEME7 = newCollection;
                }
                return _sCOREMODULETHEME7;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULETHEME7, value))
                {
                    var previousValue = _sCOREMODULETHEME7 as FixupCollection<SCOREMODULETHEME>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULETHEME7;
                    }
                    _sCOREMODULETHEME7 = value;
                    var newValue = value as FixupCollection<SCOREMODULETHEME>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULETHEME7;
                    }
                }
            }
        }
        private ICollection<SCOREMODULETHEME> _sCOREMODULETHEME7;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULEREWARD_FILE, maintains the FILE property on
        /// each SCOREMODULEREWARD_FILE item.
        /// </summary>
        [DataMember(Order = 26)]
        public virtual ICollection<SCOREMODULEREWARD_FILE> SCOREMODULEREWARD_FILE
        {
            get
            {
                if (_sCOREMODULEREWARD_FILE == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULEREWARD_FILE>();
                    newCollection.CollectionChanged += FixupSCOREMODULEREWARD_FILE;
                    _sCOREMODULEREWARD_FILE = newCollection;
                }
                return _sCOREMODULEREWARD_FILE;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULEREWARD_FILE, value))
                {
                    var previousValue = _sCOREMODULEREWARD_FILE as FixupCollection<SCOREMODULEREWARD_FILE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULEREWARD_FILE;
                    }
                    _sCOREMODULEREWARD_FILE = value;
                    var newValue = value as FixupCollection<SCOREMODULEREWARD_FILE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULEREWARD_FILE;
                    }
                }
            }
        }
        private ICollection<SCOREMODULEREWARD_FILE> _sCOREMODULEREWARD_FILE;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULEREWARD, maintains MUSICFILE, not FILE, on each
        /// SCOREMODULEREWARD.
        /// </summary>
        [DataMember(Order = 27)]
        public virtual ICollection<SCOREMODULEREWARD> SCOREMODULEREWARD
        {
            get
            {
                if (_sCOREMODULEREWARD == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULEREWARD>();
                    newCollection.CollectionChanged += FixupSCOREMODULEREWARD;
                    _sCOREMODULEREWARD = newCollection;
                }
                return _sCOREMODULEREWARD;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULEREWARD, value))
                {
                    var previousValue = _sCOREMODULEREWARD as FixupCollection<SCOREMODULEREWARD>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULEREWARD;
                    }
                    _sCOREMODULEREWARD = value;
                    var newValue = value as FixupCollection<SCOREMODULEREWARD>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULEREWARD;
                    }
                }
            }
        }
        private ICollection<SCOREMODULEREWARD> _sCOREMODULEREWARD;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULESMILEYS, maintains SMILEYHIGH on each
        /// SCOREMODULESMILEYS item.
        /// </summary>
        [DataMember(Order = 28)]
        public virtual ICollection<SCOREMODULESMILEYS> SCOREMODULESMILEYS
        {
            get
            {
                if (_sCOREMODULESMILEYS == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULESMILEYS>();
                    newCollection.CollectionChanged += FixupSCOREMODULESMILEYS;
                    _sCOREMODULESMILEYS = newCollection;
                }
                return _sCOREMODULESMILEYS;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULESMILEYS, value))
                {
                    var previousValue = _sCOREMODULESMILEYS as FixupCollection<SCOREMODULESMILEYS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULESMILEYS;
                    }
                    _sCOREMODULESMILEYS = value;
                    var newValue = value as FixupCollection<SCOREMODULESMILEYS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULESMILEYS;
                    }
                }
            }
        }
        private ICollection<SCOREMODULESMILEYS> _sCOREMODULESMILEYS;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULESMILEYS1, maintains SMILEYLOW.
        /// </summary>
        [DataMember(Order = 29)]
        public virtual ICollection<SCOREMODULESMILEYS> SCOREMODULESMILEYS1
        {
            get
            {
                if (_sCOREMODULESMILEYS1 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULESMILEYS>();
                    newCollection.CollectionChanged += FixupSCOREMODULESMILEYS1;
                    _sCOREMODULESMILEYS1 = newCollection;
                }
                return _sCOREMODULESMILEYS1;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULESMILEYS1, value))
                {
                    var previousValue = _sCOREMODULESMILEYS1 as FixupCollection<SCOREMODULESMILEYS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULESMILEYS1;
                    }
                    _sCOREMODULESMILEYS1 = value;
                    var newValue = value as FixupCollection<SCOREMODULESMILEYS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULESMILEYS1;
                    }
                }
            }
        }
        private ICollection<SCOREMODULESMILEYS> _sCOREMODULESMILEYS1;
    
        /// <summary>
        /// Collection whose handler, FixupSCOREMODULESMILEYS2, maintains SMILEYMEDIUM. The suffix
        /// order high, low, medium is fixed only by the handlers attached in these getters.
        /// </summary>
        [DataMember(Order = 30)]
        public virtual ICollection<SCOREMODULESMILEYS> SCOREMODULESMILEYS2
        {
            get
            {
                if (_sCOREMODULESMILEYS2 == null)
                {
                    var newCollection = new FixupCollection<SCOREMODULESMILEYS>();
                    newCollection.CollectionChanged += FixupSCOREMODULESMILEYS2;
                    _sCOREMODULESMILEYS2 = newCollection;
                }
                return _sCOREMODULESMILEYS2;
            }
            set
            {
                if (!ReferenceEquals(_sCOREMODULESMILEYS2, value))
                {
                    var previousValue = _sCOREMODULESMILEYS2 as FixupCollection<SCOREMODULESMILEYS>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSCOREMODULESMILEYS2;
                    }
                    _sCOREMODULESMILEYS2 = value;
                    var newValue = value as FixupCollection<SCOREMODULESMILEYS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSCOREMODULESMILEYS2;
                    }
                }
            }
        }
        private ICollection<SCOREMODULESMILEYS> _sCOREMODULESMILEYS2;
    
        /// <summary>
        /// Collection whose handler, FixupMESSAGETEMPLATE_FILE, maintains FILE on each
        /// MESSAGETEMPLATE_FILE item.
        /// </summary>
        [DataMember(Order = 31)]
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
    
        /// <summary>
        /// Collection whose handler, FixupSEPA, maintains FILE on each SEPA.
        /// </summary>
        [DataMember(Order = 32)]
        public virtual ICollection<SEPA> SEPA
        {
            get
            {
                if (_sEPA == null)
                {
                    var newCollection = new FixupCollection<SEPA>();
                    newCollection.CollectionChanged += FixupSEPA;
                    _sEPA = newCollection;
                }
                return _sEPA;
            }
            set
            {
                if (!ReferenceEquals(_sEPA, value))
                {
                    var previousValue = _sEPA as FixupCollection<SEPA>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSEPA;
                    }
                    _sEPA = value;
                    var newValue = value as FixupCollection<SEPA>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSEPA;
                    }
                }
            }
        }
        private ICollection<SEPA> _sEPA;
    
        /// <summary>
        /// Second SEPA collection. Its handler, FixupSEPA1, maintains FILE1 rather than FILE.
        /// </summary>
        [DataMember(Order = 33)]
        public virtual ICollection<SEPA> SEPA1
        {
            get
            {
                if (_sEPA1 == null)
                {
                    var newCollection = new FixupCollection<SEPA>();
                    newCollection.CollectionChanged += FixupSEPA1;
                    _sEPA1 = newCollection;
                }
                return _sEPA1;
            }
            set
            {
                if (!ReferenceEquals(_sEPA1, value))
                {
                    var previousValue = _sEPA1 as FixupCollection<SEPA>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSEPA1;
                    }
                    _sEPA1 = value;
                    var newValue = value as FixupCollection<SEPA>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSEPA1;
                    }
                }
            }
        }
        private ICollection<SEPA> _sEPA1;
    
        /// <summary>
        /// Collection whose handler, FixupEMAIL_ATTACHMENT, maintains FILE on each
        /// EMAIL_ATTACHMENT.
        /// </summary>
        [DataMember(Order = 34)]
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
        private ICollection<EMAIL_ATTACHMENT> _eMAIL_ATTACHMENT;
    
        /// <summary>
        /// Collection whose handler, FixupMESSAGE, maintains FILE on each MESSAGE.
        /// </summary>
        [DataMember(Order = 35)]
        public virtual ICollection<MESSAGE> MESSAGE
        {
            get
            {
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
    
        /// <summary>
        /// Collection whose handler, FixupMAILING_FILE, maintains FILE on each MAILING_FILE item.
        /// </summary>
        [DataMember(Order = 36)]
        public virtual ICollection<MAILING_FILE> MAILING_FILE
        {
            get
            {
                if (_mAILING_FILE == null)
                {
                    var newCollection = new FixupCollection<MAILING_FILE>();
                    newCollection.CollectionChanged += FixupMAILING_FILE;
                    _mAILING_FILE = newCollection;
                }
                return _mAILING_FILE;
            }
            set
            {
                if (!ReferenceEquals(_mAILING_FILE, value))
                {
                    var previousValue = _mAILING_FILE as FixupCollection<MAILING_FILE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupMAILING_FILE;
                    }
                    _mAILING_FILE = value;
                    var newValue = value as FixupCollection<MAILING_FILE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupMAILING_FILE;
                    }
                }
            }
        }
        private ICollection<MAILING_FILE> _mAILING_FILE;
    
        /// <summary>
        /// Collection whose handler, FixupEXPORTDOSSIER, maintains FILE on each EXPORTDOSSIER.
        /// </summary>
        [DataMember(Order = 37)]
        public virtual ICollection<EXPORTDOSSIER> EXPORTDOSSIER
        {
            get
            {
                if (_eXPORTDOSSIER == null)
                {
                    var newCollection = new FixupCollection<EXPORTDOSSIER>();
                    newCollection.CollectionChanged += FixupEXPORTDOSSIER;
                    _eXPORTDOSSIER = newCollection;
                }
                return _eXPORTDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTDOSSIER, value))
                {
                    var previousValue = _eXPORTDOSSIER as FixupCollection<EXPORTDOSSIER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTDOSSIER;
                    }
                    _eXPORTDOSSIER = value;
                    var newValue = value as FixupCollection<EXPORTDOSSIER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTDOSSIER;
                    }
                }
            }
        }
        private ICollection<EXPORTDOSSIER> _eXPORTDOSSIER;
    
        /// <summary>
        /// Collection whose handler, FixupADVERTISEMENT, maintains FILE on each ADVERTISEMENT.
        /// </summary>
        [DataMember(Order = 38)]
        public virtual ICollection<ADVERTISEMENT> ADVERTISEMENT
        {
            get
            {
                if (_aDVERTISEMENT == null)
                {
                    var newCollection = new FixupCollection<ADVERTISEMENT>();
                    newCollection.CollectionChanged += FixupADVERTISEMENT;
                    _aDVERTISEMENT = newCollection;
                }
                return _aDVERTISEMENT;
            }
            set
            {
                if (!ReferenceEquals(_aDVERTISEMENT, value))
                {
                    var previousValue = _aDVERTISEMENT as FixupCollection<ADVERTISEMENT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupADVERTISEMENT;
                    }
                    _aDVERTISEMENT = value;
                    var newValue = value as FixupCollection<ADVERTISEMENT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupADVERTISEMENT;
                    }
                }
            }
        }
        private ICollection<ADVERTISEMENT> _aDVERTISEMENT;
    
        /// <summary>
        /// Collection whose handler, FixupACCO, maintains FILE on each ACCO.
        /// </summary>
        [DataMember(Order = 39)]
        public virtual ICollection<ACCO> ACCO
        {
            get
            {
                if (_aCCO == null)
                {
                    var newCollection = new FixupCollection<ACCO>();
                    newCollection.CollectionChanged += FixupACCO;
                    _aCCO = newCollection;
                }
                return _aCCO;
            }
            set
            {
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO as FixupCollection<ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupACCO;
                    }
                    _aCCO = value;
                    var newValue = value as FixupCollection<ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACCO;
                    }
                }
            }
        }
        private ICollection<ACCO> _aCCO;
    
        /// <summary>
        /// Collection whose handler, FixupFINANCIALPERIOD_ACCO, maintains FILE on each
        /// FINANCIALPERIOD_ACCO item.
        /// </summary>
        [DataMember(Order = 40)]
        public virtual ICollection<FINANCIALPERIOD_ACCO> FINANCIALPERIOD_ACCO
        {
            get
            {
                if (_fINANCIALPERIOD_ACCO == null)
                {
                    var newCollection = new FixupCollection<FINANCIALPERIOD_ACCO>();
                    newCollection.CollectionChanged += FixupFINANCIALPERIOD_ACCO;
                    _fINANCIALPERIOD_ACCO = newCollection;
                }
                return _fINANCIALPERIOD_ACCO;
            }
            set
            {
                if (!ReferenceEquals(_fINANCIALPERIOD_ACCO, value))
                {
                    var previousValue = _fINANCIALPERIOD_ACCO as FixupCollection<FINANCIALPERIOD_ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupFINANCIALPERIOD_ACCO;
                    }
                    _fINANCIALPERIOD_ACCO = value;
                    var newValue = value as FixupCollection<FINANCIALPERIOD_ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupFINANCIALPERIOD_ACCO;
                    }
                }
            }
        }
        private ICollection<FINANCIALPERIOD_ACCO> _fINANCIALPERIOD_ACCO;

        #endregion

        /// <summary>
        /// The body does nothing; the field initializers, which run before it, supply the defaults.
        /// A new instance therefore has an empty Name and MimeType, Type 0, the shared default
        /// content, two local timestamps, every _filled flag false and no collections allocated
        /// yet.
        /// </summary>
        public FILE()
       {
    
    
    
        }

        /// <summary>
        /// Handler for the CollectionChanged event of SCOREMODULETHEME, keeping each theme's
        /// CONTACTICONFILE in step with membership. Added items are pointed at this FILE
        /// unconditionally, replacing any FILE they referred to before. Removed items are cleared
        /// only if they still refer to this FILE, so an item already moved to another FILE keeps
        /// its new link.
        /// </summary>
        private void FixupSCOREMODULETHEME(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // NewItems is null for remove and reset events, and OldItems is null for add events. A
            // reset event carries neither list and changes no item. A replace event carries both,
            // and the new item is linked before the old one is unlinked.
            if (e.NewItems != null)
            {
                // The foreach casts each element to SCOREMODULETHEME. A null element added to the
                // collection reaches this loop, and the property assignment on it throws
                // NullReferenceException, leaving the items before it already linked.
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.CONTACTICONFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    // ReferenceEquals compares identity, so a different FILE object with the same
                    // File_id does not count as this one, and such an item is left alone.
                    if (ReferenceEquals(item.CONTACTICONFILE, this))
                    {
                        item.CONTACTICONFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULETHEME1, acting on DEFAULTPHOTOFILE.
        /// </summary>
        private void FixupSCOREMODULETHEME1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.DEFAULTPHOTOFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    if (ReferenceEquals(item.DEFAULTPHOTOFILE, this))
                    {
                        item.DEFAULTPHOTOFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULETHEME2, acting on HOMEICONFILE.
        /// </summary>
        private void FixupSCOREMODULETHEME2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.HOMEICONFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    if (ReferenceEquals(item.HOMEICONFILE, this))
                    {
                        item.HOMEICONFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULETHEME3, acting on LEFTBANNERFILE.
        /// </summary>
        private void FixupSCOREMODULETHEME3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.LEFTBANNERFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    if (ReferenceEquals(item.LEFTBANNERFILE, this))
                    {
                        item.LEFTBANNERFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULETHEME4, acting on LOGOFILE.
        /// </summary>
        private void FixupSCOREMODULETHEME4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.LOGOFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    if (ReferenceEquals(item.LOGOFILE, this))
                    {
                        item.LOGOFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULETHEME5, acting on LOGOUTICONFILE.
        /// </summary>
        private void FixupSCOREMODULETHEME5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.LOGOUTICONFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    if (ReferenceEquals(item.LOGOUTICONFILE, this))
                    {
                        item.LOGOUTICONFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULETHEME6, acting on SETTINGSICONFILE.
        /// </summary>
        private void FixupSCOREMODULETHEME6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.SETTINGSICONFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    if (ReferenceEquals(item.SETTINGSICONFILE, this))
                    {
                        item.SETTINGSICONFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULETHEME7, acting on TOPBANNERFILE.
        /// </summary>
        private void FixupSCOREMODULETHEME7(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULETHEME item in e.NewItems)
                {
                    item.TOPBANNERFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULETHEME item in e.OldItems)
                {
                    if (ReferenceEquals(item.TOPBANNERFILE, this))
                    {
                        item.TOPBANNERFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULEREWARD_FILE, acting on the item's FILE property.
        /// </summary>
        private void FixupSCOREMODULEREWARD_FILE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULEREWARD_FILE item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULEREWARD_FILE item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULEREWARD, acting on MUSICFILE.
        /// </summary>
        private void FixupSCOREMODULEREWARD(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULEREWARD item in e.NewItems)
                {
                    item.MUSICFILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULEREWARD item in e.OldItems)
                {
                    if (ReferenceEquals(item.MUSICFILE, this))
                    {
                        item.MUSICFILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULESMILEYS, acting on SMILEYHIGH.
        /// </summary>
        private void FixupSCOREMODULESMILEYS(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULESMILEYS item in e.NewItems)
                {
                    item.SMILEYHIGH = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULESMILEYS item in e.OldItems)
                {
                    if (ReferenceEquals(item.SMILEYHIGH, this))
                    {
                        item.SMILEYHIGH = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULESMILEYS1, acting on SMILEYLOW.
        /// </summary>
        private void FixupSCOREMODULESMILEYS1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULESMILEYS item in e.NewItems)
                {
                    item.SMILEYLOW = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULESMILEYS item in e.OldItems)
                {
                    if (ReferenceEquals(item.SMILEYLOW, this))
                    {
                        item.SMILEYLOW = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SCOREMODULESMILEYS2, acting on SMILEYMEDIUM.
        /// </summary>
        private void FixupSCOREMODULESMILEYS2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SCOREMODULESMILEYS item in e.NewItems)
                {
                    item.SMILEYMEDIUM = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SCOREMODULESMILEYS item in e.OldItems)
                {
                    if (ReferenceEquals(item.SMILEYMEDIUM, this))
                    {
                        item.SMILEYMEDIUM = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for MESSAGETEMPLATE_FILE, acting on FILE.
        /// </summary>
        private void FixupMESSAGETEMPLATE_FILE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MESSAGETEMPLATE_FILE item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MESSAGETEMPLATE_FILE item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for SEPA, acting on FILE only. Its FILE1 is left untouched.
        /// </summary>
        private void FixupSEPA(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SEPA item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SEPA item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Acts on FILE1, not FILE. A SEPA can therefore sit in both SEPA collections of one FILE,
        /// linked once through each property, and removal from one collection clears only its own
        /// property.
        /// </summary>
        private void FixupSEPA1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (SEPA item in e.NewItems)
                {
                    item.FILE1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SEPA item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE1, this))
                    {
                        item.FILE1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for EMAIL_ATTACHMENT, acting on FILE.
        /// </summary>
        private void FixupEMAIL_ATTACHMENT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EMAIL_ATTACHMENT item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (EMAIL_ATTACHMENT item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for MESSAGE, acting on FILE.
        /// </summary>
        private void FixupMESSAGE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MESSAGE item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MESSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for MAILING_FILE, acting on FILE.
        /// </summary>
        private void FixupMAILING_FILE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MAILING_FILE item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MAILING_FILE item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for EXPORTDOSSIER, acting on FILE.
        /// </summary>
        private void FixupEXPORTDOSSIER(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTDOSSIER item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (EXPORTDOSSIER item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for ADVERTISEMENT, acting on FILE.
        /// </summary>
        private void FixupADVERTISEMENT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ADVERTISEMENT item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ADVERTISEMENT item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for ACCO, acting on FILE.
        /// </summary>
        private void FixupACCO(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCO item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme for FINANCIALPERIOD_ACCO, acting on FILE.
        /// </summary>
        private void FixupFINANCIALPERIOD_ACCO(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (FINANCIALPERIOD_ACCO item in e.NewItems)
                {
                    item.FILE = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FINANCIALPERIOD_ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.FILE, this))
                    {
                        item.FILE = null;
                    }
                }
            }
        }

        #region Model specifieke code

        /// <summary>
        /// C# numbers the members implicitly: Undefined 0, Html 1, Word 2, Image 3, Xml 4, Text 5.
        /// These are the bytes stored in Type, so reordering or inserting members changes what
        /// stored bytes mean.
        /// </summary>
        public enum FileTypeEnum { Undefined = 0, Html, Word, Image, Xml, Text };
        
        /// <summary>
        /// Converteer FILE.Type naar enumeration
        /// </summary>
        [NotMapped]
        public FileTypeEnum FileType_t
        {
            // Both directions convert through EnumHelper. The setter writes through the Type
            // property, so setting FileType_t before ModelFillCompleted also sets Type_filled. It
            // has NotMapped and no DataMember, so DataContractSerializer does not write it; only
            // the Type byte travels.
            get { return EnumHelper.ByteToEnum<FileTypeEnum>(Type); }
            set { Type = EnumHelper.EnumToByte<FileTypeEnum>(value); }
        }

        /// <summary>
        /// Kan FILE.Content als een PDF worden geconverteerd?
        /// </summary>
        [NotMapped]
        public bool CanConvertToPDF
        {
            get
            {
                // Only Word yields true. Any other type gives false, and so does content that is
                // in fact a .docx whose Type was never set to Word (byte 2), because IsDocx and
                // the mime type are not consulted.
                if (FileTypeEnum.Word.Equals(FileType_t))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// ContentAsBase64
        /// </summary>
        [NotMapped]
        public string ContentAsBase64
        {
            get
            {
                // Null content gives the empty string, the same result as an empty array, so the
                // two cannot be told apart from this text. For example, content {1, 2, 3} gives
                // "AQID".
                if (null != Content)
                    return Convert.ToBase64String(Content);

                return String.Empty;
            }

            set
            {
                // Null is read as the empty string, which decodes to an empty array. Text that is
                // not valid Base64, such as "A", raises FormatException. That exception is caught,
                // and Content becomes an empty array instead of keeping its old value, with no
                // error surfaced. Either way the Content setter runs, so Content_filled is set
                // while filling is open.
                try
                {
                    Content = Convert.FromBase64String(value ?? String.Empty);
                }
                catch (Exception)
                {
                    // A new zero-length array, not null, so code reading Content after a failed
                    // decode does not need a null check.
                    Content = new byte[0];
                }
            }
        }

        /// <summary>
        /// Extensie van de naam van dit bestand
        /// </summary>
        [NotMapped]
        public string Extenstion_t
        {
            // Splitting on "." always yields at least one part, so the result is never null. A
            // name without a dot returns the whole name ("readme" gives "readme"). A trailing dot
            // gives the empty string ("report." gives ""). Case is kept: "scan.PDF" gives "PDF".
            get
            {
                // Geeft: "hej.jpg.pdf" --> "pdf"
                return Name.Split(new[] { "." }, StringSplitOptions.None).LastOrDefault() ?? string.Empty;
            }
        }

        /// <summary>
        /// Is het document een PDF bestand?
        /// </summary>
        [NotMapped]
        public bool IsPdf
        {
            get
            {
                // "application/pdf" alone is enough. "application/octet-stream" counts only with
                // the extension exactly "pdf". For example, octet-stream with Name "scan.PDF"
                // gives false because Extenstion_t is "PDF". "text/plain" with "scan.pdf" gives
                // false because the extension is consulted only for octet-stream.
                return MimeType == "application/pdf" 
                        || 
                       ((MimeType == "application/octet-stream") && (Extenstion_t == "pdf"));
            }
        }

        /// <summary>
        /// Is het document een Microsoft Word bestand?
        /// </summary>
        [NotMapped]
        public bool IsDocx
        {
            get
            {
                // The extension is consulted only for "application/octet-stream", and must be
                // exactly "docx", as IsPdf compares "pdf". An exact match is required for the Word
                // mime type.
                return MimeType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document"
                        || 
                       ((MimeType == "application/octet-stream") && (Extenstion_t == "docx"));
            }
        }

        /// <summary>
        /// Get width and height from a dataobject.
        /// </summary>
        /// <returns>null if not an image</returns>
        public Size? GetImageSize()
        {
            // The MemoryStream wraps Content without copying it. Null content makes its
            // constructor throw ArgumentNullException, which derives from ArgumentException, so it
            // is caught below and the method returns null.
            try
            {
                using (var ms = new MemoryStream(Content))
                {
                    // Image.FromStream throws ArgumentException for bytes GDI+ cannot read as an
                    // image, such as an empty array or a PDF, and the method then returns null.
                    // Size is read before the using block disposes the stream. Exceptions of other
                    // types are not caught and reach the caller.
                    return Image.FromStream(ms).Size;
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }


        /// <summary>
        /// Get WIDTHxHEIGHT from a dataobject.
        /// </summary>
        /// <returns>empty if not an image</returns>
        public string GetImageSizeString()
        {
            // Delegates to GetImageSize, so any exception that method lets through also passes
            // through here.
            var size = GetImageSize();

            // Width comes first and height second, with no spaces. For example, a 640 by 480 image
            // gives "640x480".
            if (size != null)
                return string.Format("{0}x{1}", size.Value.Width, size.Value.Height);

            // Returned for null content and for bytes that are not an image, matching the null
            // from GetImageSize.
            return string.Empty;
        }


        #endregion
    }
}
