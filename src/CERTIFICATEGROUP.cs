/*
 * Holds one certificate group row, keyed by StudentGroup_id, that links a student group, an
 * activity and an optional certificate, and keeps each foreign key consistent with its navigation
 * property. Setting a navigation property stores the reference, then a Fixup method detaches this
 * row from the old parent, attaches it to the new one and copies the parent's id into the key
 * field. Setting a key field to an id that differs from the attached parent's id drops that parent
 * instead. The shared _settingFK flag marks a running key setter so FixupCERTIFICATE does not
 * clear Certificate_id in the middle of it, and each setter marks its _filled flag while
 * ModelFillCompleted is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [Serializable]
	[DataContract(IsReference = true)]
	[DataServiceEntity]
	[DataServiceKey("StudentGroup_id")]    
	public class CERTIFICATEGROUP: IW10Entity
	{     
         [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// StudentGroup_id is both the entity key and the foreign key to STUDENTGROUP. Changing it
        /// to an id other than the attached group's detaches that group before the field is
        /// written. The _filled flag is set in finally, so it is marked even when the value is
        /// unchanged.
        /// </summary>
        [DataMember(Order = 2)]
        [Required()]
        public int StudentGroup_id
        {
            get { return _studentGroup_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_studentGroup_id != value)
                    {
                        // The attached group's id is compared with the new value, not the old one.
                        // A group whose id already equals the new key is kept: with group 4
                        // attached and the key set from 0 to 4, STUDENTGROUP stays.
                        if (STUDENTGROUP != null && STUDENTGROUP.StudentGroup_id != value)
                        {
                            STUDENTGROUP = null;
                        }
                        _studentGroup_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) StudentGroup_id_filled = true;
                }
            }
        }

		private int _studentGroup_id;

        [DataMember(Order = 3)]
        public bool StudentGroup_id_filled {get;set;}

        /// <summary>
        /// Follows the same pattern as StudentGroup_id, detaching ACTIVITY when its Activity_id
        /// differs from the new value.
        /// </summary>
        [DataMember(Order = 4)]
        [Required()]
        public int Activity_id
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
                            ACTIVITY = null;
                        }
                        _activity_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) Activity_id_filled = true;
                }
            }
        }

		private int _activity_id;

        [DataMember(Order = 5)]
        public bool Activity_id_filled {get;set;}

        /// <summary>
        /// The comparisons on this nullable key are lifted, so setting null while a certificate is
        /// attached counts as a mismatch and clears CERTIFICATE. For example, with certificate 7
        /// attached and the key set to 9: 9 differs from 7, so CERTIFICATE becomes null.
        /// FixupCERTIFICATE then removes this row from certificate 7's collection and, because
        /// _settingFK is true, leaves the key alone. Finally the field becomes 9.
        /// </summary>
        [DataMember(Order = 6)]
        public Nullable<int> Certificate_id
        {
            get { return _certificate_id; }
            set
            {
                try
                {
                    _settingFK = true;
                    if (_certificate_id != value)
                    {
                        if (CERTIFICATE != null && CERTIFICATE.Certificate_id != value)
                        {
                            CERTIFICATE = null;
                        }
                        _certificate_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) Certificate_id_filled = true;
                }
            }
        }

		private Nullable<int> _certificate_id;

        [DataMember(Order = 7)]
        public bool Certificate_id_filled {get;set;}

        [DataMember(Order = 8)]
        public DateTime DateTimeStart
        {
            get { return _dateTimeStart; }
            set
            {
                _dateTimeStart = value;
                if (!ModelFillCompleted) DateTimeStart_filled = true;
            }
        }

		/// <summary>
		/// Starts at GaldaRexEntities.DEFAULT_DATE rather than the current time, unlike RecordCreated
		/// and RecordModified.
		/// </summary>
		private DateTime _dateTimeStart = GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 9)]
        public bool DateTimeStart_filled {get;set;}

        [DataMember(Order = 10)]
        public DateTime DateTimeEnd
        {
            get { return _dateTimeEnd; }
            set
            {
                _dateTimeEnd = value;
                if (!ModelFillCompleted) DateTimeEnd_filled = true;
            }
        }

		/// <summary>
		/// Like DateTimeStart, it defaults to GaldaRexEntities.DEFAULT_DATE rather than the current
		/// time.
		/// </summary>
		private DateTime _dateTimeEnd = GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 11)]
        public bool DateTimeEnd_filled {get;set;}

        /// <summary>
        /// MaxNrOfStudent is a short and NumberOfCompanions a byte, so stored values are bounded
        /// only by those types (0 to 255 for the byte); no other range check is made here.
        /// </summary>
        [DataMember(Order = 12)]
        public short MaxNrOfStudent
        {
            get { return _maxNrOfStudent; }
            set
            {
                _maxNrOfStudent = value;
                if (!ModelFillCompleted) MaxNrOfStudent_filled = true;
            }
        }

		private short _maxNrOfStudent;

        [DataMember(Order = 13)]
        public bool MaxNrOfStudent_filled {get;set;}

        [DataMember(Order = 14)]
        public byte NumberOfCompanions
        {
            get { return _numberOfCompanions; }
            set
            {
                _numberOfCompanions = value;
                if (!ModelFillCompleted) NumberOfCompanions_filled = true;
            }
        }

		private byte _numberOfCompanions;

        [DataMember(Order = 15)]
        public bool NumberOfCompanions_filled {get;set;}

        [DataMember(Order = 16)]
        public bool ClearLockerAfterLesson
        {
            get { return _clearLockerAfterLesson; }
            set
            {
                _clearLockerAfterLesson = value;
                if (!ModelFillCompleted) ClearLockerAfterLesson_filled = true;
            }
        }

		private bool _clearLockerAfterLesson;

        [DataMember(Order = 17)]
        public bool ClearLockerAfterLesson_filled {get;set;}

        [DataMember(Order = 18)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }

		/// <summary>
		/// Both record timestamps default to the local time at construction.
		/// </summary>
		private DateTime _recordCreated = DateTime.Now;

        [DataMember(Order = 19)]
        public bool RecordCreated_filled {get;set;}

        [DataMember(Order = 20)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }

		private DateTime _recordModified = DateTime.Now;

        [DataMember(Order = 21)]
        public bool RecordModified_filled {get;set;}

        [DataMember(Order = 22)]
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

        [DataMember(Order = 23)]
        public bool UserSession_id_filled {get;set;}


        /// <summary>
        /// The field is assigned before FixupCERTIFICATE runs, so any handler triggered by the
        /// fixup already sees the new certificate. When a certificate's collection handler sets
        /// this property to the certificate it already holds, ReferenceEquals ends the call at
        /// once, which stops the two sides from looping.
        /// </summary>
        [DataMember(Order = 24)]
        public virtual CERTIFICATE CERTIFICATE
        {
            get { return _cERTIFICATE; }
            set
            {
                if (!ReferenceEquals(_cERTIFICATE, value))
                {
                    var previousValue = _cERTIFICATE;
                    _cERTIFICATE = value;
                    FixupCERTIFICATE(previousValue);
                }
            }
        }
        private CERTIFICATE _cERTIFICATE;

        /// <summary>
        /// The student group relation is one-to-one: FixupSTUDENTGROUP sets the group's single
        /// CERTIFICATEGROUP reference instead of adding to a collection.
        /// </summary>
        [DataMember(Order = 25)]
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
        private STUDENTGROUP _sTUDENTGROUP;

        [DataMember(Order = 26)]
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
        private ACTIVITY _aCTIVITY;

        /// <summary>
        /// Set to true only while a key setter runs and reset in finally, even on exception;
        /// FixupCERTIFICATE is the only reader.
        /// </summary>
        private bool _settingFK = false;

        /// <summary>
        /// Moves this row from the previous certificate's CERTIFICATEGROUP collection to the new
        /// certificate's collection and brings Certificate_id into line.
        /// </summary>
        private void FixupCERTIFICATE(CERTIFICATE previousValue)
        {
            // A read-only collection on the previous certificate is first replaced by a
            // FixupCollection copy of its items so the Remove below can run. Assigning the copy
            // through that certificate's setter also hooks its change handler.
            if (previousValue != null && previousValue.CERTIFICATEGROUP.IsReadOnly)
            {
                var newCollection = new FixupCollection<CERTIFICATEGROUP>();
                foreach (var item in previousValue.CERTIFICATEGROUP)
                {
                    newCollection.Add(item);
                }
                previousValue.CERTIFICATEGROUP = newCollection;
            }

            // The Remove reaches the old certificate's handler, which leaves this row alone
            // because CERTIFICATE no longer points at that certificate.
            if (previousValue != null && previousValue.CERTIFICATEGROUP.Contains(this))
            {
                previousValue.CERTIFICATEGROUP.Remove(this);
            }

            if (CERTIFICATE != null)
            {
                if (!CERTIFICATE.CERTIFICATEGROUP.Contains(this))
                {
                    CERTIFICATE.CERTIFICATEGROUP.Add(this);
                }
                // This write goes through the Certificate_id setter. Since the new value equals
                // the attached certificate's id, the setter keeps CERTIFICATE and only updates the
                // key.
                if (Certificate_id != CERTIFICATE.Certificate_id)
                {
                    Certificate_id = CERTIFICATE.Certificate_id;
                }
            }
            else if (!_settingFK)
            {
                // With no certificate and no key setter running, the key is cleared so CERTIFICATE
                // and Certificate_id are both empty. When a key setter caused the detach,
                // _settingFK skips this line so the incoming id is kept.
                Certificate_id = null;
            }
        }

        /// <summary>
        /// The old group's back-reference is cleared only if it still points at this row, and the
        /// new group's reference is overwritten with this row. Setting STUDENTGROUP to null leaves
        /// StudentGroup_id unchanged, because there is no else branch here.
        /// </summary>
        private void FixupSTUDENTGROUP(STUDENTGROUP previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.CERTIFICATEGROUP, this))
            {
                previousValue.CERTIFICATEGROUP = null;
            }

            if (STUDENTGROUP != null)
            {
                STUDENTGROUP.CERTIFICATEGROUP = this;
                if (StudentGroup_id != STUDENTGROUP.StudentGroup_id)
                {
                    StudentGroup_id = STUDENTGROUP.StudentGroup_id;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as FixupCERTIFICATE, applied to ACTIVITY's collection. There is
        /// no else branch, so detaching the activity keeps Activity_id, which is a non-nullable
        /// int.
        /// </summary>
        private void FixupACTIVITY(ACTIVITY previousValue)
        {
            if (previousValue != null && previousValue.CERTIFICATEGROUP.IsReadOnly)
            {
                var newCollection = new FixupCollection<CERTIFICATEGROUP>();
                foreach (var item in previousValue.CERTIFICATEGROUP)
                {
                    newCollection.Add(item);
                }
                previousValue.CERTIFICATEGROUP = newCollection;
            }

            if (previousValue != null && previousValue.CERTIFICATEGROUP.Contains(this))
            {
                previousValue.CERTIFICATEGROUP.Remove(this);
            }

            if (ACTIVITY != null)
            {
                if (!ACTIVITY.CERTIFICATEGROUP.Contains(this))
                {
                    ACTIVITY.CERTIFICATEGROUP.Add(this);
                }
                if (Activity_id != ACTIVITY.Activity_id)
                {
                    Activity_id = ACTIVITY.Activity_id;
                }
            }
        }

    }
}
