/*
 * Journal entity keyed by CcvJournal_id that holds Content text for one POS, referenced through
 * the required Pos_id key and the POS navigation property. Setting POS runs FixupPOS, which moves
 * this entry between the POS objects' CCVJOURNAL collections and copies the POS id into Pos_id. A
 * Pos_id that disagrees with the loaded POS drops the reference. The class is partial, and its
 * other part reads Content as serialized ticket lines and formats fields for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using GaldaRex.CcvPos;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKeyAttribute("CcvJournal_id")]
    public partial class CCVJOURNAL: IW10Entity
    {
        /// <summary>
        /// Setters set their _filled flag only while this is false.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    
        #region Primitive Properties

        [DataMember(Order = 2)]
        public int CcvJournal_id
        {
            get { return _ccvJournal_id; }
            set
            {
                _ccvJournal_id = value;
                if (!ModelFillCompleted) CcvJournal_id_filled = true;
            }
        }
        private int _ccvJournal_id;

        [DataMember(Order = 3)]
        public bool CcvJournal_id_filled { get; set; }

        [DataMember(Order = 4)]
        public System.DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                _timeStamp = value;
                if (!ModelFillCompleted) TimeStamp_filled = true;
            }
        }
        /// <summary>
        /// Starts at GaldaRexEntities.DEFAULT_DATE, while RecordCreated starts at the local time of
        /// construction.
        /// </summary>
        private System.DateTime _timeStamp = GaldaRex.Model.GaldaRexEntities.DEFAULT_DATE;

        [DataMember(Order = 5)]
        public bool TimeStamp_filled { get; set; }

        /// <summary>
        /// Content starts as an empty string and maps null to empty, so it never reads null;
        /// Content_t deserializes it as a list of TicketLine.
        /// </summary>
        [DataMember(Order = 6)]
        public string Content
        {
            get { return _content; }
            set
            {
                if (value != null)
                {
                    _content = value;
                }
                else
                {
                    _content = string.Empty;
                }

                if (!ModelFillCompleted) Content_filled = true;
            }
        }
        private string _content = "";

        [DataMember(Order = 7)]
        public bool Content_filled { get; set; }

        [DataMember(Order = 8)]
        [Required]
        public int Pos_id
        {
            get { return _pos_id; }
            set
            {
                // Only a changed id is processed, so reassigning the current value leaves
                // Pos_id_filled unchanged.
                if (_pos_id != value)
                {
                    // A loaded POS with another id is detached, which also takes this entry out of
                    // that POS's CCVJOURNAL collection; the new id is stored after that.
                    if (POS != null && POS.Pos_id != value)
                    {
                        POS = null;
                    }
                    _pos_id = value;

                    if (!ModelFillCompleted) Pos_id_filled = true;
                }
            }
        }
        private int _pos_id;

        [DataMember(Order = 9)]
        public bool Pos_id_filled { get; set; }

        [DataMember(Order = 10)]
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

        [DataMember(Order = 11)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 12)]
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

        [DataMember(Order = 13)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 14)]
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

        [DataMember(Order = 15)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        [DataMember(Order = 16)]
        public virtual POS POS
        {
            get { return _pOS; }
            set
            {
                // Reassigning the same instance does nothing, so the fixup does not run again for
                // it.
                if (!ReferenceEquals(_pOS, value))
                {
                    var previousValue = _pOS;
                    _pOS = value;
                    FixupPOS(previousValue);
                }
            }
        }
        private POS _pOS;

        #endregion

        #region Association Fixup
    
        private void FixupPOS(POS previousValue)
        {
            // When the old POS's collection is read-only, it is replaced by a FixupCollection copy
            // so that Remove can run.
            if (previousValue != null && previousValue.CCVJOURNAL.IsReadOnly)
            {
                var collection = new FixupCollection<CCVJOURNAL>();
                foreach (var item in previousValue.CCVJOURNAL)
                {
                    collection.Add(item);
                }
                previousValue.CCVJOURNAL = collection;
            }

            if (previousValue != null && previousValue.CCVJOURNAL.Contains(this))
            {
                previousValue.CCVJOURNAL.Remove(this);
            }

            // Setting POS to null skips this block and leaves Pos_id at the old POS's id, since
            // the int key cannot be null.
            if (POS != null)
            {
                if (!POS.CCVJOURNAL.Contains(this))
                {
                    POS.CCVJOURNAL.Add(this);
                }
                // Example: attaching a POS with Pos_id 12 to an entry holding 0 adds the entry to
                // that POS's CCVJOURNAL and sets Pos_id to 12; the POS is kept because the ids
                // match.
                if (Pos_id != POS.Pos_id)
                {
                    Pos_id = POS.Pos_id;
                }
            }
        }

        #endregion

    }
}
