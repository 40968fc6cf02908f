/*
 * Models a mailing: a subject and content, the id of its message template, a timestamp and audit
 * fields, plus collections of person links (MAILING_PERSON) and file links (MAILING_FILE). As in
 * the other entities, each persisted setter marks its _filled flag while ModelFillCompleted is
 * false. Both collections are created lazily as FixupCollection instances whose change handlers
 * set or clear each child's MAILING back-reference. MAILING_FILE's own MAILING setter also adds or
 * removes the child in this collection, so the relation can be changed from either side.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Services.Common;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKeyAttribute("Mailing_id")]
    public class MAILING : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _mailing_id;
        [DataMember(Order = 2)]
        public int Mailing_id
        {
            get { return _mailing_id; }
            set
            {
                _mailing_id = value;
                if (false == ModelFillCompleted) Mailing_id_filled = true;
            }
        }
        [DataMember(Order = 3)]
        public bool Mailing_id_filled { get; set; }
        private string _subject = "";
        /// <summary>
        /// Null is stored as an empty string, so readers never see null; MaxLength(200) is only a
        /// data annotation, and this setter does not shorten longer text.
        /// </summary>
        [DataMember(Order = 4), MaxLength(200)]
        public string Subject
        {
            get { return _subject; }
            set
            {
                if (value != null)
                {
                    _subject = value;
                }
                else
                {
                    _subject = string.Empty;
                }
                if (false == ModelFillCompleted) Subject_filled = true;
            }
        }
        [DataMember(Order = 5)]
        public bool Subject_filled { get; set; }
        private string _content = "";
        /// <summary>
        /// Same null-to-empty rule as Subject, but with no length annotation.
        /// </summary>
        [DataMember(Order = 6)]
        public string Content
        {
            get { return _content; }
            set
            {
                if (value != null)
                {
                    _content = value;
                }
                else
                {
                    _content = string.Empty;
                }
                if (false == ModelFillCompleted) Content_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public bool Content_filled { get; set; }
        private int _messageTemplate_id;
        /// <summary>
        /// Plain key with no navigation property in this class, so nothing is detached when it
        /// changes.
        /// </summary>
        [DataMember(Order = 8)]
        public int MessageTemplate_id
        {
            get { return _messageTemplate_id; }
            set
            {
                _messageTemplate_id = value;
                if (false == ModelFillCompleted) MessageTemplate_id_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool MessageTemplate_id_filled { get; set; }
        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 10)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (false == ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }
        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 12)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (false == ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }
        private int? _userSession_id;
        [DataMember(Order = 14)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (false == ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }
        /// <summary>
        /// Starts at the DEFAULT_DATE sentinel rather than the current time, unlike the record
        /// stamps above; the initializer does not mark TimeStamp_filled.
        /// </summary>
        private DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 16)]
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                _timeStamp = value;
                if (false == ModelFillCompleted) TimeStamp_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool TimeStamp_filled { get; set; }
        private ICollection<MAILING_PERSON> _mAILING_PERSON;
        /// <summary>
        /// Never null on read: the first read creates a FixupCollection hooked to
        /// FixupMAILING_PERSON.
        /// </summary>
        [DataMember(Order = 18)]
        public virtual ICollection<MAILING_PERSON> MAILING_PERSON
        {
            get
            {
                if (_mAILING_PERSON == null)
                {
                    var newCollection = new FixupCollection<MAILING_PERSON>();
                    newCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(FixupMAILING_PERSON);
                    _mAILING_PERSON = newCollection;
                }
                return _mAILING_PERSON;
            }
            set
            {
                if (!ReferenceEquals(_mAILING_PERSON, value))
                {
                    // The handler moves with the collection: the old FixupCollection is unhooked
                    // so it no longer edits children through this mailing, and only a
                    // FixupCollection gets the new hook; items already in the new collection are
                    // not relinked here.
                    var previousValue = _mAILING_PERSON as FixupCollection<MAILING_PERSON>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= new NotifyCollectionChangedEventHandler(FixupMAILING_PERSON);
                    }
                    _mAILING_PERSON = value;
                    var newValue = value as FixupCollection<MAILING_PERSON>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += new NotifyCollectionChangedEventHandler(FixupMAILING_PERSON);
                    }
                }
            }
        }
        private ICollection<MAILING_FILE> _mAILING_FILE;
        /// <summary>
        /// Same lazy creation and handler swapping as MAILING_PERSON, wired to FixupMAILING_FILE;
        /// MAILING_FILE.FixupMAILING also adds and removes its own instance in this collection.
        /// </summary>
        [DataMember(Order = 19)]
        public virtual ICollection<MAILING_FILE> MAILING_FILE
        {
            get
            {
                if (_mAILING_FILE == null)
                {
                    var newCollection = new FixupCollection<MAILING_FILE>();
                    newCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(FixupMAILING_FILE);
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
                        previousValue.CollectionChanged -= new NotifyCollectionChangedEventHandler(FixupMAILING_FILE);
                    }
                    _mAILING_FILE = value;
                    var newValue = value as FixupCollection<MAILING_FILE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += new NotifyCollectionChangedEventHandler(FixupMAILING_FILE);
                    }
                }
            }
        }
    
        /// <summary>
        /// Sets MAILING on each added person link; on removal it clears the link only while it
        /// still points at this mailing.
        /// </summary>
        private void FixupMAILING_PERSON(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MAILING_PERSON item in e.NewItems)
                {
                    item.MAILING = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MAILING_PERSON item in e.OldItems)
                {
                    if (ReferenceEquals(item.MAILING, this))
                    {
                        item.MAILING = null;
                    }
                }
            }
        }
    
        private void FixupMAILING_FILE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (MAILING_FILE item in e.NewItems)
                {
                    // If the child already points here, the reference check in its MAILING setter
                    // returns at once and FixupMAILING does not run again.
                    item.MAILING = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (MAILING_FILE item in e.OldItems)
                {
                    // The identity check matters when a file link is moved. Setting its MAILING
                    // from mailing A to mailing B stores B first, then removes the link from A's
                    // collection. This handler on A then finds it pointing at B and leaves it
                    // linked.
                    if (ReferenceEquals(item.MAILING, this))
                    {
                        item.MAILING = null;
                    }
                }
            }
        }

    }
}
