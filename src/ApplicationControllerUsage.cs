/*
 * Links one application controller and one user, both by foreign key and by object reference, and
 * stamps the link with times and an optional session. The scalar setters follow the same pattern
 * as the other entities: while ModelFillCompleted is false, each assignment raises its _filled
 * flag. The two keys and the two navigation properties are kept consistent in both directions.
 * Changing a key to one that differs from the loaded object drops the reference. Assigning a
 * reference moves this record between the owners' APPLICATIONCONTROLLERUSAGE collections and
 * copies the owner's key.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataServiceEntity]
    [DataServiceKey("ApplicationControllerUsage_id")]
    [DataContract(IsReference=true)]
    public class APPLICATIONCONTROLLERUSAGE: IW10Entity
    {
        #region Primitive Properties
    
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
    
        [DataMember(Order=2)]
        public int ApplicationControllerUsage_id
        {
            get { return _applicationControllerUsage_id; }
            set
            {
                _applicationControllerUsage_id = value;
                if (!ModelFillCompleted)
                {
                    ApplicationControllerUsage_id_filled = true;
                }
            }
        }
        
        [DataMember(Order=3)]
        public bool ApplicationControllerUsage_id_filled {	get; set; }
    
        private int _applicationControllerUsage_id;
    
        [DataMember(Order=4)]
        [RequiredAttribute]
        public int ApplicationController_id
        {
            get { return _applicationController_id; }
            set
            {
                // An unchanged key is ignored entirely, including its filled flag.
                if (_applicationController_id != value)
                {
                    // Example: a record linked to controller 4 that is given key 9 first sets
                    // APPLICATIONCONTROLLER to null. FixupAPPLICATIONCONTROLLER then removes the
                    // record from controller 4's APPLICATIONCONTROLLERUSAGE collection, and the
                    // setter stores 9.
                    if (this.APPLICATIONCONTROLLER != null && APPLICATIONCONTROLLER.ApplicationController_id != value)
                    {
                        this.APPLICATIONCONTROLLER = null;
                    }
                    _applicationController_id = value;
                    if (!ModelFillCompleted)
                    {
                        ApplicationController_id_filled = true;
                    }
                }
            }
        }
        
        [DataMember(Order=5)]
        public bool ApplicationController_id_filled {	get; set; }
    
        private int _applicationController_id;
    
        [DataMember(Order=6)]
        [RequiredAttribute]
        public int Person_id
        {
            get { return _person_id; }
            set
            {
                if (_person_id != value)
                {
                    // The same rule applies on the user side: a different Person_id detaches the
                    // loaded USER, which removes this record from that user's
                    // APPLICATIONCONTROLLERUSAGE collection.
                    if (this.USER != null && USER.Person_id != value)
                    {
                        this.USER = null;
                    }
                    _person_id = value;
                    if (!ModelFillCompleted)
                    {
                        Person_id_filled = true;
                    }
                }
            }
        }
        
        [DataMember(Order=7)]
        public bool Person_id_filled {	get; set; }
    
        private int _person_id;
    
        [DataMember(Order=8)]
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
        
        [DataMember(Order=9)]
        public bool TimeStamp_filled {	get; set; }
    
        /// <summary>
        /// Starts at GaldaRexEntities.DEFAULT_DATE, not the current time, and bypasses the setter, so
        /// TimeStamp_filled stays false until assigned.
        /// </summary>
        private System.DateTime _timeStamp= GaldaRexEntities.DEFAULT_DATE;
    
        [DataMember(Order=10)]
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
        
        [DataMember(Order=11)]
        public bool RecordCreated_filled {	get; set; }
    
        /// <summary>
        /// This default is the construction time, unlike _timeStamp, and it skips the setter, so
        /// RecordCreated_filled starts false; _recordModified behaves the same way.
        /// </summary>
        private System.DateTime _recordCreated= DateTime.Now;
    
        [DataMember(Order=12)]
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
        
        [DataMember(Order=13)]
        public bool RecordModified_filled {	get; set; }
    
        private System.DateTime _recordModified= DateTime.Now;
    
        [DataMember(Order=14)]
        public Nullable<int> UserSession_id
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
        
        [DataMember(Order=15)]
        public bool UserSession_id_filled {	get; set; }
    
        private Nullable<int> _userSession_id;
    
        #endregion

        #region Navigation Properties
    
        [DataMember(Order=16)]
        public virtual APPLICATIONCONTROLLER APPLICATIONCONTROLLER
        {
            get { return _aPPLICATIONCONTROLLER; }
            set
            {
                // The guard ends the round trip when the controller's collection handler assigns
                // this same controller back.
                if (!ReferenceEquals(_aPPLICATIONCONTROLLER, value))
                {
                    var previousValue = _aPPLICATIONCONTROLLER;
                    // The field is stored before the fixup runs. When the record is removed from
                    // the old controller's collection, that controller's handler sees the new
                    // owner and does not null it.
                    _aPPLICATIONCONTROLLER = value;
                    FixupAPPLICATIONCONTROLLER(previousValue);
                }
            }
        }
        private APPLICATIONCONTROLLER _aPPLICATIONCONTROLLER;
    
        [DataMember(Order=17)]
        public virtual USER USER
        {
            get { return _uSER; }
            set
            {
                if (!ReferenceEquals(_uSER, value))
                {
                    var previousValue = _uSER;
                    // The field is stored first for the same reason, here for the old user's
                    // collection handler.
                    _uSER = value;
                    FixupUSER(previousValue);
                }
            }
        }
        private USER _uSER;

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Detaches this record from previousValue, attaches it to the current controller, and then
        /// syncs ApplicationController_id. A null new value leaves the key as it was.
        /// </summary>
        private void FixupAPPLICATIONCONTROLLER(APPLICATIONCONTROLLER previousValue)
        {
            // A read-only collection is copied into a new FixupCollection before removal. The copy
            // is filled before it is assigned, so no handler fires for those Adds.
            if (previousValue != null && previousValue.APPLICATIONCONTROLLERUSAGE.IsReadOnly)
            {
                var newValue = new FixupCollection<APPLICATIONCONTROLLERUSAGE>();
                foreach (var item in previousValue.APPLICATIONCONTROLLERUSAGE)
                {
                    newValue.Add(item);
                }
                previousValue.APPLICATIONCONTROLLERUSAGE = newValue;
            }
            if (previousValue != null && previousValue.APPLICATIONCONTROLLERUSAGE.Contains(this))
            {
                previousValue.APPLICATIONCONTROLLERUSAGE.Remove(this);
            }
    
            if (APPLICATIONCONTROLLER != null)
            {
                // The add is skipped when the record is already present, for example when the link
                // started from the controller's own collection, so no duplicate is created.
                if (!APPLICATIONCONTROLLER.APPLICATIONCONTROLLERUSAGE.Contains(this))
                {
                    APPLICATIONCONTROLLER.APPLICATIONCONTROLLERUSAGE.Add(this);
                }
                if (ApplicationController_id != APPLICATIONCONTROLLER.ApplicationController_id)
                {
                    // This assignment goes through the key setter, which keeps the reference
                    // because the keys now match.
                    ApplicationController_id = APPLICATIONCONTROLLER.ApplicationController_id;
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupAPPLICATIONCONTROLLER for the USER side, keeping Person_id equal to
        /// USER.Person_id whenever a user is attached.
        /// </summary>
        private void FixupUSER(USER previousValue)
        {
            // A read-only collection on the old user is replaced by a writable copy so that this
            // record can be removed from it.
            if (previousValue != null && previousValue.APPLICATIONCONTROLLERUSAGE.IsReadOnly)
            {
                var newValue = new FixupCollection<APPLICATIONCONTROLLERUSAGE>();
                foreach (var item in previousValue.APPLICATIONCONTROLLERUSAGE)
                {
                    newValue.Add(item);
                }
                previousValue.APPLICATIONCONTROLLERUSAGE = newValue;
            }
            if (previousValue != null && previousValue.APPLICATIONCONTROLLERUSAGE.Contains(this))
            {
                previousValue.APPLICATIONCONTROLLERUSAGE.Remove(this);
            }
    
            if (USER != null)
            {
                if (!USER.APPLICATIONCONTROLLERUSAGE.Contains(this))
                {
                    USER.APPLICATIONCONTROLLERUSAGE.Add(this);
                }
                if (Person_id != USER.Person_id)
                {
                    Person_id = USER.Person_id;
                }
            }
        }

        #endregion

    }
}
