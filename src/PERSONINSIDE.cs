/*
 * Holds one record that ties a first and a last ACCESS entity to an access count, a LeaveBefore
 * time, an ActionOnExit code and the Group, Companion and DisabledFence flags, as a serializable
 * data-service entity keyed by PersonInside_id. Each setter stores its value and, while
 * ModelFillCompleted is false, raises its _filled flag. Two independent many-to-one links are kept
 * consistent with their ids. ACCESS pairs with FirstAccess_id and the target's PERSONINSIDE
 * collection, and ACCESS1 pairs with LastAccess_id and PERSONINSIDE1. Setting either navigation
 * property moves this record between the old and new target's collection and copies the target's
 * Access_id, while setting a mismatching id drops the link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Services.Common;

namespace GaldaRex.Model {
    using BaseModelClass = PERSONINSIDE;

    /// <summary>
    /// IsReference = true lets the serializer keep shared and circular references, which the two
    /// ACCESS links and their back-collections can form.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity()]
    [DataServiceKey("PersonInside_id")]
    public class PERSONINSIDE : IW10Entity {
        private int _personInside_id;
        private int _firstAccess_id;
        private int _lastAccess_id;
        private Int32 _accessCount;
        private Int32 _actionOnExit;
        private Int32? _userSession_id;
        private bool _group;
        private bool _companion;
        private bool _disabledFence;
        /// <summary>
        /// Belongs to the FirstAccess_id link and is written only through the ACCESS setter.
        /// </summary>
        private ACCESS _aCCESS;
        /// <summary>
        /// Belongs to the LastAccess_id link and is written only through the ACCESS1 setter.
        /// </summary>
        private ACCESS _aCCESS1;
        /// <summary>
        /// Unset LeaveBefore holds GaldaRexEntities.DEFAULT_DATE, which marks that no exit deadline
        /// was assigned.
        /// </summary>
        private DateTime _leaveBefore = GaldaRexEntities.DEFAULT_DATE;
        /// <summary>
        /// Both record timestamps default to the local time at construction until an assignment
        /// overwrites them.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        /// <summary>
        /// иначе заполнение шло в каждое поле (свойство)
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        //<Entity>
        /// <summary>
        /// PersonInside_id
        /// </summary>
        [DataMember(Order = 2)]
        public int PersonInside_id {
            get { return _personInside_id; }
            set {
                _personInside_id = value;
                // The flag is raised only while ModelFillCompleted is false; afterwards
                // assignments leave every flag unchanged.
                if (!ModelFillCompleted) { PersonInside_id_filled = true; }
            }
        }

        /// <summary>
        ///  PersonInside_id_filled
        /// </summary>
        [DataMember(Order = 3)]
        public bool PersonInside_id_filled { get; set; }

        /// <summary>
        /// FirstAccess_id
        /// </summary>
        [DataMember(Order = 4)]
        [Required()]
        public int FirstAccess_id {
            get { return _firstAccess_id; }
            set {
                // Assigning the current value changes nothing, so a default 0 assigned to a new
                // entity does not raise FirstAccess_id_filled.
                if (_firstAccess_id != value) {
                    // Only ACCESS is checked here, never ACCESS1. A first-access link whose
                    // Access_id differs is dropped, which runs FixupACCESS and removes this record
                    // from that target's PERSONINSIDE collection.
                    if (this.ACCESS != null && this.ACCESS.Access_id != value) {
                        this.ACCESS = null;
                    }
                    _firstAccess_id = value;
                    if (!ModelFillCompleted) { FirstAccess_id_filled = true; }
                }
            }
        }

        /// <summary>
        ///  FirstAccess_id_filled
        /// </summary>
        [DataMember(Order = 5)]
        public bool FirstAccess_id_filled { get; set; }

        /// <summary>
        /// LastAccess_id
        /// </summary>
        [DataMember(Order = 6)]
        [Required()]
        public int LastAccess_id {
            get { return _lastAccess_id; }
            set {
                if (_lastAccess_id != value) {
                    // Mirror of FirstAccess_id for the last-access link: only ACCESS1 is checked,
                    // and dropping it runs FixupACCESS1 against PERSONINSIDE1.
                    if (this.ACCESS1 != null && this.ACCESS1.Access_id != value) {
                        this.ACCESS1 = null;
                    }
                    _lastAccess_id = value;
                    if (!ModelFillCompleted) { LastAccess_id_filled = true; }
                }
            }
        }

        /// <summary>
        ///  LastAccess_id_filled
        /// </summary>
        [DataMember(Order = 7)]
        public bool LastAccess_id_filled { get; set; }

        /// <summary>
        /// AccessCount
        /// </summary>
        [DataMember(Order = 8)]
        public Int32 AccessCount {
            get { return _accessCount; }
            set {
                _accessCount = value;
                // No range check is made, so a negative count is stored as given.
                if (!ModelFillCompleted) { AccessCount_filled = true; }
            }
        }

        /// <summary>
        ///  AccessCount_filled
        /// </summary>
        [DataMember(Order = 9)]
        public bool AccessCount_filled { get; set; }

        /// <summary>
        /// LeaveBefore
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime LeaveBefore {
            get { return _leaveBefore; }
            set {
                _leaveBefore = value;
                // Assigning DEFAULT_DATE explicitly still raises LeaveBefore_filled during fill,
                // so it is the flag, not the value, that shows whether the property was set.
                if (!ModelFillCompleted) { LeaveBefore_filled = true; }
            }
        }

        /// <summary>
        ///  LeaveBefore_filled
        /// </summary>
        [DataMember(Order = 11)]
        public bool LeaveBefore_filled { get; set; }

        /// <summary>
        /// ActionOnExit
        /// </summary>
        [DataMember(Order = 12)]
        public Int32 ActionOnExit {
            get { return _actionOnExit; }
            set {
                _actionOnExit = value;
                if (!ModelFillCompleted) { ActionOnExit_filled = true; }
            }
        }

        /// <summary>
        ///  ActionOnExit_filled
        /// </summary>
        [DataMember(Order = 13)]
        public bool ActionOnExit_filled { get; set; }

        /// <summary>
        /// RecordCreated
        /// </summary>
        [DataMember(Order = 14)]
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
        [DataMember(Order = 15)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// RecordModified
        /// </summary>
        [DataMember(Order = 16)]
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
        [DataMember(Order = 17)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// UserSession_id
        /// </summary>
        [DataMember(Order = 18)]
        public Int32? UserSession_id {
            get { return _userSession_id; }
            set {
                // Null is a valid value and, during fill, still raises the flag.
                _userSession_id = value;
                if (!ModelFillCompleted) { UserSession_id_filled = true; }
            }
        }

        /// <summary>
        ///  UserSession_id_filled
        /// </summary>
        [DataMember(Order = 19)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// Group
        /// </summary>
        [DataMember(Order = 20)]
        public bool Group {
            get { return _group; }
            set {
                _group = value;
                if (!ModelFillCompleted) { Group_filled = true; }
            }
        }

        /// <summary>
        ///  Group_filled
        /// </summary>
        [DataMember(Order = 21)]
        public bool Group_filled { get; set; }

        /// <summary>
        /// Companion
        /// </summary>
        [DataMember(Order = 22)]
        public bool Companion {
            get { return _companion; }
            set {
                _companion = value;
                if (!ModelFillCompleted) { Companion_filled = true; }
            }
        }

        /// <summary>
        ///  Companion_filled
        /// </summary>
        [DataMember(Order = 23)]
        public bool Companion_filled { get; set; }

        /// <summary>
        /// DisabledFence
        /// </summary>
        [DataMember(Order = 24)]
        public bool DisabledFence {
            get { return _disabledFence; }
            set {
                _disabledFence = value;
                if (!ModelFillCompleted) { DisabledFence_filled = true; }
            }
        }

        /// <summary>
        ///  DisabledFence_filled
        /// </summary>
        [DataMember(Order = 25)]
        public bool DisabledFence_filled { get; set; }

        /// <summary>
        /// Навигационное свойство
        /// </summary>
        [DataMember(Order = 26)]
        public virtual ACCESS ACCESS {
            get { return _aCCESS; }
            set {
                // Reassigning the same instance is ignored, so FixupACCESS runs only on a real
                // change, including a change to or from null.
                if (!Object.ReferenceEquals(_aCCESS, value)) {
                    var previousValue = _aCCESS;
                    _aCCESS = value;
                    FixupACCESS(previousValue);
                }
            }
        }

        /// <summary>
        /// Навигационное свойство
        /// </summary>
        [DataMember(Order = 27)]
        public virtual ACCESS ACCESS1 {
            get { return _aCCESS1; }
            set {
                // Same change test as ACCESS, but it runs FixupACCESS1, so the last-access link
                // never touches the first-access collection.
                if (!Object.ReferenceEquals(_aCCESS1, value)) {
                    var previousValue = _aCCESS1;
                    _aCCESS1 = value;
                    FixupACCESS1(previousValue);
                }
            }
        }
        //</Entity>

        #region Ассоциации
        // PERSONINSIDE_fk1 (many-to-one)
        private void FixupACCESS(ACCESS previousValue) {
            // A read-only PERSONINSIDE collection on the old target is replaced with a
            // FixupCollection holding the same items, so the Remove below can run on it.
            if (previousValue != null && previousValue.PERSONINSIDE.IsReadOnly) {
                var previousItems = new FixupCollection<PERSONINSIDE>();
                foreach (var item in previousValue.PERSONINSIDE) {
                    previousItems.Add(item);
                }
                previousValue.PERSONINSIDE = previousItems;
            }

            // Contains guards the Remove, so an old target that never listed this record is left
            // as it is.
            if (previousValue != null && previousValue.PERSONINSIDE.Contains(this)) {
                previousValue.PERSONINSIDE.Remove(this);
            }

            if (this.ACCESS != null) {
                // The Contains check prevents a duplicate entry when the new target already lists
                // this record.
                if (!this.ACCESS.PERSONINSIDE.Contains(this)) {
                    this.ACCESS.PERSONINSIDE.Add(this);
                }
                
                // Example: a record with FirstAccess_id 5 linked to an ACCESS whose Access_id is 9
                // gets FirstAccess_id 9. The id setter then finds ACCESS.Access_id equal to 9 and
                // keeps the link, so control does not return to FixupACCESS.
                if (this.FirstAccess_id != this.ACCESS.Access_id) {
                    this.FirstAccess_id = this.ACCESS.Access_id;
                }
            }

        }

        // PERSONINSIDE_fk2 (many-to-one)
        private void FixupACCESS1(ACCESS previousValue) {
            // Same steps as FixupACCESS but on PERSONINSIDE1 and LastAccess_id, so one ACCESS can
            // hold this record in PERSONINSIDE as the first access and in PERSONINSIDE1 as the
            // last access at the same time.
            if (previousValue != null && previousValue.PERSONINSIDE1.IsReadOnly) {
                var previousItems = new FixupCollection<PERSONINSIDE>();
                foreach (var item in previousValue.PERSONINSIDE1) {
                    previousItems.Add(item);
                }
                previousValue.PERSONINSIDE1 = previousItems;
            }

            // Only the last-access collection is changed, so membership through the first-access
            // link stays as it was.
            if (previousValue != null && previousValue.PERSONINSIDE1.Contains(this)) {
                previousValue.PERSONINSIDE1.Remove(this);
            }

            if (this.ACCESS1 != null) {
                if (!this.ACCESS1.PERSONINSIDE1.Contains(this)) {
                    this.ACCESS1.PERSONINSIDE1.Add(this);
                }
                
                // Example: linking an ACCESS1 with Access_id 12 while LastAccess_id is 4 sets
                // LastAccess_id to 12. The setter then finds ACCESS1.Access_id equal to 12 and
                // keeps the link.
                if (this.LastAccess_id != this.ACCESS1.Access_id) {
                    this.LastAccess_id = this.ACCESS1.Access_id;
                }
            }

        }

        #endregion
    }
}
