/*
 * Log entity keyed by a long CALog_id and tied to one POSACCESSPOINTMANAGER through the required
 * Pos_id key and its navigation reference. Setting the reference runs FixupPOSACCESSPOINTMANAGER,
 * which moves this entry between the managers' CA_LOG collections and copies the manager's Pos_id.
 * Setting Pos_id to a value the loaded manager does not have drops the reference. Each setter sets
 * its _filled flag while ModelFillCompleted is false, and the two string setters turn null into an
 * empty string.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Infrastructure;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKeyAttribute("CALog_id")]
    public class CA_LOG: IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        #region Primitive Properties

        [DataMember(Order = 2)]
        public long CALog_id
        {
            get { return _cALog_id; }
            set
            {
                _cALog_id = value;
                if (!ModelFillCompleted) CALog_id_filled = true;
            }
        }
        private long _cALog_id;

        [DataMember(Order = 3)]
        public bool CALog_id_filled { get; set; }

        [DataMember(Order = 4)]
        public int Type
        {
            get { return _type; }
            set
            {
                _type = value;
                if (!ModelFillCompleted) Type_filled = true;
            }
        }
        private int _type;

        [DataMember(Order = 5)]
        public bool Type_filled { get; set; }

        [DataMember(Order = 6)]
        [Required]
        public int Pos_id
        {
            get { return _pos_id; }
            set
            {
                // An unchanged value stops here, so neither the navigation nor Pos_id_filled is
                // touched; assigning 0 to a new entry leaves the flag false.
                if (_pos_id != value)
                {
                    // A manager with a different Pos_id is cleared before the new key is stored,
                    // which also removes this entry from that manager's CA_LOG collection.
                    if (POSACCESSPOINTMANAGER != null && POSACCESSPOINTMANAGER.Pos_id != value)
                    {
                        POSACCESSPOINTMANAGER = null;
                    }
                    _pos_id = value;

                    if (!ModelFillCompleted) Pos_id_filled = true;
                }
            }
        }
        private int _pos_id;

        [DataMember(Order = 7)]
        public bool Pos_id_filled { get; set; }

        [DataMember(Order = 8)]
        public Nullable<int> PhysicalIOCode
        {
            get { return _physicalIOCode; }
            set
            {
                _physicalIOCode = value;
                if (!ModelFillCompleted) PhysicalIOCode_filled = true;
            }
        }
        private Nullable<int> _physicalIOCode;

        [DataMember(Order = 9)]
        public bool PhysicalIOCode_filled { get; set; }

        /// <summary>
        /// MaxLength is metadata for validation and mapping; the setter itself stores a longer
        /// string as given.
        /// </summary>
        [DataMember(Order = 10)]
        [MaxLength(16)]
        public string TIRIS_id
        {
            get { return _tIRIS_id; }
            set
            {
                // Null becomes an empty string, so after any assignment TIRIS_id never returns
                // null.
                if (value != null)
                {
                    _tIRIS_id = value;
                }
                else
                {
                    _tIRIS_id = string.Empty;
                }

                if (!ModelFillCompleted) TIRIS_id_filled = true;
            }
        }
        /// <summary>
        /// Starts as an empty string, unlike _message, which stays null until Message is first
        /// assigned.
        /// </summary>
        private string _tIRIS_id = "";

        [DataMember(Order = 11)]
        public bool TIRIS_id_filled { get; set; }

        [DataMember(Order = 12)]
        [MaxLength(50)]
        public string Message
        {
            get { return _message; }
            set
            {
                // A null assignment is stored as an empty string, but a Message that was never
                // assigned still reads as null because _message has no initial value.
                if (value != null)
                {
                    _message = value;
                }
                else
                {
                    _message = string.Empty;
                }

                if (!ModelFillCompleted) Message_filled = true;
            }
        }
        private string _message;

        [DataMember(Order = 13)]
        public bool Message_filled { get; set; }

        [DataMember(Order = 14)]
        public Nullable<int> CompletionCode
        {
            get { return _completionCode; }
            set
            {
                _completionCode = value;
                if (!ModelFillCompleted) CompletionCode_filled = true;
            }
        }
        private Nullable<int> _completionCode;

        [DataMember(Order = 15)]
        public bool CompletionCode_filled { get; set; }

        [DataMember(Order = 16)]
        public System.DateTime Timestamp
        {
            get { return _timestamp; }
            set
            {
                _timestamp = value;
                if (!ModelFillCompleted) Timestamp_filled = true;
            }
        }
        /// <summary>
        /// Starts at GaldaRexEntities.DEFAULT_DATE, not at the current time. A log built without a
        /// timestamp therefore carries that fixed value.
        /// </summary>
        private System.DateTime _timestamp = GaldaRex.Model.GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 17)]
        public bool Timestamp_filled { get; set; }

        #endregion

        #region Navigation Properties

        [DataMember(Order = 18)]
        public virtual POSACCESSPOINTMANAGER POSACCESSPOINTMANAGER
        {
            get { return _pOSACCESSPOINTMANAGER; }
            set
            {
                if (!ReferenceEquals(_pOSACCESSPOINTMANAGER, value))
                {
                    var previousValue = _pOSACCESSPOINTMANAGER;
                    _pOSACCESSPOINTMANAGER = value;
                    FixupPOSACCESSPOINTMANAGER(previousValue);
                }
            }
        }
        private POSACCESSPOINTMANAGER _pOSACCESSPOINTMANAGER;

        #endregion

        #region Association Fixup
    
        private void FixupPOSACCESSPOINTMANAGER(POSACCESSPOINTMANAGER previousValue)
        {
            // A read-only collection is swapped for a FixupCollection copy so that the Remove
            // below can run.
            if (previousValue != null && previousValue.CA_LOG.IsReadOnly)
            {
                var collection = new FixupCollection<CA_LOG>();
                foreach (var item in previousValue.CA_LOG)
                {
                    collection.Add(item);
                }
                previousValue.CA_LOG = collection;
            }

            if (previousValue != null && previousValue.CA_LOG.Contains(this))
            {
                previousValue.CA_LOG.Remove(this);
            }

            // When the new manager is null, this branch is skipped and Pos_id keeps the old
            // manager's id, since the int key cannot hold null.
            if (POSACCESSPOINTMANAGER != null)
            {
                if (!POSACCESSPOINTMANAGER.CA_LOG.Contains(this))
                {
                    POSACCESSPOINTMANAGER.CA_LOG.Add(this);
                }
                // Example: attaching a manager with Pos_id 3 to an entry holding 0 sets Pos_id to
                // 3; inside that setter the manager's id equals the new value, so the reference
                // stays.
                if (Pos_id != POSACCESSPOINTMANAGER.Pos_id)
                {
                    Pos_id = POSACCESSPOINTMANAGER.Pos_id;
                }
            }
        }

        #endregion

    }
}
