/*
 * Defines a student lesson dossier record with scalar columns, foreign keys and related-object
 * references, all kept consistent with each other in memory. Until ModelFillCompleted is true,
 * every scalar setter also sets a companion _filled flag, so the flags record which properties
 * were assigned. Assigning a navigation property calls a Fixup method: it moves this record from
 * the old related object's collection to the new one's, then copies the related key into the
 * matching foreign-key property. Assigning a foreign key to a value that does not match the loaded
 * related object detaches that object. The shared _settingFK flag is true only while a foreign-key
 * setter runs, so a fixup triggered by that setter does not null the key being set.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Data.Services.Common;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the cycles
    /// formed by related objects holding collections that point back here serialize without
    /// looping.
    /// </summary>
    [Serializable]
    [DataServiceEntity]
    [DataServiceKey("Student_LessonDossier_id")]
    [DataContract(IsReference=true)]
    public class STUDENT_LESSONDOSSIER: IW10Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// While this is false, each setter below marks its _filled flag, even when the new value
        /// equals the old one. Order = 1 puts it first in the contract, so on deserialization it is
        /// restored before the other members.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }	
    	
        private int _student_LessonDossier_id;
        [DataMember(Order = 2)]
        public int Student_LessonDossier_id
        {
            get { return _student_LessonDossier_id; }
            set 
            { 
                _student_LessonDossier_id = value;
                // The flag records that an assignment happened, not that the value changed, so
                // assigning 0 over 0 still sets it.
                if (!ModelFillCompleted) this.Student_LessonDossier_id_filled = true;
            }
        }
        [DataMember(Order = 3)]
        public bool Student_LessonDossier_id_filled { get; set; }
    
        private int _person_id;
        [DataMember(Order = 4)]
        [Required()]
        public int Person_id
        {
            get { return _person_id; }
            set 
            {
                // The finally block resets _settingFK and sets the flag even if detaching the
                // student throws.
                try
                {
                    _settingFK = true;
                    if (_person_id != value)
                    {
                        // Example: Person_id is 5 and STUDENT has Person_id 5; assigning 7 clears
                        // STUDENT, whose fixup drops this record from that student's collection.
                        // If STUDENT already has 7, it is kept.
                        if (this.STUDENT != null && this.STUDENT.Person_id != value)
                        {
                            this.STUDENT = null;
                        }
                        // The field is written after the detach, and FixupSTUDENT has no branch
                        // that rewrites Person_id when STUDENT is null.
                        _person_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) this.Person_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool Person_id_filled { get; set; }
    
        private byte _transactionType;
        [DataMember(Order = 6)]
        public byte TransactionType
        {
            get { return _transactionType; }
            set 
            { 
                _transactionType = value;
                if (!ModelFillCompleted) this.TransactionType_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public bool TransactionType_filled { get; set; }
    
        /// <summary>
        /// Field initializers bypass the setter, so a new instance starts with this default and
        /// TransactionTimeStamp_filled still false.
        /// </summary>
        private DateTime _transactionTimeStamp = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 8)]
        public System.DateTime TransactionTimeStamp
        {
            get { return _transactionTimeStamp; }
            set 
            { 
                _transactionTimeStamp = value;
                if (!ModelFillCompleted) this.TransactionTimeStamp_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool TransactionTimeStamp_filled { get; set; }
    
        /// <summary>
        /// Nullable key paired with STUDENTGROUP1, the source group; comparisons are lifted, so
        /// null equals null and the block is skipped.
        /// </summary>
        private Nullable<int> _fromStudentGroup_id;
        [DataMember(Order = 10)]
        public Nullable<int> FromStudentGroup_id
        {
            get { return _fromStudentGroup_id; }
            set 
            {
                try
                {
                    _settingFK = true;
                    if (_fromStudentGroup_id != value)
                    {
                        // Assigning null detaches any loaded group whose key is non-null, since a
                        // value compared with null is always unequal.
                        if (this.STUDENTGROUP1 != null && this.STUDENTGROUP1.StudentGroup_id != value)
                        {
                            this.STUDENTGROUP1 = null;
                        }
                        _fromStudentGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) this.FromStudentGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool FromStudentGroup_id_filled { get; set; }
    
        /// <summary>
        /// Nullable key paired with STUDENTGROUP, the target group, following the same
        /// detach-then-assign steps as FromStudentGroup_id.
        /// </summary>
        private Nullable<int> _toStudentGroup_id;
        [DataMember(Order = 12)]
        public Nullable<int> ToStudentGroup_id
        {
            get { return _toStudentGroup_id; }
            set 
            {
                try
                {
                    _settingFK = true;
                    if (_toStudentGroup_id != value)
                    {
                        if (this.STUDENTGROUP != null && this.STUDENTGROUP.StudentGroup_id != value)
                        {
                            this.STUDENTGROUP = null;
                        }
                        _toStudentGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) this.ToStudentGroup_id_filled = true;
                }
            }
        }
        [DataMember(Order = 13)]
        public bool ToStudentGroup_id_filled { get; set; }
    
        /// <summary>
        /// Plain flag properties like this one have no related object; they only store the value
        /// and mark the flag.
        /// </summary>
        private bool _subscriptionStartModified;
        [DataMember(Order = 14)]
        public bool SubscriptionStartModified
        {
            get { return _subscriptionStartModified; }
            set 
            { 
                _subscriptionStartModified = value;
                if (!ModelFillCompleted) this.SubscriptionStartModified_filled = true;
            }
        }
        [DataMember(Order = 15)]
        public bool SubscriptionStartModified_filled { get; set; }
    
        private bool _subscriptionEndModified;
        [DataMember(Order = 16)]
        public bool SubscriptionEndModified
        {
            get { return _subscriptionEndModified; }
            set 
            { 
                _subscriptionEndModified = value;
                if (!ModelFillCompleted) this.SubscriptionEndModified_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool SubscriptionEndModified_filled { get; set; }
    
        private bool _fromStudentGroupInvalid;
        [DataMember(Order = 18)]
        public bool FromStudentGroupInvalid
        {
            get { return _fromStudentGroupInvalid; }
            set 
            { 
                _fromStudentGroupInvalid = value;
                if (!ModelFillCompleted) this.FromStudentGroupInvalid_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public bool FromStudentGroupInvalid_filled { get; set; }
    
        private DateTime _mutationTimeStamp = GaldaRexEntities.DEFAULT_DATE;
        [DataMember(Order = 20)]
        public System.DateTime MutationTimeStamp
        {
            get { return _mutationTimeStamp; }
            set 
            { 
                _mutationTimeStamp = value;
                if (!ModelFillCompleted) this.MutationTimeStamp_filled = true;
            }
        }
        [DataMember(Order = 21)]
        public bool MutationTimeStamp_filled { get; set; }
    
        /// <summary>
        /// Nullable key paired with APPLICATIONUSER, matched against that user's Person_id.
        /// </summary>
        private Nullable<int> _mutationPerson_id;
        [DataMember(Order = 22)]
        public Nullable<int> MutationPerson_id
        {
            get { return _mutationPerson_id; }
            set 
            {
                try
                {
                    _settingFK = true;
                    if (_mutationPerson_id != value)
                    {
                        if (this.APPLICATIONUSER != null && this.APPLICATIONUSER.Person_id != value)
                        {
                            this.APPLICATIONUSER = null;
                        }
                        _mutationPerson_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) this.MutationPerson_id_filled = true;
                }
            }
        }
        [DataMember(Order = 23)]
        public bool MutationPerson_id_filled { get; set; }
    
        /// <summary>
        /// RecordCreated and RecordModified default to local time when the object is constructed,
        /// without marking their flags.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order = 24)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set 
            { 
                _recordCreated = value;
                if (!ModelFillCompleted) this.RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 25)]
        public bool RecordCreated_filled { get; set; }
    
        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order = 26)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set 
            { 
                _recordModified = value;
                if (!ModelFillCompleted) this.RecordModified_filled = true;
            }
        }
        [DataMember(Order = 27)]
        public bool RecordModified_filled { get; set; }
    
        /// <summary>
        /// No related object is tied to this key, so assigning it never touches a navigation
        /// property.
        /// </summary>
        private Nullable<int> _userSession_id;
        [DataMember(Order = 28)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set 
            { 
                _userSession_id = value;
                if (!ModelFillCompleted) this.UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 29)]
        public bool UserSession_id_filled { get; set; }

        #endregion

    	#region Navigation Properties
    
        /// <summary>
        /// ReferenceEquals skips the fixup only for the same instance; a different instance with an
        /// equal key still runs the full fixup.
        /// </summary>
        private STUDENT _sTUDENT;
        [DataMember(Order = 30)]
        public virtual STUDENT STUDENT
        {
            get { return _sTUDENT; }
            set
            {
                if (!ReferenceEquals(_sTUDENT, value))
                {
                    var previousValue = _sTUDENT;
                    _sTUDENT = value;
                    FixupSTUDENT(previousValue);
                }
            }
        }
        
        /// <summary>
        /// Target group, kept in step with ToStudentGroup_id and listed in the group's
        /// STUDENT_LESSONDOSSIER collection.
        /// </summary>
        private STUDENTGROUP _sTUDENTGROUP;
        [DataMember(Order = 31)]
        public virtual STUDENTGROUP STUDENTGROUP
        {
            get { return _sTUDENTGROUP; }
            set
            {
                if (!ReferenceEquals(_sTUDENTGROUP, value))
                {
                    var previousValue = _sTUDENTGROUP;
                    _sTUDENTGROUP = value;
                    FixupSTUDENTGROUP(previousValue);
                }
            }
        }
        
        /// <summary>
        /// Source group, kept in step with FromStudentGroup_id and listed in the group's
        /// STUDENT_LESSONDOSSIER1 collection, so one group keeps the records it is the source of
        /// apart from those it is the target of.
        /// </summary>
        private STUDENTGROUP _sTUDENTGROUP1;
        [DataMember(Order = 32)]
        public virtual STUDENTGROUP STUDENTGROUP1
        {
            get { return _sTUDENTGROUP1; }
            set
            {
                if (!ReferenceEquals(_sTUDENTGROUP1, value))
                {
                    var previousValue = _sTUDENTGROUP1;
                    _sTUDENTGROUP1 = value;
                    FixupSTUDENTGROUP1(previousValue);
                }
            }
        }
        
        private APPLICATIONUSER _aPPLICATIONUSER;
        [DataMember(Order = 33)]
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
        /// <summary>
        /// Enum view over the TransactionType byte; setting it goes through the TransactionType
        /// setter, so it also marks TransactionType_filled. It has no DataMember attribute, so the
        /// data contract leaves it out.
        /// </summary>
        [NotMapped]
        public GaldaRex.Model.Extensions.StudentSubscriptionChangeEnum TransactionType_t
        {
            get
            {
                return GaldaRex.Gpl.EnumHelper.ByteToEnum<GaldaRex.Model.Extensions.StudentSubscriptionChangeEnum>(
                    this.TransactionType
                    );
            }
            set
            {
                this.TransactionType = GaldaRex.Gpl.EnumHelper.EnumToByte<GaldaRex.Model.Extensions.StudentSubscriptionChangeEnum>(value);
            }
        }
    
        /// <summary>
        /// Has no DataMember attribute and no fill flag, so the data contract serializer leaves it
        /// out and assignments are not tracked.
        /// </summary>
        public IEnumerable<GaldaRex.Model.Extensions.WaitListLessonTimeModel> PreferredLessonTimes { get; set; }


        #endregion

    	#region Association Fixup
    
        /// <summary>
        /// Shared by all four foreign-key setters; true only inside their try blocks, and reset in
        /// finally.
        /// </summary>
        private bool _settingFK;
    
        /// <summary>
        /// If the previous student's collection is read-only, it is replaced by a FixupCollection
        /// copy so this record can then be removed from it.
        /// </summary>
        private void FixupSTUDENT(STUDENT previousValue)
        {
            if (previousValue != null && previousValue.STUDENT_LESSONDOSSIER.IsReadOnly)
            {
                var STUDENTCopy = new FixupCollection<STUDENT_LESSONDOSSIER>();
                foreach (var item in previousValue.STUDENT_LESSONDOSSIER)
                {
                    STUDENTCopy.Add(item);
                }
    
                previousValue.STUDENT_LESSONDOSSIER = STUDENTCopy;
            }
    
            if (previousValue != null && previousValue.STUDENT_LESSONDOSSIER.Contains(this))
            {
                previousValue.STUDENT_LESSONDOSSIER.Remove(this);
            }
    
            // Assigning null has no else branch here: Person_id is a required non-nullable key, so
            // it keeps its last value.
            if (STUDENT != null)
            {
                if (!STUDENT.STUDENT_LESSONDOSSIER.Contains(this))
                {
                    STUDENT.STUDENT_LESSONDOSSIER.Add(this);
                }
                // The assignment runs the Person_id setter. Example: STUDENT now has Person_id 9
                // and Person_id is 4; the setter sees STUDENT.Person_id equal to 9, keeps STUDENT
                // and stores 9.
                if (Person_id != STUDENT.Person_id)
                {
                    Person_id = STUDENT.Person_id;
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupSTUDENT, but keyed on ToStudentGroup_id and able to clear that key.
        /// </summary>
        private void FixupSTUDENTGROUP(STUDENTGROUP previousValue)
        {
            if (previousValue != null && previousValue.STUDENT_LESSONDOSSIER.IsReadOnly)
            {
                var STUDENTGROUPCopy = new FixupCollection<STUDENT_LESSONDOSSIER>();
                foreach (var item in previousValue.STUDENT_LESSONDOSSIER)
                {
                    STUDENTGROUPCopy.Add(item);
                }
    
                previousValue.STUDENT_LESSONDOSSIER = STUDENTGROUPCopy;
            }
    
            if (previousValue != null && previousValue.STUDENT_LESSONDOSSIER.Contains(this))
            {
                previousValue.STUDENT_LESSONDOSSIER.Remove(this);
            }
    
            if (STUDENTGROUP != null)
            {
                if (!STUDENTGROUP.STUDENT_LESSONDOSSIER.Contains(this))
                {
                    STUDENTGROUP.STUDENT_LESSONDOSSIER.Add(this);
                }
                // The setter finds STUDENTGROUP's key equal to the new value, so it keeps the
                // group and does not recurse into another fixup.
                if (ToStudentGroup_id != STUDENTGROUP.StudentGroup_id)
                {
                    ToStudentGroup_id = STUDENTGROUP.StudentGroup_id;
                }

            }
            else if (!_settingFK)
            {

                // Reached when the group is detached directly. When a foreign-key setter caused
                // the detach, that setter is already storing the new key, so this nested null
                // write is skipped.
                ToStudentGroup_id = null;

            }

        }
        
        /// <summary>
        /// Uses the group's STUDENT_LESSONDOSSIER1 collection, not STUDENT_LESSONDOSSIER, so the
        /// source-group link never adds this record to the group's target-side list.
        /// </summary>
        private void FixupSTUDENTGROUP1(STUDENTGROUP previousValue)
        {
            if (previousValue != null && previousValue.STUDENT_LESSONDOSSIER1.IsReadOnly)
            {
                var STUDENTGROUP1Copy = new FixupCollection<STUDENT_LESSONDOSSIER>();
                foreach (var item in previousValue.STUDENT_LESSONDOSSIER1)
                {
                    STUDENTGROUP1Copy.Add(item);
                }
    
                previousValue.STUDENT_LESSONDOSSIER1 = STUDENTGROUP1Copy;
            }
    
            if (previousValue != null && previousValue.STUDENT_LESSONDOSSIER1.Contains(this))
            {
                previousValue.STUDENT_LESSONDOSSIER1.Remove(this);
            }
    
            if (STUDENTGROUP1 != null)
            {
                if (!STUDENTGROUP1.STUDENT_LESSONDOSSIER1.Contains(this))
                {
                    STUDENTGROUP1.STUDENT_LESSONDOSSIER1.Add(this);
                }
                if (FromStudentGroup_id != STUDENTGROUP1.StudentGroup_id)
                {
                    FromStudentGroup_id = STUDENTGROUP1.StudentGroup_id;
                }

            }
            else if (!_settingFK)
            {

                // As for the target group: the key is cleared only when the group was detached
                // directly, not by the FromStudentGroup_id setter.
                FromStudentGroup_id = null;

            }

        }
        
        /// <summary>
        /// Same pattern for the user who made the change: moves this record between users'
        /// collections and keeps MutationPerson_id equal to the user's Person_id.
        /// </summary>
        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && previousValue.STUDENT_LESSONDOSSIER.IsReadOnly)
            {
                var APPLICATIONUSERCopy = new FixupCollection<STUDENT_LESSONDOSSIER>();
                foreach (var item in previousValue.STUDENT_LESSONDOSSIER)
                {
                    APPLICATIONUSERCopy.Add(item);
                }
    
                previousValue.STUDENT_LESSONDOSSIER = APPLICATIONUSERCopy;
            }
    
            if (previousValue != null && previousValue.STUDENT_LESSONDOSSIER.Contains(this))
            {
                previousValue.STUDENT_LESSONDOSSIER.Remove(this);
            }
    
            if (APPLICATIONUSER != null)
            {
                if (!APPLICATIONUSER.STUDENT_LESSONDOSSIER.Contains(this))
                {
                    APPLICATIONUSER.STUDENT_LESSONDOSSIER.Add(this);
                }
                if (MutationPerson_id != APPLICATIONUSER.Person_id)
                {
                    MutationPerson_id = APPLICATIONUSER.Person_id;
                }

            }
            else if (!_settingFK)
            {

                // Clearing the user directly also clears MutationPerson_id; when the
                // MutationPerson_id setter caused the detach, the key it is assigning is left
                // alone.
                MutationPerson_id = null;

            }

        }

        #endregion
    }
}
