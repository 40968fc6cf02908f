/*
 * Holds one entry of a person-deletion log as a serializable data-service entity keyed by
 * PersonDeletedLog_id. Each setter stores its value and, while ModelFillCompleted is false, raises
 * the matching _filled flag, so the flags record which properties were assigned before that switch
 * was turned on. The Person_id scalar and the PERSON navigation property are kept in step. Setting
 * PERSON moves this entry from the old person's PERSONDELETEDLOG collection to the new one's and
 * copies the person's id. Setting a different Person_id drops a linked PERSON whose id no longer
 * matches. String setters turn null into an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Services.Common;

namespace GaldaRex.Model {
    using BaseModelClass = PERSONDELETEDLOG;

    /// <summary>
    /// DataContract with IsReference = true makes the serializer write a shared or circular
    /// reference once instead of copying it, which matters because PERSON can point back to this
    /// entry through its PERSONDELETEDLOG collection.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity()]
    [DataServiceKey("PersonDeletedLog_id")]
    public class PERSONDELETEDLOG : IW10Entity {
        private int _personDeletedLog_id;
        private Byte _deleteAction;
        private Byte _role;
        private int _person_id;
        private Int32? _userSession_id;
        /// <summary>
        /// Backs the PERSON navigation property and is written only by the PERSON setter, which
        /// then runs FixupPERSON.
        /// </summary>
        private PERSON _pERSON;
        /// <summary>
        /// Unset TimeStamp holds GaldaRexEntities.DEFAULT_DATE rather than DateTime.MinValue.
        /// </summary>
        private DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
        /// <summary>
        /// String fields start as empty strings, and their setters keep them non-null.
        /// </summary>
        private string _clientNetAddress = "";
        private string _hostName = "";
        private string _appName = "";
        /// <summary>
        /// RecordModified and RecordCreated default to the local time at construction, not to
        /// DEFAULT_DATE, so an unset entity already looks stamped until a later assignment
        /// overwrites them.
        /// </summary>
        private DateTime _recordModified = DateTime.Now;
        private DateTime _recordCreated = DateTime.Now;
        private string _deletedReason = "";
        /// <summary>
        /// иначе заполнение шло в каждое поле (свойство)
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        //<Entity>
        /// <summary>
        /// PersonDeletedLog_id
        /// </summary>
        [DataMember(Order = 2)]
        public int PersonDeletedLog_id {
            get { return _personDeletedLog_id; }
            set {
                _personDeletedLog_id = value;
                // The flag is raised only while ModelFillCompleted is false; once it is true,
                // later assignments leave each flag as it was, whether true or false.
                if (!ModelFillCompleted) { PersonDeletedLog_id_filled = true; }
            }
        }

        /// <summary>
        ///  PersonDeletedLog_id_filled
        /// </summary>
        [DataMember(Order = 3)]
        public bool PersonDeletedLog_id_filled { get; set; }

        /// <summary>
        /// TimeStamp
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime TimeStamp {
            get { return _timeStamp; }
            set {
                _timeStamp = value;
                if (!ModelFillCompleted) { TimeStamp_filled = true; }
            }
        }

        /// <summary>
        ///  TimeStamp_filled
        /// </summary>
        [DataMember(Order = 5)]
        public bool TimeStamp_filled { get; set; }

        /// <summary>
        /// DeleteAction
        /// </summary>
        [DataMember(Order = 6)]
        public Byte DeleteAction {
            get { return _deleteAction; }
            set {
                _deleteAction = value;
                if (!ModelFillCompleted) { DeleteAction_filled = true; }
            }
        }

        /// <summary>
        ///  DeleteAction_filled
        /// </summary>
        [DataMember(Order = 7)]
        public bool DeleteAction_filled { get; set; }

        /// <summary>
        /// Role
        /// </summary>
        [DataMember(Order = 8)]
        public Byte Role {
            get { return _role; }
            set {
                _role = value;
                if (!ModelFillCompleted) { Role_filled = true; }
            }
        }

        /// <summary>
        ///  Role_filled
        /// </summary>
        [DataMember(Order = 9)]
        public bool Role_filled { get; set; }

        /// <summary>
        /// Person_id
        /// </summary>
        [DataMember(Order = 10)]
        [Required()]
        public int Person_id {
            get { return _person_id; }
            set {
                // Assigning the value already held changes nothing, so neither the PERSON link nor
                // the flag is touched; on a new entity whose id is 0, assigning 0 leaves
                // Person_id_filled false.
                if (_person_id != value) {
                    // A linked PERSON with a different id is dropped, which through the PERSON
                    // setter runs FixupPERSON and takes this entry out of that person's
                    // collection; a PERSON that already carries the new id stays linked.
                    if (this.PERSON != null && this.PERSON.Person_id != value) {
                        this.PERSON = null;
                    }
                    _person_id = value;
                    if (!ModelFillCompleted) { Person_id_filled = true; }
                }
            }
        }

        /// <summary>
        ///  Person_id_filled
        /// </summary>
        [DataMember(Order = 11)]
        public bool Person_id_filled { get; set; }

        /// <summary>
        /// ClientNetAddress
        /// </summary>
        [DataMember(Order = 12)]
        [MaxLength(255)]
        public string ClientNetAddress {
            // MaxLength is a validation attribute only; the setter stores a longer string as
            // given.
            get { return _clientNetAddress; }
            set {
                // Null becomes String.Empty so readers never see null, and the flag is still
                // raised during fill.
                if (value != null) {
                    _clientNetAddress = value;
                } else { _clientNetAddress = String.Empty; }
                if (!ModelFillCompleted) { ClientNetAddress_filled = true; }
            }
        }

        /// <summary>
        ///  ClientNetAddress_filled
        /// </summary>
        [DataMember(Order = 13)]
        public bool ClientNetAddress_filled { get; set; }

        /// <summary>
        /// HostName
        /// </summary>
        [DataMember(Order = 14)]
        [MaxLength(200)]
        public string HostName {
            get { return _hostName; }
            set {
                // Same null handling as ClientNetAddress.
                if (value != null) {
                    _hostName = value;
                } else { _hostName = String.Empty; }
                if (!ModelFillCompleted) { HostName_filled = true; }
            }
        }

        /// <summary>
        ///  HostName_filled
        /// </summary>
        [DataMember(Order = 15)]
        public bool HostName_filled { get; set; }

        /// <summary>
        /// AppName
        /// </summary>
        [DataMember(Order = 16)]
        [MaxLength(200)]
        public string AppName {
            get { return _appName; }
            set {
                // Same null handling as ClientNetAddress.
                if (value != null) {
                    _appName = value;
                } else { _appName = String.Empty; }
                if (!ModelFillCompleted) { AppName_filled = true; }
            }
        }

        /// <summary>
        ///  AppName_filled
        /// </summary>
        [DataMember(Order = 17)]
        public bool AppName_filled { get; set; }

        /// <summary>
        /// RecordModified
        /// </summary>
        [DataMember(Order = 18)]
        public DateTime RecordModified {
            get { return _recordModified; }
            set {
                _recordModified = value;
                if (!ModelFillCompleted) { RecordModified_filled = true; }
            }
        }

        /// <summary>
        ///  RecordModified_filled
        /// </summary>
        [DataMember(Order = 19)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// RecordCreated
        /// </summary>
        [DataMember(Order = 20)]
        public DateTime RecordCreated {
            get { return _recordCreated; }
            set {
                _recordCreated = value;
                if (!ModelFillCompleted) { RecordCreated_filled = true; }
            }
        }

        /// <summary>
        ///  RecordCreated_filled
        /// </summary>
        [DataMember(Order = 21)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// UserSession_id
        /// </summary>
        [DataMember(Order = 22)]
        public Int32? UserSession_id {
            get { return _userSession_id; }
            set {
                // Null is a valid value here and, during fill, still raises UserSession_id_filled.
                _userSession_id = value;
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }

        /// <summary>
        ///  UserSession_id_filled
        /// </summary>
        [DataMember(Order = 23)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// DeletedReason
        /// </summary>
        [DataMember(Order = 24)]
        [MaxLength(500)]
        public string DeletedReason {
            get { return _deletedReason; }
            set {
                // Null becomes String.Empty; the flag is still raised during fill.
                if (value != null) {
                    _deletedReason = value;
                } else { _deletedReason = String.Empty; }
                if (!ModelFillCompleted) { DeletedReason_filled = true; }
            }
        }

        /// <summary>
        ///  DeletedReason_filled
        /// </summary>
        [DataMember(Order = 25)]
        public bool DeletedReason_filled { get; set; }

        /// <summary>
        /// Навигационное свойство
        /// </summary>
        [DataMember(Order = 26)]
        public virtual PERSON PERSON {
            get { return _pERSON; }
            set {
                // Reassigning the same instance is ignored, so FixupPERSON runs only on a real
                // change, including a change to or from null.
                if (!Object.ReferenceEquals(_pERSON, value)) {
                    // The old person is kept so that FixupPERSON can take this entry out of its
                    // collection.
                    var previousValue = _pERSON;
                    _pERSON = value;
                    FixupPERSON(previousValue);
                }
            }
        }
        //</Entity>

        #region Ассоциации
        // PERSONDELETEDLOG_fk1 (many-to-one)
        private void FixupPERSON(PERSON previousValue) {
            // If the old person's collection is read-only, it is replaced with a FixupCollection
            // holding the same items, so the Remove below can run on it.
            if (previousValue != null && previousValue.PERSONDELETEDLOG.IsReadOnly) {
                var previousItems = new FixupCollection<PERSONDELETEDLOG>();
                foreach (var item in previousValue.PERSONDELETEDLOG) {
                    previousItems.Add(item);
                }
                previousValue.PERSONDELETEDLOG = previousItems;
            }

            // Contains guards the Remove, so a previous person that never listed this entry is
            // left as it is.
            if (previousValue != null && previousValue.PERSONDELETEDLOG.Contains(this)) {
                previousValue.PERSONDELETEDLOG.Remove(this);
            }

            if (this.PERSON != null) {
                // The Contains check prevents a second Add when the new person's collection
                // already holds this entry.
                if (!this.PERSON.PERSONDELETEDLOG.Contains(this)) {
                    this.PERSON.PERSONDELETEDLOG.Add(this);
                }
                
                // Example: linking a PERSON with id 7 while Person_id is 3 sets Person_id to 7.
                // The Person_id setter then finds PERSON.Person_id equal to 7, keeps the link and
                // raises Person_id_filled if filling is not complete, so the two setters do not
                // loop.
                if (this.Person_id != this.PERSON.Person_id) {
                    this.Person_id = this.PERSON.Person_id;
                }
            }

        }

        #endregion
    }
}
