/*
 * Holds one access record as a serializable entity: plain values, foreign-key ids, and object
 * references to the related entities, with each id kept consistent with its reference in both
 * directions. While ModelFillCompleted is false, every property setter also sets a matching
 * _filled flag, so the flags show which values were assigned before that point. Setting an id
 * drops a loaded reference whose own id differs. Setting a reference runs a Fixup method that
 * moves this record from the old parent's ACCESS collection to the new one's and copies the
 * parent's id into the key. The collection properties attach CollectionChanged handlers that set
 * or clear the back reference on items, and the shared _settingFK flag lets id setters and Fixup
 * methods call each other without a Fixup writing null into a key that a setter is about to
 * assign.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Data.Services.Common;


namespace GaldaRex.Model
{

    // ACCESS
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Access_id")]
    public class ACCESS : IW10Entity
    {
        // ACCESS
        [DataMember(Order = 1)]
        public Boolean ModelFillCompleted { get; set; }

        /// <summary>
        /// One flag shared by every foreign-key id setter. It is true only while such a setter
        /// runs. If that setter clears a reference, the Fixup method reads the flag and skips
        /// setting the id to null, because the setter stores the new id right afterwards.
        /// </summary>
        private bool _settingFK;

        /// <summary>
        /// Backing field for the key named in DataServiceKey. There is no navigation reference tied
        /// to it, so the setter below only stores the value and marks it filled.
        /// </summary>
        private int _access_id;

        [DataMember(Order = 2)]
        public Int32 Access_id
        {
            get { return _access_id; }
            set
            {
                // Assigning a new key does not change AccessEntry_id on records already in
                // ACCESS1. Those records copy this key only when their ACCESS2 is assigned again
                // and FixupACCESS2 runs.
                _access_id = value;
                // The flag is set on any assignment made while ModelFillCompleted is false, even
                // if the value is unchanged. Assigning 0 therefore still counts as filled.
                if (!ModelFillCompleted)
                {
                    Access_id_filled = true;
                }
            }
        }

        /// <summary>
        /// Nothing in this class resets a _filled flag to false. After ModelFillCompleted becomes
        /// true, later assignments leave every flag as it was.
        /// </summary>
        [DataMember(Order = 3)]
        public Boolean Access_id_filled
        { get; set; }
        private int _pos_id;

        /// <summary>
        /// This key is a required, non-nullable int. The POS reference can be cleared, but this id
        /// cannot be set to null, so FixupPOS has no branch that clears it.
        /// </summary>
        [Required]
        [DataMember(Order = 4)]
        public Int32 Pos_id
        {
            get { return _pos_id; }
            set
            {
                try
                {
                    // Raised before any reference is touched. FixupPOS, triggered when POS is
                    // cleared below, then knows an id assignment is in progress.
                    _settingFK = true;
                    // Nothing happens when the id is unchanged. This also stops the round trip
                    // when FixupPOS writes back an id that already matches.
                    if (_pos_id != value)
                    {
                        // A loaded POS whose id disagrees with the new value is detached; a POS
                        // whose id already matches is kept. Example: POS.Pos_id is 4 and Pos_id is
                        // set to 7. POS becomes null, this record leaves that POS's ACCESS
                        // collection, then _pos_id becomes 7.
                        if (POS != null && POS.Pos_id != value)
                        {
                            POS = null;
                        }
                        _pos_id = value;
                    }
                }
                finally
                {
                    // Runs even if clearing the reference throws, so the shared flag is not left
                    // true for later setters. The _filled flag is also set on that path.
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Pos_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 5)]
        public Boolean Pos_id_filled
        { get; set; }
        private Nullable<int> _person_Identification_id;

        [DataMember(Order = 6)]
        public Nullable<Int32> Person_Identification_id
        {
            get { return _person_Identification_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    // The comparison is on Nullable<int>. Null against null counts as equal, and
                    // null against any number counts as different.
                    if (_person_Identification_id != value)
                    {
                        // Setting null while a PERSON_IDENTIFICATION is loaded detaches it,
                        // because the entity's id never equals null. The key then becomes null as
                        // well.
                        if (PERSON_IDENTIFICATION != null && PERSON_IDENTIFICATION.Person_Identification_id != value)
                        {
                            PERSON_IDENTIFICATION = null;
                        }
                        _person_Identification_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Person_Identification_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 7)]
        public Boolean Person_Identification_id_filled
        { get; set; }
        private Nullable<int> _accessSold_id;

        [DataMember(Order = 8)]
        public Nullable<Int32> AccessSold_id
        {
            get { return _accessSold_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_accessSold_id != value)
                    {
                        // Same detach rule as the other ids. An ACCESSSOLD with a matching
                        // AccessSold_id stays attached, so assigning the id of the loaded entity
                        // changes nothing but the filled flag.
                        if (ACCESSSOLD != null && ACCESSSOLD.AccessSold_id != value)
                        {
                            ACCESSSOLD = null;
                        }
                        _accessSold_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        AccessSold_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 9)]
        public Boolean AccessSold_id_filled
        { get; set; }
        private Nullable<int> _activity_id;

        [DataMember(Order = 10)]
        public Nullable<Int32> Activity_id
        {
            get { return _activity_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_activity_id != value)
                    {
                        if (ACTIVITY != null && ACTIVITY.Activity_id != value)
                        {
                            // Clearing ACTIVITY runs FixupACTIVITY, which removes this record from
                            // the old activity's ACCESS collection. Because _settingFK is true, it
                            // skips writing null to Activity_id, and the new value is stored on
                            // the next line.
                            ACTIVITY = null;
                        }
                        _activity_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Activity_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 11)]
        public Boolean Activity_id_filled
        { get; set; }
        private Nullable<int> _student_Lesson_id;

        [DataMember(Order = 12)]
        public Nullable<Int32> Student_Lesson_id
        {
            get { return _student_Lesson_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_student_Lesson_id != value)
                    {
                        if (STUDENT_LESSON != null && STUDENT_LESSON.Student_Lesson_id != value)
                        {
                            STUDENT_LESSON = null;
                        }
                        // Stored only after any mismatching reference has been cleared. The id
                        // ends at the assigned value even though FixupSTUDENT_LESSON ran in
                        // between.
                        _student_Lesson_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        Student_Lesson_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 13)]
        public Boolean Student_Lesson_id_filled
        { get; set; }
        /// <summary>
        /// Like Pos_id, this is a required non-nullable key. Clearing DISPLAYMESSAGE leaves this id
        /// at its last value.
        /// </summary>
        private int _displayMessage_id;

        [Required]
        [DataMember(Order = 14)]
        public Int32 DisplayMessage_id
        {
            get { return _displayMessage_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_displayMessage_id != value)
                    {
                        if (DISPLAYMESSAGE != null && DISPLAYMESSAGE.DisplayMessage_id != value)
                        {
                            DISPLAYMESSAGE = null;
                        }
                        _displayMessage_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        DisplayMessage_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 15)]
        public Boolean DisplayMessage_id_filled
        { get; set; }
        /// <summary>
        /// Starts empty rather than null, and the setter maps null to empty, so the getter never
        /// returns null. MaxLength(100) is only an annotation: the setter neither shortens nor
        /// rejects longer strings.
        /// </summary>
        private string _displayMessageShown = "";
        [DataMember(Order = 16)]
        [MaxLength(100)]
        public String DisplayMessageShown
        {
            get { return _displayMessageShown; }
            set
            {
                if (value != null)
                {
                    _displayMessageShown = value;
                }
                else
                {
                    _displayMessageShown = String.Empty;
                }
                if (!ModelFillCompleted)
                {
                    DisplayMessageShown_filled = true;
                }
            }
        }

        [DataMember(Order = 17)]
        public Boolean DisplayMessageShown_filled
        { get; set; }
        /// <summary>
        /// Starts at the DEFAULT_DATE constant of GaldaRexEntities instead of DateTime's default.
        /// Field initialisers bypass the setter, so TimeStamp_filled stays false until TimeStamp is
        /// assigned.
        /// </summary>
        private System.DateTime _timeStamp = GaldaRex.Model.GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 18)]
        public System.DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                _timeStamp = value;
                if (!ModelFillCompleted)
                {
                    TimeStamp_filled = true;
                }
            }
        }

        [DataMember(Order = 19)]
        public Boolean TimeStamp_filled
        { get; set; }
        /// <summary>
        /// Stored as given. A Byte holds 0 to 255, and the setter applies no further range check.
        /// </summary>
        private Byte _direction;

        [DataMember(Order = 20)]
        public Byte Direction
        {
            get { return _direction; }
            set
            {
                _direction = value;
                if (!ModelFillCompleted)
                {
                    Direction_filled = true;
                }
            }
        }

        [DataMember(Order = 21)]
        public Boolean Direction_filled
        { get; set; }
        /// <summary>
        /// Key of another ACCESS record, paired with the ACCESS2 reference. Together with the
        /// ACCESS1 collection, this forms a link between records of this same type.
        /// </summary>
        private Nullable<int> _accessEntry_id;

        [DataMember(Order = 22)]
        public Nullable<Int32> AccessEntry_id
        {
            get { return _accessEntry_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_accessEntry_id != value)
                    {
                        // Compared with the referenced record's Access_id, since the parent in
                        // this link is itself an ACCESS.
                        if (ACCESS2 != null && ACCESS2.Access_id != value)
                        {
                            ACCESS2 = null;
                        }
                        _accessEntry_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        AccessEntry_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 23)]
        public Boolean AccessEntry_id_filled
        { get; set; }
        private bool _granted;

        [DataMember(Order = 24)]
        public Boolean Granted
        {
            get { return _granted; }
            set
            {
                _granted = value;
                if (!ModelFillCompleted)
                {
                    Granted_filled = true;
                }
            }
        }

        [DataMember(Order = 25)]
        public Boolean Granted_filled
        { get; set; }
        private bool _overruled;

        [DataMember(Order = 26)]
        public Boolean Overruled
        {
            get { return _overruled; }
            set
            {
                _overruled = value;
                if (!ModelFillCompleted)
                {
                    Overruled_filled = true;
                }
            }
        }

        [DataMember(Order = 27)]
        public Boolean Overruled_filled
        { get; set; }
        private bool _hasEntered;

        [DataMember(Order = 28)]
        public Boolean HasEntered
        {
            get { return _hasEntered; }
            set
            {
                _hasEntered = value;
                if (!ModelFillCompleted)
                {
                    HasEntered_filled = true;
                }
            }
        }

        [DataMember(Order = 29)]
        public Boolean HasEntered_filled
        { get; set; }
        /// <summary>
        /// An Int16 holds -32768 to 32767. The setter stores any value in that range, negative ones
        /// included, without checks.
        /// </summary>
        private Int16 _visits;

        [DataMember(Order = 30)]
        public Int16 Visits
        {
            get { return _visits; }
            set
            {
                _visits = value;
                if (!ModelFillCompleted)
                {
                    Visits_filled = true;
                }
            }
        }

        [DataMember(Order = 31)]
        public Boolean Visits_filled
        { get; set; }
        private Int16 _credits;

        [DataMember(Order = 32)]
        public Int16 Credits
        {
            get { return _credits; }
            set
            {
                _credits = value;
                if (!ModelFillCompleted)
                {
                    Credits_filled = true;
                }
            }
        }

        [DataMember(Order = 33)]
        public Boolean Credits_filled
        { get; set; }
        private bool _companion;

        [DataMember(Order = 34)]
        public Boolean Companion
        {
            get { return _companion; }
            set
            {
                _companion = value;
                if (!ModelFillCompleted)
                {
                    Companion_filled = true;
                }
            }
        }

        [DataMember(Order = 35)]
        public Boolean Companion_filled
        { get; set; }
        /// <summary>
        /// This id is kept in step with the APPLICATIONUSER reference and compared with
        /// APPLICATIONUSER.Person_id. It is not linked to PERSON_IDENTIFICATION, which has its own
        /// key above.
        /// </summary>
        private Nullable<int> _person_id;

        [DataMember(Order = 36)]
        public Nullable<Int32> Person_id
        {
            get { return _person_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_person_id != value)
                    {
                        if (APPLICATIONUSER != null && APPLICATIONUSER.Person_id != value)
                        {
                            APPLICATIONUSER = null;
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

        [DataMember(Order = 37)]
        public Boolean Person_id_filled
        { get; set; }
        /// <summary>
        /// Defaults to local DateTime.Now at construction. RecordModified takes its own separate
        /// DateTime.Now, so the two defaults can differ slightly.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 38)]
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

        [DataMember(Order = 39)]
        public Boolean RecordCreated_filled
        { get; set; }
        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 40)]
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

        [DataMember(Order = 41)]
        public Boolean RecordModified_filled
        { get; set; }
        /// <summary>
        /// A nullable id with no navigation reference here. Its setter neither touches _settingFK
        /// nor clears any related object.
        /// </summary>
        private Nullable<int> _userSession_id;

        [DataMember(Order = 42)]
        public Nullable<Int32> UserSession_id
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

        [DataMember(Order = 43)]
        public Boolean UserSession_id_filled
        { get; set; }
        /// <summary>
        /// Inverse side of the ACCESS2 link: the records whose ACCESS2 points at this one.
        /// </summary>
        private ICollection<ACCESS> _aCCESS1;

        [DataMember(Order = 44)]
        public virtual ICollection<ACCESS> ACCESS1
        {
            get
            {
                // Created on first read, so the getter returns a collection even after the setter
                // has stored null. The new collection is wired to FixupACCESS1 before it is handed
                // out, so every later add is fixed up.
                if (_aCCESS1 == null)
                {
                    var newCollection = new FixupCollection<ACCESS>();
                    newCollection.CollectionChanged += FixupACCESS1;
                    _aCCESS1 = newCollection;
                }
                return _aCCESS1;
            }
            set
            {
                // Assigning the same instance does nothing, which avoids detaching and reattaching
                // the handler.
                if (!ReferenceEquals(_aCCESS1, value))
                {
                    var previousValue = _aCCESS1 as FixupCollection<ACCESS>;
                    if (previousValue != null)
                    {
                        // The old collection is unhooked, so later changes to it no longer rewrite
                        // ACCESS2 on its items. Items keep whatever ACCESS2 they already had.
                        previousValue.CollectionChanged -= FixupACCESS1;
                    }
                    _aCCESS1 = value;
                    // Only a FixupCollection gets the handler. Any other ICollection, such as a
                    // List or an array, is stored, but adding to it does not set ACCESS2 on the
                    // items.
                    var newValue = value as FixupCollection<ACCESS>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupACCESS1;
                    }
                }
            }
        }
        private ACCESS _aCCESS2;

        [DataMember(Order = 45)]
        public virtual ACCESS ACCESS2
        {
            get { return _aCCESS2; }
            set
            {
                // Assigning the instance already held does nothing. This ends the cycle in which
                // FixupACCESS2 adds this record to the parent's ACCESS1 and that collection's
                // handler sets ACCESS2 back to the same parent.
                if (!ReferenceEquals(_aCCESS2, value))
                {
                    // The field is updated before FixupACCESS2 runs. The Fixup therefore reads the
                    // new parent from ACCESS2 and receives the old one as its argument.
                    var previousValue = _aCCESS2;
                    _aCCESS2 = value;
                    FixupACCESS2(previousValue);
                }
            }
        }
        private ACCESSSOLD _aCCESSSOLD;

        [DataMember(Order = 46)]
        public virtual ACCESSSOLD ACCESSSOLD
        {
            get { return _aCCESSSOLD; }
            set
            {
                if (!ReferenceEquals(_aCCESSSOLD, value))
                {
                    var previousValue = _aCCESSSOLD;
                    _aCCESSSOLD = value;
                    FixupACCESSSOLD(previousValue);
                }
            }
        }
        private ACTIVITY _aCTIVITY;

        [DataMember(Order = 47)]
        public virtual ACTIVITY ACTIVITY
        {
            get { return _aCTIVITY; }
            set
            {
                if (!ReferenceEquals(_aCTIVITY, value))
                {
                    var previousValue = _aCTIVITY;
                    _aCTIVITY = value;
                    FixupACTIVITY(previousValue);
                }
            }
        }
        private APPLICATIONUSER _aPPLICATIONUSER;

        [DataMember(Order = 48)]
        public virtual APPLICATIONUSER APPLICATIONUSER
        {
            get { return _aPPLICATIONUSER; }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER, value))
                {
                    var previousValue = _aPPLICATIONUSER;
                    _aPPLICATIONUSER = value;
                    FixupAPPLICATIONUSER(previousValue);
                }
            }
        }
        private DISPLAYMESSAGE _dISPLAYMESSAGE;

        [DataMember(Order = 49)]
        public virtual DISPLAYMESSAGE DISPLAYMESSAGE
        {
            get { return _dISPLAYMESSAGE; }
            set
            {
                if (!ReferenceEquals(_dISPLAYMESSAGE, value))
                {
                    var previousValue = _dISPLAYMESSAGE;
                    _dISPLAYMESSAGE = value;
                    FixupDISPLAYMESSAGE(previousValue);
                }
            }
        }
        private PERSON_IDENTIFICATION _pERSON_IDENTIFICATION;

        [DataMember(Order = 50)]
        public virtual PERSON_IDENTIFICATION PERSON_IDENTIFICATION
        {
            get { return _pERSON_IDENTIFICATION; }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATION, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION;
                    _pERSON_IDENTIFICATION = value;
                    FixupPERSON_IDENTIFICATION(previousValue);
                }
            }
        }
        /// <summary>
        /// Assigning a POS runs FixupPOS, which copies the entity's id. Setting a POS whose Pos_id
        /// is 12 therefore leaves this record's Pos_id at 12.
        /// </summary>
        private POS _pOS;

        [DataMember(Order = 51)]
        public virtual POS POS
        {
            get { return _pOS; }
            set
            {
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }
        private STUDENT_LESSON _sTUDENT_LESSON;

        [DataMember(Order = 52)]
        public virtual STUDENT_LESSON STUDENT_LESSON
        {
            get { return _sTUDENT_LESSON; }
            set
            {
                if (!ReferenceEquals(_sTUDENT_LESSON, value))
                {
                    var previousValue = _sTUDENT_LESSON;
                    _sTUDENT_LESSON = value;
                    FixupSTUDENT_LESSON(previousValue);
                }
            }
        }
        /// <summary>
        /// Items added here get their ACCESS property set to this record. The separate
        /// PERSONINSIDE1 collection below sets ACCESS1 on its items instead.
        /// </summary>
        private ICollection<PERSONINSIDE> _pERSONINSIDE;

        [DataMember(Order = 53)]
        public virtual ICollection<PERSONINSIDE> PERSONINSIDE
        {
            get
            {
                if (_pERSONINSIDE == null)
                {
                    var newCollection = new FixupCollection<PERSONINSIDE>();
                    newCollection.CollectionChanged += FixupPERSONINSIDE;
                    _pERSONINSIDE = newCollection;
                }
                return _pERSONINSIDE;
            }
            set
            {
                if (!ReferenceEquals(_pERSONINSIDE, value))
                {
                    var previousValue = _pERSONINSIDE as FixupCollection<PERSONINSIDE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSONINSIDE;
                    }
                    _pERSONINSIDE = value;
                    var newValue = value as FixupCollection<PERSONINSIDE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSONINSIDE;
                    }
                }
            }
        }
        private ICollection<PERSONINSIDE> _pERSONINSIDE1;

        [DataMember(Order = 54)]
        public virtual ICollection<PERSONINSIDE> PERSONINSIDE1
        {
            get
            {
                if (_pERSONINSIDE1 == null)
                {
                    var newCollection = new FixupCollection<PERSONINSIDE>();
                    newCollection.CollectionChanged += FixupPERSONINSIDE1;
                    _pERSONINSIDE1 = newCollection;
                }
                return _pERSONINSIDE1;
            }
            set
            {
                if (!ReferenceEquals(_pERSONINSIDE1, value))
                {
                    var previousValue = _pERSONINSIDE1 as FixupCollection<PERSONINSIDE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPERSONINSIDE1;
                    }
                    _pERSONINSIDE1 = value;
                    var newValue = value as FixupCollection<PERSONINSIDE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPERSONINSIDE1;
                    }
                }
            }
        }

        /// <summary>
        /// CollectionChanged handler for ACCESS1. Setting item.ACCESS2 runs that item's
        /// FixupACCESS2, which detaches the item from its former parent's ACCESS1 and copies this
        /// record's Access_id into its AccessEntry_id.
        /// </summary>
        private void FixupACCESS1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (ACCESS item in e.NewItems)
                {
                    item.ACCESS2 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (ACCESS item in e.OldItems)
                {
                    // A back reference is cleared only if it still points here. If the item was
                    // removed because it moved to another parent, its new ACCESS2 is kept.
                    if (ReferenceEquals(item.ACCESS2, this))
                    {
                        item.ACCESS2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after _aCCESS2 has changed, with the former parent as argument. It updates both
        /// parents' ACCESS1 collections and then the AccessEntry_id key.
        /// </summary>
        private void FixupACCESS2(ACCESS previousValue)
        {
            // A read-only ACCESS1 on the old parent, such as an assigned array, is replaced by a
            // FixupCollection copy so the Remove below can run. Items are copied before the copy
            // is assigned, so no fixup fires for them, and the ACCESS1 setter then attaches the
            // handler.
            if (previousValue != null && previousValue.ACCESS1.IsReadOnly)
            {
                var collection = new FixupCollection<ACCESS>();
                foreach (var item in previousValue.ACCESS1)
                {
                    collection.Add(item);
                }
                previousValue.ACCESS1 = collection;
            }

            // Removing this record raises the old parent's handler. That handler clears ACCESS2
            // only if it still points at the old parent, and since the field already holds the new
            // value, the new link survives.
            if (previousValue != null && previousValue.ACCESS1.Contains(this))
            {
                previousValue.ACCESS1.Remove(this);
            }

            if (ACCESS2 != null)
            {
                // The Contains check avoids a duplicate entry when this call itself was triggered
                // by an Add to ACCESS2.ACCESS1.
                if (!ACCESS2.ACCESS1.Contains(this))
                {
                    ACCESS2.ACCESS1.Add(this);
                }
                // Copies the parent's key. Inside the AccessEntry_id setter, ACCESS2.Access_id
                // equals the new value, so the reference is kept. Example: a parent with Access_id
                // 30 makes AccessEntry_id 30.
                if (AccessEntry_id != ACCESS2.Access_id)
                {
                    AccessEntry_id = ACCESS2.Access_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when ACCESS2 is cleared directly. When it is cleared from inside the
                // AccessEntry_id setter, _settingFK is true and the key is left for that setter to
                // assign.
                AccessEntry_id = null;
            }
        }

        /// <summary>
        /// Same steps as FixupACCESS2, applied to the ACCESS collection of an ACCESSSOLD and to the
        /// AccessSold_id key.
        /// </summary>
        private void FixupACCESSSOLD(ACCESSSOLD previousValue)
        {
            if (previousValue != null && previousValue.ACCESS.IsReadOnly)
            {
                var collection = new FixupCollection<ACCESS>();
                foreach (var item in previousValue.ACCESS)
                {
                    collection.Add(item);
                }
                previousValue.ACCESS = collection;
            }

            if (previousValue != null && previousValue.ACCESS.Contains(this))
            {
                previousValue.ACCESS.Remove(this);
            }

            if (ACCESSSOLD != null)
            {
                if (!ACCESSSOLD.ACCESS.Contains(this))
                {
                    ACCESSSOLD.ACCESS.Add(this);
                }
                // Example: moving to an ACCESSSOLD with AccessSold_id 8 removes this record from
                // the previous one's collection, adds it to the new one, and sets AccessSold_id to
                // 8.
                if (AccessSold_id != ACCESSSOLD.AccessSold_id)
                {
                    AccessSold_id = ACCESSSOLD.AccessSold_id;
                }
            }
            else if (!_settingFK)
            {
                AccessSold_id = null;
            }
        }

        private void FixupACTIVITY(ACTIVITY previousValue)
        {
            if (previousValue != null && previousValue.ACCESS.IsReadOnly)
            {
                var collection = new FixupCollection<ACCESS>();
                foreach (var item in previousValue.ACCESS)
                {
                    collection.Add(item);
                }
                previousValue.ACCESS = collection;
            }

            if (previousValue != null && previousValue.ACCESS.Contains(this))
            {
                previousValue.ACCESS.Remove(this);
            }

            if (ACTIVITY != null)
            {
                if (!ACTIVITY.ACCESS.Contains(this))
                {
                    ACTIVITY.ACCESS.Add(this);
                }
                // Activity_id is nullable and the entity id is compared with it. Once they differ,
                // the setter stores the entity's id, and the reference stays attached because the
                // ids then match.
                if (Activity_id != ACTIVITY.Activity_id)
                {
                    Activity_id = ACTIVITY.Activity_id;
                }
            }
            else if (!_settingFK)
            {
                Activity_id = null;
            }
        }

        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && previousValue.ACCESS.IsReadOnly)
            {
                var collection = new FixupCollection<ACCESS>();
                foreach (var item in previousValue.ACCESS)
                {
                    collection.Add(item);
                }
                previousValue.ACCESS = collection;
            }

            if (previousValue != null && previousValue.ACCESS.Contains(this))
            {
                previousValue.ACCESS.Remove(this);
            }

            if (APPLICATIONUSER != null)
            {
                if (!APPLICATIONUSER.ACCESS.Contains(this))
                {
                    APPLICATIONUSER.ACCESS.Add(this);
                }
                // The key copied here is the APPLICATIONUSER's Person_id. Clearing the reference
                // outside an id assignment sets Person_id to null below.
                if (Person_id != APPLICATIONUSER.Person_id)
                {
                    Person_id = APPLICATIONUSER.Person_id;
                }
            }
            else if (!_settingFK)
            {
                Person_id = null;
            }
        }

        private void FixupDISPLAYMESSAGE(DISPLAYMESSAGE previousValue)
        {
            if (previousValue != null && previousValue.ACCESS.IsReadOnly)
            {
                var collection = new FixupCollection<ACCESS>();
                foreach (var item in previousValue.ACCESS)
                {
                    collection.Add(item);
                }
                previousValue.ACCESS = collection;
            }

            if (previousValue != null && previousValue.ACCESS.Contains(this))
            {
                previousValue.ACCESS.Remove(this);
            }

            // There is no branch for a null reference. Clearing DISPLAYMESSAGE removes this record
            // from the old message's ACCESS collection, but DisplayMessage_id, a required int,
            // keeps its last value.
            if (DISPLAYMESSAGE != null)
            {
                if (!DISPLAYMESSAGE.ACCESS.Contains(this))
                {
                    DISPLAYMESSAGE.ACCESS.Add(this);
                }
                if (DisplayMessage_id != DISPLAYMESSAGE.DisplayMessage_id)
                {
                    DisplayMessage_id = DISPLAYMESSAGE.DisplayMessage_id;
                }
            }
        }

        private void FixupPERSON_IDENTIFICATION(PERSON_IDENTIFICATION previousValue)
        {
            if (previousValue != null && previousValue.ACCESS.IsReadOnly)
            {
                var collection = new FixupCollection<ACCESS>();
                foreach (var item in previousValue.ACCESS)
                {
                    collection.Add(item);
                }
                previousValue.ACCESS = collection;
            }

            if (previousValue != null && previousValue.ACCESS.Contains(this))
            {
                previousValue.ACCESS.Remove(this);
            }

            if (PERSON_IDENTIFICATION != null)
            {
                if (!PERSON_IDENTIFICATION.ACCESS.Contains(this))
                {
                    PERSON_IDENTIFICATION.ACCESS.Add(this);
                }
                // After this assignment the key equals the entity's id, so a later read of either
                // side gives the same number.
                if (Person_Identification_id != PERSON_IDENTIFICATION.Person_Identification_id)
                {
                    Person_Identification_id = PERSON_IDENTIFICATION.Person_Identification_id;
                }
            }
            else if (!_settingFK)
            {
                Person_Identification_id = null;
            }
        }

        private void FixupPOS(POS previousValue)
        {
            if (previousValue != null && previousValue.ACCESS.IsReadOnly)
            {
                var collection = new FixupCollection<ACCESS>();
                foreach (var item in previousValue.ACCESS)
                {
                    collection.Add(item);
                }
                previousValue.ACCESS = collection;
            }

            if (previousValue != null && previousValue.ACCESS.Contains(this))
            {
                previousValue.ACCESS.Remove(this);
            }

            // As with DISPLAYMESSAGE, nothing handles a null POS. Pos_id keeps its last value when
            // the reference is cleared.
            if (POS != null)
            {
                if (!POS.ACCESS.Contains(this))
                {
                    POS.ACCESS.Add(this);
                }
                if (Pos_id != POS.Pos_id)
                {
                    Pos_id = POS.Pos_id;
                }
            }
        }

        private void FixupSTUDENT_LESSON(STUDENT_LESSON previousValue)
        {
            if (previousValue != null && previousValue.ACCESS.IsReadOnly)
            {
                var collection = new FixupCollection<ACCESS>();
                foreach (var item in previousValue.ACCESS)
                {
                    collection.Add(item);
                }
                previousValue.ACCESS = collection;
            }

            if (previousValue != null && previousValue.ACCESS.Contains(this))
            {
                previousValue.ACCESS.Remove(this);
            }

            if (STUDENT_LESSON != null)
            {
                if (!STUDENT_LESSON.ACCESS.Contains(this))
                {
                    STUDENT_LESSON.ACCESS.Add(this);
                }
                // Copies the lesson's id. Clearing STUDENT_LESSON outside the id setter sets
                // Student_Lesson_id to null in the branch below.
                if (Student_Lesson_id != STUDENT_LESSON.Student_Lesson_id)
                {
                    Student_Lesson_id = STUDENT_LESSON.Student_Lesson_id;
                }
            }
            else if (!_settingFK)
            {
                Student_Lesson_id = null;
            }
        }

        /// <summary>
        /// Sets each added PERSONINSIDE's ACCESS to this record. On removal, ACCESS is cleared only
        /// if it still refers here.
        /// </summary>
        private void FixupPERSONINSIDE(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSONINSIDE item in e.NewItems)
                {
                    item.ACCESS = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSONINSIDE item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCESS, this))
                    {
                        item.ACCESS = null;
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart for PERSONINSIDE1, using the item's ACCESS1 property. One PERSONINSIDE can
        /// therefore be linked to two different access records through the two collections.
        /// </summary>
        private void FixupPERSONINSIDE1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PERSONINSIDE item in e.NewItems)
                {
                    item.ACCESS1 = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (PERSONINSIDE item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACCESS1, this))
                    {
                        item.ACCESS1 = null;
                    }
                }
            }
        }

        // Default constructor.
        public ACCESS() { }
    }

    // ENDOF ACCESS
}
