/*
 * Holds one device record: description, connection text, type, optional bus id, enabled and
 * deleted flags and display ordering. It is serialized through data contracts with reference
 * tracking. Every persisted property follows the same pattern: the setter stores the value and,
 * while ModelFillCompleted is false, raises a matching _filled flag that is serialized with it.
 * The POS_DEVICE collection is created on first read as a FixupCollection whose change events set
 * or clear each item's DEVICE back-reference, so adding or removing through the collection keeps
 * both sides linked. DeviceType_t is a typed enum view of DeviceType, and PosFunction_t is a
 * separate value; neither is a data member.
 */
using System;

namespace GaldaRex.Model
{
    // DEVICE
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Services.Common.DataServiceEntityAttribute()]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Device_id")]
    public class DEVICE : IW10Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// Controls the _filled bookkeeping: while false, every setter raises its flag; once true,
        /// later assignments leave the flags untouched, and no setter clears them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool ModelFillCompleted { get; set; }

        private int _device_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Device_id
        {
            get
            {
                return _device_id;
            }
            set
            {
                _device_id = value;
                if (!ModelFillCompleted) Device_id_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool Device_id_filled { get; set;}

        private string _description = "";
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                // Null is stored as an empty string, so Description never holds null; the field
                // starts as an empty string without raising Description_filled.
                if (value != null)
                {
                    _description = value;
                }
                else
                { _description = string.Empty; }
                // The flag is raised on every assignment, including null and an unchanged value.
                if (!ModelFillCompleted) Description_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool Description_filled { get; set;}

        private string _connection = "";
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Connection
        {
            get
            {
                return _connection;
            }
            set
            {
                // Follows the same null-to-empty rule as Description; the 50-character MaxLength
                // is an annotation and this setter does not check the length.
                if (value != null)
                {
                    _connection = value;
                }
                else
                { _connection = string.Empty; }
                if (!ModelFillCompleted) Connection_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool Connection_filled { get; set;}

        private int _deviceType;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int DeviceType
        {
            get
            {
                return _deviceType;
            }
            set
            {
                _deviceType = value;
                if (!ModelFillCompleted) DeviceType_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool DeviceType_filled { get; set;}

        /// <summary>
        /// Null means the device has no bus id; a present value lies in the byte range 0 to 255.
        /// </summary>
        private Nullable<byte> _busId;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public Nullable<byte> BusId
        {
            get
            {
                return _busId;
            }
            set
            {
                _busId = value;
                if (!ModelFillCompleted) BusId_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool BusId_filled { get; set;}

        private bool _itemEnabled;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool ItemEnabled
        {
            get
            {
                return _itemEnabled;
            }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted) ItemEnabled_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool ItemEnabled_filled { get; set;}

        private bool _itemDeleted;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public bool ItemDeleted
        {
            get
            {
                return _itemDeleted;
            }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted) ItemDeleted_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public bool ItemDeleted_filled { get; set;}

        private int _displayOrder;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int DisplayOrder
        {
            get
            {
                return _displayOrder;
            }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted) DisplayOrder_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public bool DisplayOrder_filled { get; set;}

        private int _displayOrderComputed;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int DisplayOrderComputed
        {
            get
            {
                return _displayOrderComputed;
            }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted) DisplayOrderComputed_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool DisplayOrderComputed_filled { get; set;}

        /// <summary>
        /// DateTime.Now is written to the field directly, so a fresh instance carries its creation
        /// time but RecordCreated_filled stays false until the property is assigned; RecordModified
        /// works the same way.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public bool RecordCreated_filled { get; set;}

        private System.DateTime _recordModified = System.DateTime.Now;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public bool RecordModified_filled { get; set;}

        private Nullable<int> _userSession_id;
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public bool UserSession_id_filled { get; set;}
        #endregion
    
        #region Navigation Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public virtual System.Collections.Generic.ICollection<POS_DEVICE> POS_DEVICE
        {
            get
            {
                // Lazy creation means the getter never returns null, and the handler is attached
                // at creation so items added to this first collection get their DEVICE set.
                if (_pOS_DEVICE == null)
                {
                    var newCollection = new FixupCollection<POS_DEVICE>();
                    newCollection.CollectionChanged += FixupPOS_DEVICE;
                    _pOS_DEVICE = newCollection;
                }
                return _pOS_DEVICE;
            }
            set
            {
                // Assigning the collection already held does nothing, so the handler is not
                // detached and attached again.
                if (!ReferenceEquals(_pOS_DEVICE, value))
                {
                    // The handler is removed from the old collection so later changes to it no
                    // longer rewrite items' DEVICE.
                    var previousValue = _pOS_DEVICE as FixupCollection<POS_DEVICE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOS_DEVICE;
                    }
                    _pOS_DEVICE = value;
                    // Only a FixupCollection is hooked up here; any other ICollection is stored as
                    // is and changes to it run no fixup. Assigning null clears the field, and the
                    // next read creates a new empty collection.
                    var collectionOfPOS_DEVICE = value as FixupCollection<POS_DEVICE>;
                    if (collectionOfPOS_DEVICE != null)
                    {
                        collectionOfPOS_DEVICE.CollectionChanged += FixupPOS_DEVICE;
                    }
                }
            }
        }
        private System.Collections.Generic.ICollection<POS_DEVICE> _pOS_DEVICE;
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps each POS_DEVICE's DEVICE reference in step with membership in the collection
        /// currently held, since only that collection has this handler attached.
        /// </summary>
        private void FixupPOS_DEVICE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (POS_DEVICE item in e.NewItems)
                {
                    // Added items are pointed at this device, whatever device they referenced
                    // before.
                    item.DEVICE = this;
                }
            if (e.OldItems != null)
                foreach (POS_DEVICE item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here, so an item already
                    // moved to another device keeps that link.
                    if (ReferenceEquals(item.DEVICE, this))
                    {
                        item.DEVICE = null;
                    }
                }
        }

        #endregion    
    
        #region Convenient Properties

        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public PosFunctionConfig.DeviceTypeEnum DeviceType_t
        {
            // Reads DeviceType through EnumHelper.ByteToEnum and writes it back through
            // EnumToByte; NotMapped keeps this view out of the store mapping and, with no
            // DataMember attribute, out of the data contract, while its setter still goes through
            // DeviceType and its filled-flag rule.
            get { return GaldaRex.Gpl.EnumHelper.ByteToEnum<PosFunctionConfig.DeviceTypeEnum>(this.DeviceType); }
            set { this.DeviceType = GaldaRex.Gpl.EnumHelper.EnumToByte<PosFunctionConfig.DeviceTypeEnum>(value); }
        }

        /// <summary>
        /// Has no DataMember attribute, so the DataContractSerializer leaves it out, and no filled
        /// flag tracks it.
        /// </summary>
        public PosFunctionConfig.PosFunctionEnum PosFunction_t { get; set; }

        #endregion
    }
}
