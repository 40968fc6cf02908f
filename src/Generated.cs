/*
 * Defines three entity classes, MESSAGETYPE, NEWS and NEWS_ACCO. They hold table columns as
 * properties, record which properties were assigned during a fill, and keep both ends of their
 * relationships in step. Each scalar setter stores its value and, while ModelFillCompleted is
 * false, marks the matching _filled flag; nothing here clears those flags, so once
 * ModelFillCompleted is true, later assignments leave the flags as they were. Collection
 * properties are created on first read as FixupCollection instances, whose CollectionChanged
 * handler writes the owner into added items and clears it from removed ones. NEWS_ACCO's reference
 * setters work from the other end: they move the link row between parent collections and copy the
 * parent key into the matching foreign-key property.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Services.Common;

using System.Runtime.Serialization;
using System.Web.Mvc;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    /// <summary>
    /// With IsReference = true, data-contract serialization writes each object once and refers back
    /// to it, so two-way links like NEWS to NEWS_ACCO and back serialize without looping;
    /// DataServiceKey names MessageType_id as the entity key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("MessageType_id")]
    public class MESSAGETYPE : IW10Entity
    {
        #region Primitive properties
        /// <summary>
        /// Strings start empty rather than null, which matches the setters: they turn a null
        /// assignment into string.Empty.
        /// </summary>
        private string _description = "";
        /// <summary>
        /// Both timestamps take the clock time at construction through field initializers, which
        /// bypass the setters, so RecordCreated_filled and RecordModified_filled stay false until a
        /// setter is called.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int _messageType_id;
        private Nullable<int> _userSession_id;
        private ICollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE> _pROCESS_MESSAGETYPE_MESSAGETEMPLATE;
        private ICollection<MESSAGE> _mESSAGE;

        /// <summary>
        /// Ends fill tracking: while it is false, every scalar setter marks its _filled flag;
        /// setting it to true after loading stops later assignments from marking flags but does not
        /// reset flags already set.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        [DataMember(Order = 2)]
        public int MessageType_id
        {
            get { return _messageType_id; }
            // The flag is marked even when the new value equals the old one, so a flag means
            // assigned during the fill, not changed.
            set { _messageType_id = value; if (!ModelFillCompleted) MessageType_id_filled = true; }
        }

        [DataMember(Order = 3)]
        public bool MessageType_id_filled { get; set; }
        
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        { 
            get { return _description; }
            // Null becomes string.Empty, so Description never returns null; MaxLength(50) is only
            // an annotation for validators and this setter does not check it, so a 60-character
            // value is stored as given.
            set { if (value != null) { _description = value; } else { _description = string.Empty; } if (!ModelFillCompleted) Description_filled = true; }
        }
        
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }
        
        [DataMember(Order = 6)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) RecordCreated_filled = true; }
        }
        
        [DataMember(Order = 7)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 8)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set { _recordModified = value; if (!ModelFillCompleted) RecordModified_filled = true; }
        }
        
        [DataMember(Order = 9)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 10)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set { _userSession_id = value; if (!ModelFillCompleted) UserSession_id_filled = true; }
        }

        [DataMember(Order = 11)]
        public bool UserSession_id_filled { get; set; }
        #endregion

        #region Navigation properties

        /// <summary>
        /// The getter creates the collection on first access and hooks the fixup handler, so
        /// callers can Add without a null check and each Add or Remove through it updates the
        /// item's MESSAGETYPE back-reference.
        /// </summary>
        [DataMember(Order = 12)]
        public virtual ICollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE> PROCESS_MESSAGETYPE_MESSAGETEMPLATE
        {
            get
            { 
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
                // Assigning the same instance does nothing; otherwise the handler is moved from
                // the old collection to the new one, so the old one stops rewriting
                // back-references.
                if (!ReferenceEquals(_pROCESS_MESSAGETYPE_MESSAGETEMPLATE, value))
                {
                    var previousValue = _pROCESS_MESSAGETYPE_MESSAGETEMPLATE as FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE;
                    }
                    _pROCESS_MESSAGETYPE_MESSAGETEMPLATE = value;
                    // Only a FixupCollection gets the handler; any other ICollection is stored as
                    // is, and changes to it do not touch back-references. Assigning null leaves
                    // the field null, so the next get creates a fresh empty FixupCollection.
                    var newValue = value as FixupCollection<PROCESS_MESSAGETYPE_MESSAGETEMPLATE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE;
                    }
                }
            }
        }

        [DataMember(Order = 13)]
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

        #endregion

        #region Association Fixup

        /// <summary>
        /// Runs on each CollectionChanged: added items are pointed at this MESSAGETYPE, and removed
        /// items lose the link only if it still points here.
        /// </summary>
        private void FixupPROCESS_MESSAGETYPE_MESSAGETEMPLATE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (PROCESS_MESSAGETYPE_MESSAGETEMPLATE item in e.NewItems)
                {
                    item.MESSAGETYPE = this;
                }

            if (e.OldItems != null)
                foreach (PROCESS_MESSAGETYPE_MESSAGETEMPLATE item in e.OldItems)
                {
                    // This reference check keeps a removal from undoing a newer assignment; for
                    // example, an item moved from type A to B and then removed from A's collection
                    // still points at B.
                    if (ReferenceEquals(item.MESSAGETYPE, this))
                    {
                        item.MESSAGETYPE = null;
                    }
                }

        }

        /// <summary>
        /// Applies the same add-and-remove rules as the handler above to MESSAGE items and their
        /// MESSAGETYPE property.
        /// </summary>
        private void FixupMESSAGE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (MESSAGE item in e.NewItems)
                {
                    item.MESSAGETYPE = this;
                }

            if (e.OldItems != null)
                foreach (MESSAGE item in e.OldItems)
                {
                    if (ReferenceEquals(item.MESSAGETYPE, this))
                    {
                        item.MESSAGETYPE = null;
                    }
                }
        }

        #endregion



        #region Custom Enums
        /// <summary>
        /// Add a value for each MessageType to be used in MESSAGETYPE table 
        /// </summary>
        public enum MessageTypeEnum
        {
            /// <summary>
            /// Members take the values 0 to 4 in declaration order, so inserting or reordering
            /// members changes the numbers of those that follow.
            /// </summary>
            Undefined,
            EMail,
            EMailAttachment,
            Mail,
            Print
        }
        #endregion

        #region Non Mapped
        /// <summary>
        /// A typed view of MessageType_id that the mapping does not store; both directions go
        /// through EnumHelper, and the setter writes through MessageType_id, so it marks
        /// MessageType_id_filled just like a direct assignment.
        /// </summary>
        [NotMapped]
        public MESSAGETYPE.MessageTypeEnum MessageType_id_t
        {
            get { return EnumHelper.ByteToEnum<MESSAGETYPE.MessageTypeEnum>(this.MessageType_id); }
            set { this.MessageType_id = EnumHelper.EnumToByte<MESSAGETYPE.MessageTypeEnum>(value); }
        }
        #endregion

    }

    /// <summary>
    /// Follows the same pattern as MESSAGETYPE: tracked scalar columns, a lazily created NEWS_ACCO
    /// collection whose fixup points each link's NEWS here, and unmapped helpers for nullable dates
    /// and rendered content.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("News_id")]
    public class NEWS : IW10Entity, IDisplayOrder
    {
        #region Primitive properties
        private string _description = "";
        private string _content = "";
        /// <summary>
        /// Both time stamps start at GaldaRexEntities.DEFAULT_DATE, which the _t properties below
        /// read as no date.
        /// </summary>
        private DateTime _timeStampStart = GaldaRexEntities.DEFAULT_DATE;
        private DateTime _timeStampEnd = GaldaRexEntities.DEFAULT_DATE;
        private int _displayOrder = 0;
        private int _displayOrderComputed = 0;
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int _news_id;
        private Nullable<int> _userSession_id;
        private bool _itemEnabled = false;
        private bool _itemDeleted = false;
        private bool _destinationInternal = false;
        private bool _destinationExternal = false;
        private ICollection<NEWS_ACCO> _nEWS_ACCO;

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        [DataMember(Order = 2)]
        public int News_id
        {
            get { return _news_id; }
            set { _news_id = value; if (!ModelFillCompleted) News_id_filled = true; }
        }

        [DataMember(Order = 3)]
        public bool News_id_filled { get; set; }
        
        [DataMember(Order = 4)]
        [MaxLength(200)]
        public string Description
        { 
            get { return _description; }
            // Null becomes string.Empty here as well; the 200 limit is an annotation only and is
            // not enforced by the setter.
            set { if (value != null) { _description = value; } else { _description = string.Empty; } if (!ModelFillCompleted) Description_filled = true; }
        }
        
        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }
        
        [DataMember(Order = 6)]
        public string Content
        { 
            get { return _content; }
            // Content has no length annotation and, like Description, never holds null.
            set { if (value != null) { _content = value; } else { _content = string.Empty; } if (!ModelFillCompleted) Content_filled = true; }
        }
        
        [DataMember(Order = 7)]
        public bool Content_filled { get; set; }
        
        [DataMember(Order = 8)]
        public DateTime TimeStampStart
        {
            get { return _timeStampStart; }
            set { _timeStampStart = value; if (!ModelFillCompleted) TimeStampStart_filled = true; }
        }
        
        [DataMember(Order = 9)]
        public bool TimeStampStart_filled { get; set; }

        [DataMember(Order = 10)]
        public DateTime TimeStampEnd
        {
            get { return _timeStampEnd; }
            set { _timeStampEnd = value; if (!ModelFillCompleted) TimeStampEnd_filled = true; }
        }
        
        [DataMember(Order = 11)]
        public bool TimeStampEnd_filled { get; set; }

        /// <summary>
        /// DisplayOrder and DisplayOrderComputed are separate stored values; nothing in this class
        /// derives one from the other.
        /// </summary>
        [DataMember(Order = 12)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; if (!ModelFillCompleted) DisplayOrder_filled = true; }
        }
        
        [DataMember(Order = 13)]
        public bool DisplayOrder_filled { get; set; }

        [DataMember(Order = 14)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set { _displayOrderComputed = value; if (!ModelFillCompleted) DisplayOrderComputed_filled = true; }
        }
        
        [DataMember(Order = 15)]
        public bool DisplayOrderComputed_filled { get; set; }

        [DataMember(Order = 16)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) RecordCreated_filled = true; }
        }
        
        [DataMember(Order = 17)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 18)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set { _recordModified = value; if (!ModelFillCompleted) RecordModified_filled = true; }
        }
        
        [DataMember(Order = 19)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 20)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set { _userSession_id = value; if (!ModelFillCompleted) UserSession_id_filled = true; }
        }

        [DataMember(Order = 21)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// These four flags start false through initializers, so their _filled flags stay unmarked
        /// until a setter runs.
        /// </summary>
        [DataMember(Order = 22)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set { _itemEnabled = value; if (!ModelFillCompleted) ItemEnabled_filled = true; }
        }

        [DataMember(Order = 23)]
        public bool ItemEnabled_filled { get; set; }

        [DataMember(Order = 24)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set { _itemDeleted = value; if (!ModelFillCompleted) ItemDeleted_filled = true; }
        }

        [DataMember(Order = 25)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 26)]
        public bool DestinationInternal
        {
            get { return _destinationInternal; }
            set { _destinationInternal = value; if (!ModelFillCompleted) DestinationInternal_filled = true; }
        }

        [DataMember(Order = 27)]
        public bool DestinationInternal_filled { get; set; }

        [DataMember(Order = 28)]
        public bool DestinationExternal
        {
            get { return _destinationExternal; }
            set { _destinationExternal = value; if (!ModelFillCompleted) DestinationExternal_filled = true; }
        }

        [DataMember(Order = 29)]
        public bool DestinationExternal_filled { get; set; }
        #endregion

        #region Navigation properties

        /// <summary>
        /// Created lazily, like MESSAGETYPE's collections; adding a NEWS_ACCO here sets its NEWS to
        /// this object, which runs NEWS_ACCO.FixupNEWS and copies this News_id into the link.
        /// </summary>
        [DataMember(Order = 30)]
        public virtual ICollection<NEWS_ACCO> NEWS_ACCO
        {
            get
            { 
                if (_nEWS_ACCO == null)
                {
                    var newCollection = new FixupCollection<NEWS_ACCO>();
                    newCollection.CollectionChanged += FixupNEWS_ACCO;
                    _nEWS_ACCO = newCollection;
                }
                return _nEWS_ACCO;
            }
            set
            {
                if (!ReferenceEquals(_nEWS_ACCO, value))
                {
                    var previousValue = _nEWS_ACCO as FixupCollection<NEWS_ACCO>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupNEWS_ACCO;
                    }
                    _nEWS_ACCO = value;
                    var newValue = value as FixupCollection<NEWS_ACCO>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupNEWS_ACCO;
                    }
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Removal clears item.NEWS only if it still points here; setting it to null runs
        /// NEWS_ACCO.FixupNEWS, which leaves the link's News_id at its old value because a key is
        /// copied only when NEWS is not null.
        /// </summary>
        private void FixupNEWS_ACCO(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (NEWS_ACCO item in e.NewItems)
                {
                    item.NEWS = this;
                }

            if (e.OldItems != null)
                foreach (NEWS_ACCO item in e.OldItems)
                {
                    if (ReferenceEquals(item.NEWS, this))
                    {
                        item.NEWS = null;
                    }
                }
        }

        #endregion

        #region Non Mapped
        /// <summary>
        /// Maps the DEFAULT_DATE sentinel to null for forms and back: null stores DEFAULT_DATE and
        /// any other value is stored unchanged. Both paths go through TimeStampStart and mark its
        /// flag, and a real date equal to DEFAULT_DATE reads back as null.
        /// </summary>
        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? TimeStampStart_t
        {
            get { return (this.TimeStampStart == GaldaRexEntities.DEFAULT_DATE) ? (DateTime?)null : this.TimeStampStart; }
            set { if (!value.HasValue) { this.TimeStampStart = GaldaRexEntities.DEFAULT_DATE; return; } this.TimeStampStart = value.Value; }
        }

        [NotMapped]
        [DataType(DataType.Date)]
        public DateTime? TimeStampEnd_t
        {
            // Applies the same sentinel mapping to the end time stamp.
            get { return (this.TimeStampEnd == GaldaRexEntities.DEFAULT_DATE) ? (DateTime?)null : this.TimeStampEnd; }
            set { if (!value.HasValue) { this.TimeStampEnd = GaldaRexEntities.DEFAULT_DATE; return; } this.TimeStampEnd = value.Value; }
        }

        /// <summary>
        /// Renders Content through BBCodeHelper and wraps the result in MvcHtmlString, which Razor
        /// writes without HTML-encoding; the value is rebuilt on every read and has no setter.
        /// </summary>
        public MvcHtmlString ContentAsHtml_t
        {
            get { return new MvcHtmlString(BBCodeHelper.ToHtmlString(this.Content)); }
        }

        public MvcHtmlString ContentPreview_t
        {
            // Applies the same wrapping to BBCodeHelper's preview form of Content.
            get { return new MvcHtmlString(BBCodeHelper.ToPreviewString(this.Content)); }
        }
        #endregion

    }

    /// <summary>
    /// A link row between one NEWS and one ACCO that holds both foreign keys and both references
    /// and keeps them in agreement. Setting a reference copies its key and moves this row between
    /// the parents' NEWS_ACCO collections, while changing a key to one that differs from the loaded
    /// reference drops that reference.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("News_Acco_id")]
    public class NEWS_ACCO : IW10Entity
    {
        #region Primitive properties
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int _news_Acco_id;
        private int _news_id;
        private int _acco_id;
        private bool _itemDeleted = false;
        private Nullable<int> _userSession_id;
        private NEWS _nEWS;
        private ACCO _aCCO;

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        
        [DataMember(Order = 2)]
        public int News_Acco_id
        {
            get { return _news_Acco_id; }
            set { _news_Acco_id = value; if (!ModelFillCompleted) News_Acco_id_filled = true; }
        }

        [DataMember(Order = 3)]
        public bool News_Acco_id_filled { get; set; }
        
        /// <summary>
        /// Required is a validation annotation only; an int is never null, so a value of 0 still
        /// passes it.
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        public int News_id
        {
            get { return _news_id; }
            // Unlike the plain setters, an unchanged value returns early and leaves the flag
            // unmarked. A new key that differs from the loaded NEWS clears NEWS first, which takes
            // this row out of that NEWS's collection; for example, with News_id and NEWS.News_id
            // both 3, setting News_id to 5 drops NEWS and stores 5.
            set { if (_news_id != value) { if (NEWS != null && NEWS.News_id != value) { NEWS = null; } _news_id = value; if (!ModelFillCompleted) News_id_filled = true; } }
        }

        [DataMember(Order = 5)]
        public bool News_id_filled { get; set; }
        
        [DataMember(Order = 6)]
        [Required]
        public int Acco_id
        {
            get { return _acco_id; }
            // Applies the same rules to Acco_id against the loaded ACCO: an unchanged value does
            // nothing, and a differing key drops ACCO before storing the new key.
            set { if (_acco_id != value) { if (ACCO != null && ACCO.Acco_id != value) { ACCO = null; } _acco_id = value; if (!ModelFillCompleted) Acco_id_filled = true; } }
        }

        [DataMember(Order = 7)]
        public bool Acco_id_filled { get; set; }

        [DataMember(Order = 8)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set { _itemDeleted = value; if (!ModelFillCompleted) ItemDeleted_filled = true; }
        }

        [DataMember(Order = 9)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 10)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) RecordCreated_filled = true; }
        }
        
        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 12)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set { _recordModified = value; if (!ModelFillCompleted) RecordModified_filled = true; }
        }
        
        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 14)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set { _userSession_id = value; if (!ModelFillCompleted) UserSession_id_filled = true; }
        }

        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }
        #endregion

        #region Navigation properties

        [DataMember(Order = 16)]
        public virtual NEWS NEWS
        {
            get { return _nEWS; }
            set
            {
                // A different NEWS is stored before FixupNEWS runs, because the fixup receives the
                // old value to detach from and reads the new one through the property.
                if (!ReferenceEquals(_nEWS, value))
                {
                    var previousValue = _nEWS;
                    _nEWS = value;
                    FixupNEWS(previousValue);
                }
            }
        }

        [DataMember(Order = 17)]
        public virtual ACCO ACCO
        {
            get { return _aCCO; }
            set
            {
                // Applies the same order to ACCO: store the new reference first, then let
                // FixupACCO detach the old one and attach the new one.
                if (!ReferenceEquals(_aCCO, value))
                {
                    var previousValue = _aCCO;
                    _aCCO = value;
                    FixupACCO(previousValue);
                }
            }
        }
        #endregion

        #region Association Fixup

        /// <summary>
        /// Moves this row from the previous NEWS's collection to the new one and copies the key.
        /// The Contains checks keep each step from repeating, so a call that started from an Add on
        /// NEWS.NEWS_ACCO does not add the row a second time.
        /// </summary>
        private void FixupNEWS(NEWS previousValue)
        {
            // A read-only collection on the old parent is first replaced by a FixupCollection copy
            // of its items, so the Remove below can run.
            if (previousValue != null && previousValue.NEWS_ACCO.IsReadOnly)
            {
                var collection = new FixupCollection<NEWS_ACCO>();
                foreach (var item in previousValue.NEWS_ACCO) { collection.Add(item); }
                previousValue.NEWS_ACCO = collection;
            }

            if (previousValue != null && previousValue.NEWS_ACCO.Contains(this))
            {
                previousValue.NEWS_ACCO.Remove(this);
            }

            // Setting NEWS to null skips this block, so News_id keeps the old key; only a non-null
            // NEWS updates it.
            if (NEWS != null)
            {
                if (!NEWS.NEWS_ACCO.Contains(this))
                {
                    NEWS.NEWS_ACCO.Add(this);
                }

                // The key is copied only when it differs; the News_id setter then sees a NEWS with
                // a matching id and keeps it instead of clearing it.
                if (News_id != NEWS.News_id)
                {
                    News_id = NEWS.News_id;
                }
            }
        }

        /// <summary>
        /// Mirrors FixupNEWS for the ACCO side, using ACCO's NEWS_ACCO collection and its Acco_id,
        /// with the same read-only copy, Contains checks and copy-on-difference rule.
        /// </summary>
        private void FixupACCO(ACCO previousValue)
        {
            if (previousValue != null && previousValue.NEWS_ACCO.IsReadOnly)
            {
                var collection = new FixupCollection<NEWS_ACCO>();
                foreach (var item in previousValue.NEWS_ACCO) { collection.Add(item); }
                previousValue.NEWS_ACCO = collection;
            }

            if (previousValue != null && previousValue.NEWS_ACCO.Contains(this))
            {
                previousValue.NEWS_ACCO.Remove(this);
            }

            if (ACCO != null)
            {
                if (!ACCO.NEWS_ACCO.Contains(this))
                {
                    ACCO.NEWS_ACCO.Add(this);
                }

                if (Acco_id != ACCO.Acco_id)
                {
                    Acco_id = ACCO.Acco_id;
                }
            }
        }

        #endregion


    }
}
