/*
 * Entity for a link row that joins one CA_LOCKER to one CA_TECHUNIT, with a foreign key and a
 * navigation reference for each side. Each navigation setter calls its fixup method. That method
 * takes this link out of the old parent's CA_LOCKER_CA_TECHUNIT collection, puts it in the new
 * parent's, and copies the parent's id into the key. Each key setter works the other way: a new id
 * that disagrees with the loaded parent drops that reference. While ModelFillCompleted is false,
 * every setter also sets its matching _filled flag.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Infrastructure;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the cycle of
    /// link, parents and their collections pointing back can be serialized.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKeyAttribute("CALocker_CATechUnit_id")]
    public class CA_LOCKER_CA_TECHUNIT: IW10Entity
    {
        /// <summary>
        /// While this is false, every property setter sets its _filled flag; once true, assignments
        /// leave the flags alone, so the flags show only what was set before the switch.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    
        #region Primitive Properties

        [DataMember(Order = 2)]
        public int CALocker_CATechUnit_id
        {
            get { return _cALocker_CATechUnit_id; }
            set
            {
                _cALocker_CATechUnit_id = value;
                if (!ModelFillCompleted) CALocker_CATechUnit_id_filled = true;
            }
        }
        private int _cALocker_CATechUnit_id;

        [DataMember(Order = 3)]
        public bool CALocker_CATechUnit_id_filled { get; set; }

        [DataMember(Order = 4)]
        [Required]
        public int CALocker_id
        {
            get { return _cALocker_id; }
            set
            {
                // Only a changed value goes further, so assigning the current id again also leaves
                // the _filled flag untouched; assigning 0 to a new object, for example, keeps
                // CALocker_id_filled false.
                if (_cALocker_id != value)
                {
                    // A loaded locker with another id no longer matches the key, so the reference
                    // is dropped; the navigation setter then removes this link from that locker's
                    // collection and, with the reference now null, copies no id back.
                    if (CA_LOCKER != null && CA_LOCKER.CALocker_id != value)
                    {
                        CA_LOCKER = null;
                    }
                    _cALocker_id = value;

                    if (!ModelFillCompleted) CALocker_id_filled = true;
                }
            }
        }
        private int _cALocker_id;

        [DataMember(Order = 5)]
        public bool CALocker_id_filled { get; set; }

        [DataMember(Order = 6)]
        [Required]
        public int CATechUnit_id
        {
            get { return _cATechUnit_id; }
            set
            {
                if (_cATechUnit_id != value)
                {
                    // Same rule as for the locker: a tech unit whose CATechUnit_id differs from
                    // the new value is detached before the key is stored.
                    if (CA_TECHUNIT != null && CA_TECHUNIT.CATechUnit_id != value)
                    {
                        CA_TECHUNIT = null;
                    }
                    _cATechUnit_id = value;

                    if (!ModelFillCompleted) CATechUnit_id_filled = true;
                }
            }
        }
        private int _cATechUnit_id;

        [DataMember(Order = 7)]
        public bool CATechUnit_id_filled { get; set; }

        [DataMember(Order = 8)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        private System.DateTime _recordCreated = System.DateTime.Now;

        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 10)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        private System.DateTime _recordModified = System.DateTime.Now;

        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 12)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        private Nullable<int> _userSession_id;

        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        [DataMember(Order = 14)]
        public virtual CA_LOCKER CA_LOCKER
        {
            get { return _cA_LOCKER; }
            set
            {
                // Assigning the same instance does nothing, which ends the loop when a collection
                // handler sets the same parent back, as CA_TECHUNIT's handler does.
                if (!ReferenceEquals(_cA_LOCKER, value))
                {
                    var previousValue = _cA_LOCKER;
                    _cA_LOCKER = value;
                    FixupCA_LOCKER(previousValue);
                }
            }
        }
        private CA_LOCKER _cA_LOCKER;

        [DataMember(Order = 15)]
        public virtual CA_TECHUNIT CA_TECHUNIT
        {
            get { return _cA_TECHUNIT; }
            set
            {
                if (!ReferenceEquals(_cA_TECHUNIT, value))
                {
                    var previousValue = _cA_TECHUNIT;
                    _cA_TECHUNIT = value;
                    FixupCA_TECHUNIT(previousValue);
                }
            }
        }
        private CA_TECHUNIT _cA_TECHUNIT;

        #endregion

        #region Association Fixup
    
        private void FixupCA_LOCKER(CA_LOCKER previousValue)
        {
            // A read-only collection cannot take Remove, so it is first replaced by a
            // FixupCollection holding the same items.
            if (previousValue != null && previousValue.CA_LOCKER_CA_TECHUNIT.IsReadOnly)
            {
                var collection = new FixupCollection<CA_LOCKER_CA_TECHUNIT>();
                foreach (var item in previousValue.CA_LOCKER_CA_TECHUNIT)
                {
                    collection.Add(item);
                }
                previousValue.CA_LOCKER_CA_TECHUNIT = collection;
            }

            if (previousValue != null && previousValue.CA_LOCKER_CA_TECHUNIT.Contains(this))
            {
                previousValue.CA_LOCKER_CA_TECHUNIT.Remove(this);
            }

            // Example: moving the link from locker 5 to locker 7 removes it from locker 5's
            // collection, adds it to locker 7's and sets CALocker_id to 7; the key setter keeps
            // the reference because the ids now match.
            if (CA_LOCKER != null)
            {
                // The Contains check avoids a duplicate entry when the collection already holds
                // this link, as it does when the change started from the collection's side.
                if (!CA_LOCKER.CA_LOCKER_CA_TECHUNIT.Contains(this))
                {
                    CA_LOCKER.CA_LOCKER_CA_TECHUNIT.Add(this);
                }
                if (CALocker_id != CA_LOCKER.CALocker_id)
                {
                    CALocker_id = CA_LOCKER.CALocker_id;
                }
            }
        }

        private void FixupCA_TECHUNIT(CA_TECHUNIT previousValue)
        {
            if (previousValue != null && previousValue.CA_LOCKER_CA_TECHUNIT.IsReadOnly)
            {
                var collection = new FixupCollection<CA_LOCKER_CA_TECHUNIT>();
                foreach (var item in previousValue.CA_LOCKER_CA_TECHUNIT)
                {
                    collection.Add(item);
                }
                previousValue.CA_LOCKER_CA_TECHUNIT = collection;
            }

            if (previousValue != null && previousValue.CA_LOCKER_CA_TECHUNIT.Contains(this))
            {
                previousValue.CA_LOCKER_CA_TECHUNIT.Remove(this);
            }

            // Adding to the tech unit's collection raises its change handler, which assigns this
            // tech unit back to CA_TECHUNIT; that reference is already equal, so the setter does
            // nothing.
            if (CA_TECHUNIT != null)
            {
                if (!CA_TECHUNIT.CA_LOCKER_CA_TECHUNIT.Contains(this))
                {
                    CA_TECHUNIT.CA_LOCKER_CA_TECHUNIT.Add(this);
                }
                if (CATechUnit_id != CA_TECHUNIT.CATechUnit_id)
                {
                    CATechUnit_id = CA_TECHUNIT.CATechUnit_id;
                }
            }
        }

        #endregion

    }
}
