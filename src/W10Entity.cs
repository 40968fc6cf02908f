/*
 * Defines two linked serializable entities: a dossier record holding paired old and new values
 * plus a mutation type, and a remark record whose collection holds dossiers. Every scalar setter
 * stores its value and, while ModelFillCompleted is false, sets a matching _filled flag. Key
 * setters clear a navigation reference whose id no longer matches the new key. Navigation setters
 * store the new reference first and then run a fixup method, which moves this dossier out of the
 * old related object's collection, into the new one's, and copies the related id back into the
 * key. On the remark side, the collection's CollectionChanged handler sets or clears each
 * dossier's back-reference, so either end can be changed and the other follows.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;
using GaldaRex.Gpl;


namespace GaldaRex.Model
{
    #region Wijzigingsvoorstel per 22-03-2018

    /// <summary>
    /// IsReference = true lets the data contract serializer keep shared references and cycles, such
    /// as a dossier and the remark whose collection holds that dossier.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Person_IdentificationDossier_id")]
    public class PERSON_IDENTIFICATIONDOSSIER : IW10Entity
    {
        private int _person_IdentificationDossier_id;
        private byte _mutationType;
        /// <summary>
        /// Field initializers assign fields directly and bypass the setters, so
        /// MutationTimeStamp_filled starts false even though the timestamp already has a value.
        /// </summary>
        private DateTime _mutationTimeStamp = GaldaRexEntities.DEFAULT_DATE;
        private int _mutationPerson_id;
        private Nullable<int> _oldPerson_Identification_id;
        private Nullable<int> _newPerson_Identification_id;
        private Nullable<DateTime> _oldDate;
        private Nullable<DateTime> _newDate;
        private Nullable<int> _oldInt;
        private Nullable<int> _newInt;
        private Nullable<int> _oldEmployeeFunctionality;
        private Nullable<int> _newEmployeeFunctionality;
        private Nullable<int> _accessSold_id;
        private int _remark_id;
        /// <summary>
        /// Both record times start at the local time of construction and stay so until assigned.
        /// Their _filled flags stay false until a setter runs.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        /// <summary>
        /// Each navigation field is paired with a key field. Key setters and fixup methods keep the
        /// two consistent.
        /// </summary>
        private PERSON_IDENTIFICATIONDOSSIERREMARK _pERSON_IDENTIFICATIONDOSSIERREMARK;
        /// <summary>
        /// Paired with NewPerson_Identification_id and with the related object's
        /// PERSON_IDENTIFICATIONDOSSIER collection.
        /// </summary>
        private PERSON_IDENTIFICATION _pERSON_IDENTIFICATION;
        /// <summary>
        /// Paired with OldPerson_Identification_id and with the related object's
        /// PERSON_IDENTIFICATIONDOSSIER1 collection, not with the unsuffixed collection.
        /// </summary>
        private PERSON_IDENTIFICATION _pERSON_IDENTIFICATION1;
        private APPLICATIONUSER _aPPLICATIONUSER;
        private ACCESSSOLD _aCCESSSOLD;
        /// <summary>
        /// True only while a key setter runs. The fixup methods check it so that clearing a
        /// navigation from inside a key setter does not write null into the key being assigned.
        /// </summary>
        private bool _settingFK;

        /// <summary>
        /// Nothing is set here, so ModelFillCompleted starts false and every setter call marks its
        /// _filled flag until the filling code sets ModelFillCompleted to true.
        /// </summary>
        public PERSON_IDENTIFICATIONDOSSIER()
        {
        }

        //Primitive types
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Each scalar property has a companion _filled flag. Its DataMember Order comes right
        /// after the property's, so during deserialization the flag read from the stream overwrites
        /// whatever the setter just set.
        /// </summary>
        [DataMember(Order = 2)]
        public int Person_IdentificationDossier_id
        {
            get { return _person_IdentificationDossier_id; }
            set
            {
                _person_IdentificationDossier_id = value;
                // The flag is only ever set to true here, never reset, and it is set even when the
                // assigned value equals the current one.
                if (!ModelFillCompleted)
                    Person_IdentificationDossier_id_filled = true;
            }
        }

        [DataMember(Order = 3)]
        public bool Person_IdentificationDossier_id_filled { get; set; }

        [DataMember(Order = 4)]
        public byte MutationType
        {
            get { return _mutationType; }
            set
            {
                _mutationType = value;
                if (!ModelFillCompleted)
                    MutationType_filled = true;
            }
        }

        [DataMember(Order = 5)]
        public bool MutationType_filled { get; set; }

        [DataMember(Order = 6)]
        public DateTime MutationTimeStamp
        {
            get { return _mutationTimeStamp; }
            set
            {
                _mutationTimeStamp = value;
                if (!ModelFillCompleted)
                    MutationTimeStamp_filled = true;
            }
        }

        [DataMember(Order = 7)]
        public bool MutationTimeStamp_filled { get; set; }

        /// <summary>
        /// Required, non-nullable key paired with the APPLICATIONUSER navigation, whose Person_id
        /// it must equal while that navigation is set.
        /// </summary>
        [DataMember(Order = 8)]
        [Required]
        public int MutationPerson_id
        {
            get { return _mutationPerson_id; }
            set
            {
                // The finally block clears _settingFK and marks the flag even if clearing the
                // navigation throws.
                try
                {
                    _settingFK = true;
                    // Assigning the current value leaves the navigation untouched, but the finally
                    // block still marks the flag.
                    if (_mutationPerson_id != value)
                    {
                        // Example: APPLICATIONUSER has Person_id 4 and the key is set to 9, so the
                        // navigation is dropped, its fixup removes this dossier from that user's
                        // collection, and then 9 is stored.
                        if (APPLICATIONUSER != null && APPLICATIONUSER.Person_id != value)
                            APPLICATIONUSER = null;
                        _mutationPerson_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        MutationPerson_id_filled = true;
                }
            }
        }

        [DataMember(Order = 9)]
        public bool MutationPerson_id_filled { get; set; }

        [DataMember(Order = 10)]
        public Nullable<int> OldPerson_Identification_id
        {
            get { return _oldPerson_Identification_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    // Nullable comparison is lifted: null equals null, and null differs from any
                    // number, so setting null when the key was 5 counts as a change.
                    if (_oldPerson_Identification_id != value)
                    {
                        // A related object with id 5 compared with a new value of null counts as
                        // different, so assigning null also drops the navigation.
                        if (PERSON_IDENTIFICATION1 != null && PERSON_IDENTIFICATION1.Person_Identification_id != value)
                            PERSON_IDENTIFICATION1 = null;
                        _oldPerson_Identification_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        OldPerson_Identification_id_filled = true;
                }
            }
        }

        [DataMember(Order = 11)]
        public bool OldPerson_Identification_id_filled { get; set; }

        /// <summary>
        /// Paired with the PERSON_IDENTIFICATION navigation, while the Old key pairs with
        /// PERSON_IDENTIFICATION1.
        /// </summary>
        [DataMember(Order = 12)]
        public Nullable<int> NewPerson_Identification_id
        {
            get { return _newPerson_Identification_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_newPerson_Identification_id != value)
                    {
                        // Setting PERSON_IDENTIFICATION to null runs its fixup. Because _settingFK
                        // is true, that fixup skips its else branch and does not null this key
                        // before the new value is stored.
                        if (PERSON_IDENTIFICATION != null && PERSON_IDENTIFICATION.Person_Identification_id != value)
                            PERSON_IDENTIFICATION = null;
                        _newPerson_Identification_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        NewPerson_Identification_id_filled = true;
                }
            }
        }

        [DataMember(Order = 13)]
        public bool NewPerson_Identification_id_filled { get; set; }

        /// <summary>
        /// The old and new date, integer and functionality pairs are plain values with no
        /// navigation or consistency check between old and new.
        /// </summary>
        [DataMember(Order = 14)]
        public Nullable<DateTime> OldDate
        {
            get { return _oldDate; }
            set
            {
                _oldDate = value;
                if (!ModelFillCompleted)
                    OldDate_filled = true;
            }
        }

        [DataMember(Order = 15)]
        public bool OldDate_filled { get; set; }

        [DataMember(Order = 16)]
        public Nullable<DateTime> NewDate
        {
            get { return _newDate; }
            set
            {
                _newDate = value;
                if (!ModelFillCompleted)
                    NewDate_filled = true;
            }
        }

        [DataMember(Order = 17)]
        public bool NewDate_filled { get; set; }

        [DataMember(Order = 18)]
        public Nullable<int> OldInt
        {
            get { return _oldInt; }
            set
            {
                _oldInt = value;
                if (!ModelFillCompleted)
                    OldInt_filled = true;
            }
        }

        [DataMember(Order = 19)]
        public bool OldInt_filled { get; set; }

        [DataMember(Order = 20)]
        public Nullable<int> NewInt
        {
            get { return _newInt; }
            set
            {
                _newInt = value;
                if (!ModelFillCompleted)
                    NewInt_filled = true;
            }
        }

        [DataMember(Order = 21)]
        public bool NewInt_filled { get; set; }

        [DataMember(Order = 22)]
        public Nullable<int> OldEmployeeFunctionality
        {
            get { return _oldEmployeeFunctionality; }
            set
            {
                _oldEmployeeFunctionality = value;
                if (!ModelFillCompleted)
                    OldEmployeeFunctionality_filled = true;
            }
        }

        [DataMember(Order = 23)]
        public bool OldEmployeeFunctionality_filled { get; set; }

        [DataMember(Order = 24)]
        public Nullable<int> NewEmployeeFunctionality
        {
            get { return _newEmployeeFunctionality; }
            set
            {
                _newEmployeeFunctionality = value;
                if (!ModelFillCompleted)
                    NewEmployeeFunctionality_filled = true;
            }
        }

        [DataMember(Order = 25)]
        public bool NewEmployeeFunctionality_filled { get; set; }

        /// <summary>
        /// Nullable key for ACCESSSOLD. It follows the same drop-then-store pattern as the other
        /// keys.
        /// </summary>
        [DataMember(Order = 26)]
        public Nullable<int> AccessSold_id
        {
            get { return _accessSold_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_accessSold_id != value)
                    {
                        if (ACCESSSOLD != null && ACCESSSOLD.AccessSold_id != value)
                            ACCESSSOLD = null;
                        _accessSold_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        AccessSold_id_filled = true;
                }
            }
        }

        [DataMember(Order = 27)]
        public bool AccessSold_id_filled { get; set; }

        /// <summary>
        /// Required key for the remark. A remark that has not been saved yet may carry id 0, which
        /// fixup copies here unchanged.
        /// </summary>
        [DataMember(Order = 28)]
        [Required]
        public int Remark_id
        {
            get { return _remark_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_remark_id != value)
                    {
                        // A remark whose id differs from the new value is detached, which also
                        // removes this dossier from that remark's collection.
                        if (PERSON_IDENTIFICATIONDOSSIERREMARK != null && PERSON_IDENTIFICATIONDOSSIERREMARK.Person_IdentificationDossierRemark_id != value)
                            PERSON_IDENTIFICATIONDOSSIERREMARK = null;
                        _remark_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                        Remark_id_filled = true;
                }
            }
        }

        [DataMember(Order = 29)]
        public bool Remark_id_filled { get; set; }

        [DataMember(Order = 30)]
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

        [DataMember(Order = 31)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 32)]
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

        [DataMember(Order = 33)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// Plain value with no paired navigation, so nothing else changes when it is set.
        /// </summary>
        [DataMember(Order = 34)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }

        [DataMember(Order = 35)]
        public bool UserSession_id_filled { get; set; }

        //Navigation properties

        [DataMember(Order = 36)]
        public virtual PERSON_IDENTIFICATIONDOSSIERREMARK PERSON_IDENTIFICATIONDOSSIERREMARK
        {
            get { return _pERSON_IDENTIFICATIONDOSSIERREMARK; }
            set
            {
                // Reassigning the same object does nothing. This also ends the mutual calls
                // between a navigation setter and the remark's collection handler.
                if (!ReferenceEquals(_pERSON_IDENTIFICATIONDOSSIERREMARK, value))
                {
                    var previousValue = _pERSON_IDENTIFICATIONDOSSIERREMARK;
                    // The field is updated before fixup so that the remark's collection handler,
                    // seeing this dossier removed from the old collection, finds it already
                    // pointing elsewhere and does not null it.
                    _pERSON_IDENTIFICATIONDOSSIERREMARK = value;
                    FixupPERSON_IDENTIFICATIONDOSSIERREMARK(previousValue);
                }
            }
        }

        [DataMember(Order = 37)]
        public virtual PERSON_IDENTIFICATION PERSON_IDENTIFICATION
        {
            get { return _pERSON_IDENTIFICATION; }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATION, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION;
                    _pERSON_IDENTIFICATION = value;
                    // Setting null also runs fixup. Outside a key setter, this sets
                    // NewPerson_Identification_id to null.
                    FixupPERSON_IDENTIFICATION(previousValue);
                }
            }
        }

        [DataMember(Order = 38)]
        public virtual PERSON_IDENTIFICATION PERSON_IDENTIFICATION1
        {
            get { return _pERSON_IDENTIFICATION1; }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATION1, value))
                {
                    var previousValue = _pERSON_IDENTIFICATION1;
                    _pERSON_IDENTIFICATION1 = value;
                    // Setting null outside a key setter also nulls OldPerson_Identification_id via
                    // fixup.
                    FixupPERSON_IDENTIFICATION1(previousValue);
                }
            }
        }

        [DataMember(Order = 39)]
        public virtual APPLICATIONUSER APPLICATIONUSER
        {
            get { return _aPPLICATIONUSER; }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER, value))
                {
                    var previousValue = _aPPLICATIONUSER;
                    _aPPLICATIONUSER = value;
                    // Setting null detaches from the user's collection but leaves
                    // MutationPerson_id as it was, because its fixup has no null branch.
                    FixupAPPLICATIONUSER(previousValue);
                }
            }
        }

        [DataMember(Order = 40)]
        public virtual ACCESSSOLD ACCESSSOLD
        {
            get { return _aCCESSSOLD; }
            set
            {
                if (!ReferenceEquals(_aCCESSSOLD, value))
                {
                    var previousValue = _aCCESSSOLD;
                    _aCCESSSOLD = value;
                    // Setting null outside a key setter also nulls AccessSold_id via fixup.
                    FixupACCESSSOLD(previousValue);
                }
            }
        }

        /// <summary>
        /// Not a DataMember, so it is not serialized on its own. It reads and writes through
        /// MutationType, so setting it also marks MutationType_filled while filling.
        /// </summary>
        public Person_IdentificationDossierMutationTypeEnum MutationType_t
        {
            get { return EnumHelper.ByteToEnum<Person_IdentificationDossierMutationTypeEnum>(MutationType); }
            set { MutationType = EnumHelper.EnumToByte<Person_IdentificationDossierMutationTypeEnum>(value); }
        }

        //Association fixup

        private void FixupPERSON_IDENTIFICATIONDOSSIERREMARK(PERSON_IDENTIFICATIONDOSSIERREMARK previousValue)
        {
            // A read-only collection cannot be removed from. It is first replaced with a
            // FixupCollection copy, assigned through the related object's setter. For the remark,
            // that setter hooks the handler only after the copy is filled, so copying triggers no
            // fixup.
            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                foreach (var item in previousValue.PERSON_IDENTIFICATIONDOSSIER)
                    collection.Add(item);
                previousValue.PERSON_IDENTIFICATIONDOSSIER = collection;
            }

            // Contains guards Remove, so a dossier missing from the old collection causes no
            // error.
            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER.Contains(this))
                previousValue.PERSON_IDENTIFICATIONDOSSIER.Remove(this);

            if (PERSON_IDENTIFICATIONDOSSIERREMARK != null)
            {
                // The Contains check prevents a duplicate entry. It also skips the Add when the
                // remark's handler has already placed this dossier there.
                if (!PERSON_IDENTIFICATIONDOSSIERREMARK.PERSON_IDENTIFICATIONDOSSIER.Contains(this))
                    PERSON_IDENTIFICATIONDOSSIERREMARK.PERSON_IDENTIFICATIONDOSSIER.Add(this);
                // Copies the remark's id into the key. The key setter then finds the navigation
                // matching and keeps it.
                if (Remark_id != PERSON_IDENTIFICATIONDOSSIERREMARK.Person_IdentificationDossierRemark_id)
                    Remark_id = PERSON_IDENTIFICATIONDOSSIERREMARK.Person_IdentificationDossierRemark_id;
            }
        }

        private void FixupPERSON_IDENTIFICATION(PERSON_IDENTIFICATION previousValue)
        {
            // Same replacement as for the remark, applied to the related object's unsuffixed
            // collection.
            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                foreach (var item in previousValue.PERSON_IDENTIFICATIONDOSSIER)
                    collection.Add(item);
                previousValue.PERSON_IDENTIFICATIONDOSSIER = collection;
            }

            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER.Contains(this))
                previousValue.PERSON_IDENTIFICATIONDOSSIER.Remove(this);

            if (PERSON_IDENTIFICATION != null)
            {
                if (!PERSON_IDENTIFICATION.PERSON_IDENTIFICATIONDOSSIER.Contains(this))
                    PERSON_IDENTIFICATION.PERSON_IDENTIFICATIONDOSSIER.Add(this);
                // Example: a related object with Person_Identification_id 7 is assigned while the
                // key is null, so the key becomes 7.
                if (NewPerson_Identification_id != PERSON_IDENTIFICATION.Person_Identification_id)
                    NewPerson_Identification_id = PERSON_IDENTIFICATION.Person_Identification_id;
            }
            else if (!_settingFK)
            {
                // This runs only when the navigation was cleared directly. When it is cleared from
                // a key setter, that setter is about to store its own value.
                NewPerson_Identification_id = null;
            }
        }

        private void FixupPERSON_IDENTIFICATION1(PERSON_IDENTIFICATION previousValue)
        {
            // For the old identification, this works on PERSON_IDENTIFICATIONDOSSIER1, so a
            // dossier can sit in one object's unsuffixed collection and another's suffixed one at
            // the same time.
            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER1.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                foreach (var item in previousValue.PERSON_IDENTIFICATIONDOSSIER1)
                    collection.Add(item);
                previousValue.PERSON_IDENTIFICATIONDOSSIER1 = collection;
            }

            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER1.Contains(this))
                previousValue.PERSON_IDENTIFICATIONDOSSIER1.Remove(this);

            if (PERSON_IDENTIFICATION1 != null)
            {
                if (!PERSON_IDENTIFICATION1.PERSON_IDENTIFICATIONDOSSIER1.Contains(this))
                    PERSON_IDENTIFICATION1.PERSON_IDENTIFICATIONDOSSIER1.Add(this);
                // Keeps OldPerson_Identification_id equal to the assigned object's id. The key
                // setter's comparison then keeps the navigation.
                if (OldPerson_Identification_id != PERSON_IDENTIFICATION1.Person_Identification_id)
                    OldPerson_Identification_id = PERSON_IDENTIFICATION1.Person_Identification_id;
            }
            else if (!_settingFK)
            {
                OldPerson_Identification_id = null;
            }
        }

        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                foreach (var item in previousValue.PERSON_IDENTIFICATIONDOSSIER)
                    collection.Add(item);
                previousValue.PERSON_IDENTIFICATIONDOSSIER = collection;
            }

            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER.Contains(this))
                previousValue.PERSON_IDENTIFICATIONDOSSIER.Remove(this);

            if (APPLICATIONUSER != null)
            {
                if (!APPLICATIONUSER.PERSON_IDENTIFICATIONDOSSIER.Contains(this))
                    APPLICATIONUSER.PERSON_IDENTIFICATIONDOSSIER.Add(this);
                // Copies the user's Person_id into the required MutationPerson_id.
                if (MutationPerson_id != APPLICATIONUSER.Person_id)
                    MutationPerson_id = APPLICATIONUSER.Person_id;
            }
        }

        private void FixupACCESSSOLD(ACCESSSOLD previousValue)
        {
            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER.IsReadOnly)
            {
                var collection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                foreach (var item in previousValue.PERSON_IDENTIFICATIONDOSSIER)
                    collection.Add(item);
                previousValue.PERSON_IDENTIFICATIONDOSSIER = collection;
            }

            if (previousValue != null && previousValue.PERSON_IDENTIFICATIONDOSSIER.Contains(this))
                previousValue.PERSON_IDENTIFICATIONDOSSIER.Remove(this);

            if (ACCESSSOLD != null)
            {
                if (!ACCESSSOLD.PERSON_IDENTIFICATIONDOSSIER.Contains(this))
                    ACCESSSOLD.PERSON_IDENTIFICATIONDOSSIER.Add(this);
                if (AccessSold_id != ACCESSSOLD.AccessSold_id)
                    AccessSold_id = ACCESSSOLD.AccessSold_id;
            }
            else if (!_settingFK)
            {
                // Reached only when ACCESSSOLD is set to null outside a key setter, so the
                // optional key is cleared along with it.
                AccessSold_id = null;
            }
        }
    }

    /// <summary>
    /// The one-to-many side: its collection holds every dossier whose
    /// PERSON_IDENTIFICATIONDOSSIERREMARK points here, kept in step by the handler below.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("Person_IdentificationDossierRemark_id")]
    public class PERSON_IDENTIFICATIONDOSSIERREMARK : IW10Entity
    {
        private int _person_IdentificationDossierRemark_id;
        /// <summary>
        /// Starts empty rather than null. The setter keeps it non-null afterwards.
        /// </summary>
        private string _remark = "";
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private Nullable<int> _userSession_id;
        private ICollection<PERSON_IDENTIFICATIONDOSSIER> _pERSON_IDENTIFICATIONDOSSIER;

        public PERSON_IDENTIFICATIONDOSSIERREMARK()
        {
        }

        //Primitive types
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int Person_IdentificationDossierRemark_id
        {
            get { return _person_IdentificationDossierRemark_id; }
            set
            {
                _person_IdentificationDossierRemark_id = value;
                if (!ModelFillCompleted)
                    Person_IdentificationDossierRemark_id_filled = true;
            }
        }

        [DataMember(Order = 3)]
        public bool Person_IdentificationDossierRemark_id_filled { get; set; }

        [DataMember(Order = 4)]
        [MaxLength(200)]
        public string Remark
        {
            get { return _remark; }
            set
            {
                // Null is stored as an empty string, so Remark_filled is set but the getter never
                // returns null after an assignment. The 200 limit is only declared by the
                // attribute; this setter does not check it.
                _remark = value ?? string.Empty;
                if (!ModelFillCompleted)
                    Remark_filled = true;
            }
        }

        [DataMember(Order = 5)]
        public bool Remark_filled { get; set; }

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 10)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }

        [DataMember(Order = 11)]
        public bool UserSession_id_filled { get; set; }

        //Navigation properties

        [DataMember(Order = 12)]
        public virtual ICollection<PERSON_IDENTIFICATIONDOSSIER> PERSON_IDENTIFICATIONDOSSIER
        {
            get
            {
                // Created lazily with the fixup handler attached, so the getter never returns
                // null, even after null was assigned.
                if (_pERSON_IDENTIFICATIONDOSSIER == null)
                {
                    var newCollection = new FixupCollection<PERSON_IDENTIFICATIONDOSSIER>();
                    newCollection.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER;
                    _pERSON_IDENTIFICATIONDOSSIER = newCollection;
                }
                return _pERSON_IDENTIFICATIONDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_pERSON_IDENTIFICATIONDOSSIER, value))
                {
                    // Only a FixupCollection has its handler detached and reattached. A collection
                    // of another type is stored as-is, and adding to it sets no back-reference.
                    var previousValue = _pERSON_IDENTIFICATIONDOSSIER as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (previousValue != null)
                        previousValue.CollectionChanged -= FixupPERSON_IDENTIFICATIONDOSSIER;
                    // Assigning null unhooks the old collection, and the next read creates a new
                    // empty one.
                    _pERSON_IDENTIFICATIONDOSSIER = value;
                    var newValue = value as FixupCollection<PERSON_IDENTIFICATIONDOSSIER>;
                    if (newValue != null)
                        newValue.CollectionChanged += FixupPERSON_IDENTIFICATIONDOSSIER;
                }
            }
        }

        //Association fixup

        private void FixupPERSON_IDENTIFICATIONDOSSIER(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Each added dossier is pointed at this remark. Its setter then removes it from any
            // previous remark's collection and sets its Remark_id to this remark's id.
            if (e.NewItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.NewItems)
                    item.PERSON_IDENTIFICATIONDOSSIERREMARK = this;
            }

            // An event with neither list, such as a Reset, changes no item.
            if (e.OldItems != null)
            {
                foreach (PERSON_IDENTIFICATIONDOSSIER item in e.OldItems)
                {
                    // The check skips dossiers already moved to another remark, so removing a
                    // dossier during its own reassignment does not undo the move.
                    if (ReferenceEquals(item.PERSON_IDENTIFICATIONDOSSIERREMARK, this))
                        item.PERSON_IDENTIFICATIONDOSSIERREMARK = null;
                }
            }
        }
    }
    #endregion

}
