/*
 * Entity that ties a money value to a shift and keeps Shift_id in step with the SHIFT navigation
 * object. Assigning SHIFT moves this object from the old shift's SHIFTMONEY collection to the new
 * one's and copies the shift's id into Shift_id. Assigning a Shift_id that the loaded shift
 * doesn't have drops that shift. While ModelFillCompleted is false, setters raise the matching
 * _filled flag.
 */
namespace GaldaRex.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Spatial;
    using System.Linq;
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    [Serializable]
    [DataServiceEntity]
    [DataServiceKey("ShiftMoney_id")]
    public class SHIFTMONEY : IW10Entity
    {
        #region Primitive Properties
        /// <summary>
        /// Both timestamps start at the local construction time. Because the fields are set
        /// directly, their _filled flags stay false until the properties are assigned.
        /// </summary>
        private System.DateTime _recordCreated = DateTime.Now;
        private System.DateTime _recordModified = DateTime.Now;
    
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order=2)]
        public int ShiftMoney_id
        {
            get { return _shiftMoney_id; }
            set
            {
                _shiftMoney_id = value;
                if (!ModelFillCompleted)
                    this.ShiftMoney_id_filled = true;
            }
        }
        private int _shiftMoney_id;
	
    	[DataMember(Order=3)]
        public bool ShiftMoney_id_filled { get; set; }
    
        [DataMember(Order=4)]
        [Required]
        public int Shift_id
        {
            get { return _shift_id; }
            set
            {
                // Unlike the other setters here, this one raises the flag only on a change.
                // Assigning 0 to a new object, whose _shift_id is already 0, leaves
                // Shift_id_filled false.
                if (_shift_id != value)
                {
                    // There is no _settingFK in this class. Nulling SHIFT runs FixupSHIFT, which
                    // has no branch that clears the key, so the new id is still stored afterwards.
                    if (this.SHIFT != null && this.SHIFT.Shift_id != value)
                    {
                        this.SHIFT = null;
                    }
                    _shift_id = value;
                    if (!ModelFillCompleted)
                        this.Shift_id_filled = true;
                }
            }
        }
        private int _shift_id;
	
    	[DataMember(Order=5)]
        public bool Shift_id_filled { get; set; }
    
        [DataMember(Order=6)]
        public decimal Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (!ModelFillCompleted)
                    this.Value_filled = true;
            }
        }
        private decimal _value;
	
    	[DataMember(Order=7)]
        public bool Value_filled { get; set; }
    
        [DataMember(Order=8)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                    this.RecordCreated_filled = true;
            }
        }

    	[DataMember(Order=9)]
        public bool RecordCreated_filled { get; set; }
    
        [DataMember(Order=10)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                    this.RecordModified_filled = true;
            }
        }

    	[DataMember(Order=11)]
        public bool RecordModified_filled { get; set; }
    
        [DataMember(Order=12)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                    this.UserSession_id_filled = true;
            }
        }
        private Nullable<int> _userSession_id;
	
    	[DataMember(Order=13)]
        public bool UserSession_id_filled { get; set; }
        #endregion
        #region Navigation Properties
    
        [DataMember(Order=14)]
        public virtual SHIFT SHIFT
        {
            get { return _sHIFT; }
            set
            {
                // Assigning the same instance again does nothing, so no fixup runs.
                if (!ReferenceEquals(_sHIFT, value))
                {
                    var previousValue = _sHIFT;
                    _sHIFT = value;
                    FixupSHIFT(previousValue);
                }
            }
        }
        private SHIFT _sHIFT;

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Removes this object from the previous shift's SHIFTMONEY, adds it once to the new
        /// shift's collection, and copies the new Shift_id. Setting SHIFT to null leaves Shift_id
        /// unchanged.
        /// </summary>
        private void FixupSHIFT(SHIFT previousValue)
        {
             // Items can't be removed from a read-only collection, so it is first replaced with a
             // FixupCollection copy holding the same items.
             if (previousValue != null && previousValue.SHIFTMONEY.IsReadOnly)
            {
                var collections = new FixupCollection<SHIFTMONEY>();
                foreach (var item in previousValue.SHIFTMONEY) { collections.Add(item); }
                previousValue.SHIFTMONEY = collections;
            }
        
            if (previousValue != null && previousValue.SHIFTMONEY.Contains(this))
            {
                previousValue.SHIFTMONEY.Remove(this);
            }
    
            if (SHIFT != null)
            {
                if (!SHIFT.SHIFTMONEY.Contains(this))
                {
                    SHIFT.SHIFTMONEY.Add(this);
                }
    
                // Writing through the property reaches the setter above, which finds SHIFT already
                // holding that id and keeps it. Example: a shift with Shift_id 4 sets Shift_id to
                // 4 and marks it filled.
                if (Shift_id != SHIFT.Shift_id)
                {
                    Shift_id = SHIFT.Shift_id;
                }
            }
        }

        #endregion
    }
}
