/*
 * Holds one closing period row, keyed by Schedule_id, that belongs one-to-one to a SCHEDULE and
 * owns a collection of CLOSINGPERIOD_CLOSINGPERIODGROUP link rows. Setting SCHEDULE stores the
 * reference, then FixupSCHEDULE points the schedule's single CLOSINGPERIOD reference here and
 * copies its id into Schedule_id. Setting Schedule_id to another id drops the attached schedule.
 * The link collection is created lazily, and its change handler keeps each link's CLOSINGPERIOD
 * reference in step, while scalar setters mark _filled flags as long as ModelFillCompleted is
 * false.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [Serializable]
	[DataContract(IsReference = true)]
	[DataServiceEntity]
	[DataServiceKey("Schedule_id")]    
	public class CLOSINGPERIOD: IW10Entity
	{     
         [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Unlike the other setters in these entities, Schedule_id_filled is set only when the
        /// value actually changes. Assigning 0 to a fresh instance, which already holds 0, leaves
        /// the flag false.
        /// </summary>
        [DataMember(Order = 2)]
        [Required()]
        public int Schedule_id
        {
            get { return _schedule_id; }
            set
            {
                if (_schedule_id != value)
                {
                    if (SCHEDULE != null && SCHEDULE.Schedule_id != value)
                    {
                        SCHEDULE = null;
                    }
                    _schedule_id = value;
                    if (!ModelFillCompleted) Schedule_id_filled = true;
                }
            }
        }

		private int _schedule_id;

        [DataMember(Order = 3)]
        public bool Schedule_id_filled {get;set;}

        [DataMember(Order = 4)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }

		private DateTime _recordCreated = DateTime.Now;

        [DataMember(Order = 5)]
        public bool RecordCreated_filled {get;set;}

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
        public bool RecordModified_filled {get;set;}

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
        public bool UserSession_id_filled {get;set;}


        /// <summary>
        /// The field is assigned before FixupSCHEDULE runs, and assigning the schedule already held
        /// returns at once, so the schedule's reference back to this row cannot loop.
        /// </summary>
        [DataMember(Order = 10)]
        public virtual SCHEDULE SCHEDULE
        {
            get { return _sCHEDULE; }
            set
            {
                if (!ReferenceEquals(_sCHEDULE, value))
                {
                    var previousValue = _sCHEDULE;
                    _sCHEDULE = value;
                    FixupSCHEDULE(previousValue);
                }
            }
        }
        private SCHEDULE _sCHEDULE;

        /// <summary>
        /// The collection is created lazily and its handler hooked on first read, as in
        /// CERTIFICATE. When the collection is replaced, only a FixupCollection gets the handler.
        /// </summary>
        [DataMember(Order = 11)]
        public virtual ICollection<CLOSINGPERIOD_CLOSINGPERIODGROUP> CLOSINGPERIOD_CLOSINGPERIODGROUP
        {
            get
            {
                if (_cLOSINGPERIOD_CLOSINGPERIODGROUP == null)
                {
                    var newCollection = new FixupCollection<CLOSINGPERIOD_CLOSINGPERIODGROUP>();
                    newCollection.CollectionChanged += FixupCLOSINGPERIOD_CLOSINGPERIODGROUP;
					_cLOSINGPERIOD_CLOSINGPERIODGROUP = newCollection;
                }
                return _cLOSINGPERIOD_CLOSINGPERIODGROUP;
            }
            set
            {
                if (!ReferenceEquals(_cLOSINGPERIOD_CLOSINGPERIODGROUP, value))
                {
                    var previousValue = _cLOSINGPERIOD_CLOSINGPERIODGROUP as FixupCollection<CLOSINGPERIOD_CLOSINGPERIODGROUP>;
					if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCLOSINGPERIOD_CLOSINGPERIODGROUP;
                    }
					_cLOSINGPERIOD_CLOSINGPERIODGROUP = value;
                    var newValue = value as FixupCollection<CLOSINGPERIOD_CLOSINGPERIODGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCLOSINGPERIOD_CLOSINGPERIODGROUP;
                    }
                }
            }
        }
        private ICollection<CLOSINGPERIOD_CLOSINGPERIODGROUP> _cLOSINGPERIOD_CLOSINGPERIODGROUP;

        /// <summary>
        /// The old schedule's back-reference is cleared only while it still points at this row, so
        /// a schedule already reassigned to another closing period keeps that one. Setting SCHEDULE
        /// to null leaves Schedule_id unchanged.
        /// </summary>
        private void FixupSCHEDULE(SCHEDULE previousValue)
        {
            if (previousValue != null && ReferenceEquals(previousValue.CLOSINGPERIOD, this))
            {
                previousValue.CLOSINGPERIOD = null;
            }

            if (SCHEDULE != null)
            {
                // Assigning this row goes through the schedule's own setter, and Schedule_id is
                // then copied so the key matches. For example, attaching schedule 12 to a row with
                // key 0 sets the key to 12; since 12 equals the attached id, SCHEDULE is kept.
                SCHEDULE.CLOSINGPERIOD = this;
                if (Schedule_id != SCHEDULE.Schedule_id)
                {
                    Schedule_id = SCHEDULE.Schedule_id;
                }
            }
        }

        /// <summary>
        /// New links get CLOSINGPERIOD set to this row. Removed links are cleared only if they
        /// still point here, so a link already moved to another closing period stays attached to
        /// it.
        /// </summary>
        private void FixupCLOSINGPERIOD_CLOSINGPERIODGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CLOSINGPERIOD_CLOSINGPERIODGROUP item in e.NewItems)
                {
                    item.CLOSINGPERIOD = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CLOSINGPERIOD_CLOSINGPERIODGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.CLOSINGPERIOD, this))
                    {
                        item.CLOSINGPERIOD = null;
                    }
                }
            }
        }

    }
}
