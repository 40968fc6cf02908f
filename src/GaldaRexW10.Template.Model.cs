/*
 * Defines two persisted entity classes, INSTALLMENTDOSSIER and INSTRUCTOR, for data contract
 * serialization and data services. While ModelFillCompleted is false, each scalar setter also sets
 * its matching _filled flag, so callers can tell which fields were assigned while the object was
 * being populated. A foreign key setter drops a loaded navigation object whose key no longer
 * matches the new value. A navigation setter hands off to a Fixup method that moves this entity
 * between the related objects' collections and copies the related key back. INSTRUCTOR's child
 * collections are FixupCollection instances whose CollectionChanged handlers keep each child's
 * INSTRUCTOR reference in step with membership.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Services.Common;
namespace GaldaRex.Model
{
/// <summary>
/// Each dossier links one installment (Installment_id) to one application user (Person_id) and
/// records a status transition, a collection date transition and a MutationType byte. Data services
/// identify it by InstallmentDossier_id.
/// </summary>
[Serializable]
[DataContract(IsReference = true)]
[DataServiceEntity]
[DataServiceKey("InstallmentDossier_id")]
public class INSTALLMENTDOSSIER : IW10Entity
{
    private int _installmentDossier_id;
    private int _installment_id;
    private int _person_id;
    private Nullable<System.Byte> _fromStatus;
    private Nullable<System.Byte> _toStatus;
    /// <summary>
    /// Starts empty, and the Remark setter turns null into an empty string, so Remark never returns
    /// null.
    /// </summary>
    private string _remark = "";
    /// <summary>
    /// Both timestamps default to the local clock at construction, so a new object carries a time
    /// even if the caller never sets one.
    /// </summary>
    private DateTime _recordCreated = DateTime.Now;
    private DateTime _recordModified = DateTime.Now;
    private Nullable<int> _userSession_id;
    private Nullable<DateTime> _fromCollectionDate;
    private Nullable<DateTime> _toCollectionDate;
    private System.Byte _mutationType;
    /// <summary>
    /// Gates every _filled flag in the class. While it is false, each setter marks its flag; once
    /// it is true, setters still store values but leave the flags alone. No setter ever clears a
    /// flag. Order 1 makes DataContractSerializer read this member before the value members.
    /// </summary>
    [DataMember(Order = 1) ]public bool ModelFillCompleted { get; set; }
    [DataMember(Order = 2) ]public int InstallmentDossier_id
    {
        get {  return _installmentDossier_id; }
        set
        {
            // Unlike the foreign key setters, this one has no equality check, so assigning the
            // current id again still marks the flag.
            _installmentDossier_id = value;
            if (!ModelFillCompleted)
                this.InstallmentDossier_id_filled = true;
        }
    }
    [DataMember(Order = 3) ]public bool InstallmentDossier_id_filled { get; set; }
    [DataMember(Order = 4) ,Required]public int Installment_id
    {
        get {  return _installment_id; }
        set
        {
            // Assigning the current value returns early: the flag stays as it was and the
            // navigation object is not checked.
            if (_installment_id != value)
            {
                // The mismatched INSTALLMENT is nulled before the new id is stored; its setter
                // runs FixupINSTALLMENT, which removes this dossier from the old installment's
                // collection. With INSTALLMENT now null, FixupINSTALLMENT does not touch
                // Installment_id. Example: INSTALLMENT has id 5 and Installment_id is set to 7, so
                // INSTALLMENT becomes null and the field becomes 7.
                if (INSTALLMENT != null 
                        && INSTALLMENT.Installment_id != value) {
                    INSTALLMENT = null;
                }
                _installment_id = value;
                if (!ModelFillCompleted)
                    this.Installment_id_filled = true;
            }
        }
    }
    [DataMember(Order = 5) ]public bool Installment_id_filled { get; set; }
    [DataMember(Order = 6) ,Required]public int Person_id
    {
        get {  return _person_id; }
        set
        {
            if (_person_id != value)
            {
                // Same rule as Installment_id, with APPLICATIONUSER: a user whose Person_id
                // differs from the new value is detached through FixupAPPLICATIONUSER before the
                // key is stored.
                if (APPLICATIONUSER != null 
                        && APPLICATIONUSER.Person_id != value) {
                    APPLICATIONUSER = null;
                }
                _person_id = value;
                if (!ModelFillCompleted)
                    this.Person_id_filled = true;
            }
        }
    }
    [DataMember(Order = 7) ]public bool Person_id_filled { get; set; }
    [DataMember(Order = 8) ]public Nullable<System.Byte> FromStatus
    {
        get {  return _fromStatus; }
        set
        {
            _fromStatus = value;
            if (!ModelFillCompleted)
                this.FromStatus_filled = true;
        }
    }
    [DataMember(Order = 9) ]public bool FromStatus_filled { get; set; }
    [DataMember(Order = 10) ]public Nullable<System.Byte> ToStatus
    {
        get {  return _toStatus; }
        set
        {
            _toStatus = value;
            if (!ModelFillCompleted)
                this.ToStatus_filled = true;
        }
    }
    [DataMember(Order = 11) ]public bool ToStatus_filled { get; set; }
    [DataMember(Order = 12) , MaxLength(500)]public string Remark
    {
        get {  return _remark; }
        set
        {
            // MaxLength(500) is only an annotation; this setter stores a string of any length.
            if (value != null)
            {
                _remark = value;
            }
            else
            {
                _remark = string.Empty;
            }
            if (!ModelFillCompleted)
                this.Remark_filled = true;
        }
    }
    [DataMember(Order = 13) ]public bool Remark_filled { get; set; }
    [DataMember(Order = 14) ]public DateTime RecordCreated
    {
        get {  return _recordCreated; }
        set
        {
            _recordCreated = value;
            if (!ModelFillCompleted)
                this.RecordCreated_filled = true;
        }
    }
    [DataMember(Order = 15) ]public bool RecordCreated_filled { get; set; }
    [DataMember(Order = 16) ]public DateTime RecordModified
    {
        get {  return _recordModified; }
        set
        {
            _recordModified = value;
            if (!ModelFillCompleted)
                this.RecordModified_filled = true;
        }
    }
    [DataMember(Order = 17) ]public bool RecordModified_filled { get; set; }
    [DataMember(Order = 18) ]public Nullable<int> UserSession_id
    {
        get {  return _userSession_id; }
        set
        {
            _userSession_id = value;
            if (!ModelFillCompleted)
                this.UserSession_id_filled = true;
        }
    }
    [DataMember(Order = 19) ]public bool UserSession_id_filled { get; set; }
    [DataMember(Order = 20) ]public Nullable<DateTime> FromCollectionDate
    {
        get {  return _fromCollectionDate; }
        set
        {
            _fromCollectionDate = value;
            if (!ModelFillCompleted)
                this.FromCollectionDate_filled = true;
        }
    }
    [DataMember(Order = 21) ]public bool FromCollectionDate_filled { get; set; }
    [DataMember(Order = 22) ]public Nullable<DateTime> ToCollectionDate
    {
        get {  return _toCollectionDate; }
        set
        {
            _toCollectionDate = value;
            if (!ModelFillCompleted)
                this.ToCollectionDate_filled = true;
        }
    }
    [DataMember(Order = 23) ]public bool ToCollectionDate_filled { get; set; }
    [DataMember(Order = 24) ]public System.Byte MutationType
    {
        get {  return _mutationType; }
        set
        {
            _mutationType = value;
            if (!ModelFillCompleted)
                this.MutationType_filled = true;
        }
    }
    [DataMember(Order = 25) ]public bool MutationType_filled { get; set; }
    /// <summary>
    /// The ReferenceEquals check skips the fixup when the same instance is assigned again. When the
    /// fixup later writes Installment_id, the ids already match, so the key setter does not null
    /// this reference.
    /// </summary>
    [DataMember(Order = 26) ]public virtual INSTALLMENT INSTALLMENT
    {
        get {  return _iNSTALLMENT; }
        set
        {
            if (!ReferenceEquals(_iNSTALLMENT, value))
            {
                var previousValue = _iNSTALLMENT;
                _iNSTALLMENT = value;
                FixupINSTALLMENT(previousValue);
            }
        }
    }
    [DataMember(Order = 27) ]public virtual APPLICATIONUSER APPLICATIONUSER
    {
        get {  return _aPPLICATIONUSER; }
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
    
    private INSTALLMENT _iNSTALLMENT;
    private APPLICATIONUSER _aPPLICATIONUSER;

    /// <summary>
    /// Works in a fixed order: replace a read-only collection on the old installment, remove this
    /// dossier from it, add it to the new installment's collection, then align the key. The removal
    /// must follow the replacement, because a read-only collection would reject it.
    /// </summary>
    private void FixupINSTALLMENT(INSTALLMENT previousValue)
    {
        // The copy into a FixupCollection holds the same items, so the Contains and Remove steps
        // below then act on a writable collection.
        if (previousValue != null 
           && previousValue.INSTALLMENTDOSSIER.IsReadOnly)
        {
            // We're in fixup during query materialization; make a new collection
            var collection = new FixupCollection<INSTALLMENTDOSSIER>();
            foreach (var item in previousValue.INSTALLMENTDOSSIER)
            {
                collection.Add(item);
            }
                previousValue.INSTALLMENTDOSSIER = collection;
        }
    
        // Removal only happens when this dossier is present, so an old parent that never listed it
        // is left unchanged.
        if (previousValue != null 
           && previousValue.INSTALLMENTDOSSIER.Contains(this))
        {
            previousValue.INSTALLMENTDOSSIER.Remove(this);
        }
    
        if (INSTALLMENT != null)
        {
            // The Contains guard keeps the dossier from being listed twice when it is already in
            // the new installment's collection.
            if (!INSTALLMENT.INSTALLMENTDOSSIER.Contains(this))
            {
                INSTALLMENT.INSTALLMENTDOSSIER.Add(this);
            }
            // The key goes through the property setter, so Installment_id_filled is set while
            // ModelFillCompleted is false. Because the ids now match, the key setter keeps
            // INSTALLMENT.
            if (Installment_id != INSTALLMENT.Installment_id)
            {
                Installment_id = INSTALLMENT.Installment_id;
            }
        }
    }

    /// <summary>
    /// Mirrors FixupINSTALLMENT for the application user side: it swaps a read-only collection,
    /// removes this dossier from the previous user, adds it to the new user, then copies the user's
    /// Person_id into this dossier.
    /// </summary>
    private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
    {
        if (previousValue != null 
           && previousValue.INSTALLMENTDOSSIER.IsReadOnly)
        {
            // We're in fixup during query materialization; make a new collection
            var collection = new FixupCollection<INSTALLMENTDOSSIER>();
            foreach (var item in previousValue.INSTALLMENTDOSSIER)
            {
                collection.Add(item);
            }
                previousValue.INSTALLMENTDOSSIER = collection;
        }
    
        if (previousValue != null 
           && previousValue.INSTALLMENTDOSSIER.Contains(this))
        {
            previousValue.INSTALLMENTDOSSIER.Remove(this);
        }
    
        if (APPLICATIONUSER != null)
        {
            if (!APPLICATIONUSER.INSTALLMENTDOSSIER.Contains(this))
            {
                APPLICATIONUSER.INSTALLMENTDOSSIER.Add(this);
            }
            if (Person_id != APPLICATIONUSER.Person_id)
            {
                Person_id = APPLICATIONUSER.Person_id;
            }
        }
    }

  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  public InstallmentStatusEnum FromStatus_t
  {
        // A null FromStatus is passed to EnumHelper as 0. The setter goes through FromStatus, so
        // it also marks FromStatus_filled while ModelFillCompleted is false.
        get { return GaldaRex.Gpl.EnumHelper.ByteToEnum<InstallmentStatusEnum>(this.FromStatus??0); }
        set { this.FromStatus = GaldaRex.Gpl.EnumHelper.EnumToByte<InstallmentStatusEnum>( value); }
  }
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  public InstallmentStatusEnum ToStatus_t
  {
        // Same handling as FromStatus_t, with null ToStatus read as 0.
        get { return GaldaRex.Gpl.EnumHelper.ByteToEnum<InstallmentStatusEnum>(this.ToStatus??0); }
        set { this.ToStatus = GaldaRex.Gpl.EnumHelper.EnumToByte<InstallmentStatusEnum>( value); }
  }
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  public InstallmentDossierMutationTypeEnum MutationType_t
  {
        // A plain cast rather than EnumHelper; a stored byte with no named enum member still
        // converts without error.
        get { return (InstallmentDossierMutationTypeEnum)this.MutationType; }
        set { this.MutationType = (System.Byte)value; }
  }
}
/// <summary>
/// One instructor record per person: its key, Person_id, is also PERSON's key, making a one-to-one
/// link. It is the parent of LESSON and STUDENTGROUP items through the INSTRUCTOR references on
/// those children.
/// </summary>
[Serializable]
[DataContract(IsReference = true)]
[DataServiceEntity]
[DataServiceKey("Person_id")]
public class INSTRUCTOR : IW10Entity
{
    private int _person_id;
    private Nullable<int> _userSession_id;
    /// <summary>
    /// Both flags default to false, so a new instructor is neither enabled nor deleted until set.
    /// </summary>
    private bool _itemEnabled;
    private bool _itemDeleted;
    private DateTime _recordCreated = DateTime.Now;
    private DateTime _recordModified = DateTime.Now;
    [DataMember(Order = 1) ]public bool ModelFillCompleted { get; set; }
    [DataMember(Order = 2) ,Required]public int Person_id
    {
        get {  return _person_id; }
        set
        {
            if (_person_id != value)
            {
                // A loaded PERSON with a different Person_id is detached first; FixupPERSON then
                // clears that person's INSTRUCTOR link if it points here.
                if (PERSON != null 
                        && PERSON.Person_id != value) {
                    PERSON = null;
                }
                _person_id = value;
                if (!ModelFillCompleted)
                    this.Person_id_filled = true;
            }
        }
    }
    [DataMember(Order = 3) ]public bool Person_id_filled { get; set; }
    [DataMember(Order = 4) ]public DateTime RecordCreated
    {
        get {  return _recordCreated; }
        set
        {
            _recordCreated = value;
            if (!ModelFillCompleted)
                this.RecordCreated_filled = true;
        }
    }
    [DataMember(Order = 5) ]public bool RecordCreated_filled { get; set; }
    [DataMember(Order = 6) ]public DateTime RecordModified
    {
        get {  return _recordModified; }
        set
        {
            _recordModified = value;
            if (!ModelFillCompleted)
                this.RecordModified_filled = true;
        }
    }
    [DataMember(Order = 7) ]public bool RecordModified_filled { get; set; }
    [DataMember(Order = 8) ]public Nullable<int> UserSession_id
    {
        get {  return _userSession_id; }
        set
        {
            _userSession_id = value;
            if (!ModelFillCompleted)
                this.UserSession_id_filled = true;
        }
    }
    [DataMember(Order = 9) ]public bool UserSession_id_filled { get; set; }
    [DataMember(Order = 10) ]public bool ItemEnabled
    {
        get {  return _itemEnabled; }
        set
        {
            _itemEnabled = value;
            if (!ModelFillCompleted)
                this.ItemEnabled_filled = true;
        }
    }
    [DataMember(Order = 11) ]public bool ItemEnabled_filled { get; set; }
    [DataMember(Order = 12) ]public bool ItemDeleted
    {
        get {  return _itemDeleted; }
        set
        {
            _itemDeleted = value;
            if (!ModelFillCompleted)
                this.ItemDeleted_filled = true;
        }
    }
    [DataMember(Order = 13) ]public bool ItemDeleted_filled { get; set; }
    [DataMember(Order = 14) ]public virtual System.Collections.Generic.ICollection<LESSON> LESSON
    {
        get
        {
            // Created on first read and hooked to FixupLESSON, so adding a lesson to a fresh
            // instructor sets that lesson's INSTRUCTOR.
            if (_lESSON == null)
            {
                var newCollection = new FixupCollection<LESSON>();
                newCollection.CollectionChanged += FixupLESSON;
                _lESSON = newCollection;
            }
            return _lESSON;
        }
        set
        {
            // The handler moves from the old collection to the new one only when each is a
            // FixupCollection. A plain ICollection assigned here gets no fixup, and lessons
            // already inside the assigned collection are not updated.
            if (!ReferenceEquals(_lESSON, value))
            {
                var previousValue = _lESSON as FixupCollection<LESSON>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupLESSON;
                }
                _lESSON = value;
                var newValue = value as FixupCollection<LESSON>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupLESSON;
                }
            }
        }
    }
    [DataMember(Order = 15) ]public virtual System.Collections.Generic.ICollection<STUDENTGROUP> STUDENTGROUP
    {
        get
        {
            // Lazy creation as for LESSON, with FixupSTUDENTGROUP as the handler.
            if (_sTUDENTGROUP == null)
            {
                var newCollection = new FixupCollection<STUDENTGROUP>();
                newCollection.CollectionChanged += FixupSTUDENTGROUP;
                _sTUDENTGROUP = newCollection;
            }
            return _sTUDENTGROUP;
        }
        set
        {
            // Same handler swap as the LESSON setter; groups already in the assigned collection
            // keep their current INSTRUCTOR.
            if (!ReferenceEquals(_sTUDENTGROUP, value))
            {
                var previousValue = _sTUDENTGROUP as FixupCollection<STUDENTGROUP>;
                if (previousValue != null)
                {
                    previousValue.CollectionChanged -= FixupSTUDENTGROUP;
                }
                _sTUDENTGROUP = value;
                var newValue = value as FixupCollection<STUDENTGROUP>;
                if (newValue != null)
                {
                    newValue.CollectionChanged += FixupSTUDENTGROUP;
                }
            }
        }
    }
    [DataMember(Order = 16) ]public virtual PERSON PERSON
    {
        get {  return _pERSON; }
        set
        {
            // Ignores a repeat assignment of the same instance, which also stops FixupPERSON from
            // running again when it sets PERSON.INSTRUCTOR.
            if (!ReferenceEquals(_pERSON, value))
            {
                var previousValue = _pERSON;
                _pERSON = value;
                FixupPERSON(previousValue);
            }
        }
    }
    
    
    private System.Collections.Generic.ICollection<LESSON> _lESSON;
    private System.Collections.Generic.ICollection<STUDENTGROUP> _sTUDENTGROUP;
    private PERSON _pERSON;

    /// <summary>
    /// Added lessons point to this instructor. A removed lesson is cleared only if it still points
    /// here, so a lesson already moved to another instructor keeps its new link. Events with null
    /// NewItems or OldItems skip that half.
    /// </summary>
    private void FixupLESSON(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (LESSON item in e.NewItems)
            {
                item.INSTRUCTOR = this;
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (LESSON item in e.OldItems)
            {
                if (ReferenceEquals(item.INSTRUCTOR, this))
                {
                    item.INSTRUCTOR = null;
                }
            }
        }
    }

    /// <summary>
    /// Same add and remove rules as FixupLESSON, applied to student groups.
    /// </summary>
    private void FixupSTUDENTGROUP(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.NewItems != null)
        {
            foreach (STUDENTGROUP item in e.NewItems)
            {
                item.INSTRUCTOR = this;
            }
        }
    
        if (e.OldItems != null)
        {
            foreach (STUDENTGROUP item in e.OldItems)
            {
                if (ReferenceEquals(item.INSTRUCTOR, this))
                {
                    item.INSTRUCTOR = null;
                }
            }
        }
    }

    /// <summary>
    /// Keeps the one-to-one link consistent: the previous person loses its INSTRUCTOR only if it
    /// still refers to this object, and the new person is pointed here.
    /// </summary>
    private void FixupPERSON(PERSON previousValue)
    {
        if (previousValue != null 
           && ReferenceEquals(previousValue.INSTRUCTOR, this))
        {
            previousValue.INSTRUCTOR = null;
        }
    
        if (PERSON != null)
        {
            // Example: a PERSON with Person_id 12 is assigned to an instructor holding 0.
            // PERSON.INSTRUCTOR becomes this, then Person_id becomes 12, and Person_id_filled is
            // set if ModelFillCompleted is false.
            PERSON.INSTRUCTOR = this;
            if (Person_id != PERSON.Person_id)
            {
                Person_id = PERSON.Person_id;
            }
        }
    }

}
}
