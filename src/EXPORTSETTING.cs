/*
 * Represents one export field setting (text, value, data type, length, justification, padding,
 * ordering and audit times) tied to an export template and owning header, sales-row and
 * payment-row configuration collections. While ModelFillCompleted is false, each primitive setter
 * also raises that property's matching _filled flag, so code populating the entity can later see
 * which properties were assigned. Navigation properties keep both ends of each relationship in
 * step: assigning EXPORTTEMPLATE moves this entity between templates' EXPORTSETTING collections
 * and syncs ExportTemplate_id, and the child collections set or clear each child's back-reference
 * as items are added or removed. Typed wrappers at the end cast the stored bytes to enums and
 * fetch display text from GaldaRexResource.
 */
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Enum.Frontend;
using GaldaRex.Model.Resources;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Globalization;
using System.Data.Services.Common;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, which the cycles
    /// here need: template to setting to template, and each child config pointing back to this
    /// setting.
    /// </summary>
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("ExportSetting_id")]
    [Serializable]
    public class EXPORTSETTING : IW10Entity
    {
        #region Primitive Properties
    	
        /// <summary>
        /// Acts as the switch for every _filled flag below. Its Order of 1 means the data contract
        /// serializer restores it before any other member, so a deserialized true value stops the
        /// later setters from touching the flags.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
    	
        [DataMember(Order = 2)]
        public int ExportSetting_id
        {
            get { return _exportSetting_id; }
            set
            {
                _exportSetting_id = value;
	    	    // Only records that the id was assigned; the flag is never reset to false here, so
	    	    // assigning the same value again still leaves it true.
	    	    if (!ModelFillCompleted) ExportSetting_id_filled = true;
            }
        }
        /// <summary>
        /// Each _filled member is ordered directly after its property, so on deserialization the
        /// serialized flag is read after the setter has run and overrides whatever the setter set.
        /// </summary>
        [DataMember(Order = 3)]
        public bool ExportSetting_id_filled { get; set; }
        private int _exportSetting_id;
    	
        [DataMember(Order = 4)]
        [Required]
        public int ExportTemplate_id
        {
            get { return _exportTemplate_id; }
            set
            {
                // Assigning the current id is a no-op, and in that case the filled flag is not
                // raised either.
                if (_exportTemplate_id != value)
                {
                    // A loaded template with a different id no longer matches, so the navigation
                    // is dropped. Going through the EXPORTTEMPLATE setter runs
                    // FixupEXPORTTEMPLATE, which removes this entity from that template's
                    // collection. For example, template 5 is loaded and the id is set to 7: the
                    // template becomes null and the id becomes 7.
                    if (EXPORTTEMPLATE != null && EXPORTTEMPLATE.ExportTemplate_id != value)
                    {
                        EXPORTTEMPLATE = null;
                    }
                    // The id is stored after the navigation is cleared, so the fixup sees a null
                    // template and does not copy the old id back.
                    _exportTemplate_id = value;
		    	    if (!ModelFillCompleted) ExportTemplate_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool ExportTemplate_id_filled { get; set; }
        private int _exportTemplate_id;
    	
        [DataMember(Order = 6)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set 
            { 
                // Null is normalized to an empty string, so the getter never returns null.
                // MaxLength(50) is only an annotation; this setter does not truncate longer text.
                if (value != null)
                {       
                    _description = value;
                }
                else
                {
                    _description = String.Empty;
                }
                if (!ModelFillCompleted) Description_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public bool Description_filled { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null. The initializer bypasses the setter, so
        /// Description_filled stays false.
        /// </summary>
        private string _description = "";
    	
        [DataMember(Order = 8)]
        [MaxLength(200)]
        public string Value
        {
            get { return _value; }
            set 
            { 
                if (value != null)
                {       
                    _value = value;
                }
                else
                {
                    _value = String.Empty;
                }
                if (!ModelFillCompleted) Value_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool Value_filled { get; set; }
        private string _value = "";
    	
        /// <summary>
        /// Raw byte storage for the value exposed as ExportFieldDataTypeEnum through DataType_t.
        /// </summary>
        [DataMember(Order = 10)]
        public byte DataType
        {
            get { return _dataType; }
            set
            {
                _dataType = value;
	    	    if (!ModelFillCompleted) DataType_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool DataType_filled { get; set; }
        private byte _dataType;
    	
        [DataMember(Order = 12)]
        public int Length
        {
            get { return _length; }
            set
            {
                _length = value;
	    	    if (!ModelFillCompleted) Length_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool Length_filled { get; set; }
        private int _length;
    	
        /// <summary>
        /// Raw byte behind Justification_t; any byte is accepted here.
        /// </summary>
        [DataMember(Order = 14)]
        public byte Justification
        {
            get { return _justification; }
            set
            {
                _justification = value;
	    	    if (!ModelFillCompleted) Justification_filled = true;
            }
        }
        [DataMember(Order = 15)]
        public bool Justification_filled { get; set; }
        private byte _justification;
    	
        /// <summary>
        /// Raw byte behind PaddingCharacter_t.
        /// </summary>
        [DataMember(Order = 16)]
        public byte PaddingCharacter
        {
            get { return _paddingCharacter; }
            set
            {
                _paddingCharacter = value;
	    	    if (!ModelFillCompleted) PaddingCharacter_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool PaddingCharacter_filled { get; set; }
        private byte _paddingCharacter;
    	
        [DataMember(Order = 18)]
        public bool AutoIncrement
        {
            get { return _autoIncrement; }
            set
            {
                _autoIncrement = value;
	    	    if (!ModelFillCompleted) AutoIncrement_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public bool AutoIncrement_filled { get; set; }
        private bool _autoIncrement;
    	
        [DataMember(Order = 20)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
	    	    if (!ModelFillCompleted) ItemDeleted_filled = true;
            }
        }
        [DataMember(Order = 21)]
        public bool ItemDeleted_filled { get; set; }
        private bool _itemDeleted;
    	
        [DataMember(Order = 22)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
	    	    if (!ModelFillCompleted) DisplayOrder_filled = true;
            }
        }
        [DataMember(Order = 23)]
        public bool DisplayOrder_filled { get; set; }
        private int _displayOrder;
    	
        /// <summary>
        /// A separate stored ordering value beside DisplayOrder; nothing in this class computes it.
        /// </summary>
        [DataMember(Order = 24)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
	    	    if (!ModelFillCompleted) DisplayOrderComputed_filled = true;
            }
        }
        [DataMember(Order = 25)]
        public bool DisplayOrderComputed_filled { get; set; }
        private int _displayOrderComputed;
    	
        [DataMember(Order = 26)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
	    	    if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 27)]
        public bool RecordCreated_filled { get; set; }
        /// <summary>
        /// Defaults to local DateTime.Now when the object is constructed. The field initializer
        /// skips the setter, so RecordCreated_filled stays false until an explicit assignment.
        /// </summary>
        private System.DateTime _recordCreated = System.DateTime.Now;
    	
        [DataMember(Order = 28)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
	    	    if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order = 29)]
        public bool RecordModified_filled { get; set; }
        /// <summary>
        /// Same construction-time default as RecordCreated; nothing here updates it when other
        /// properties change.
        /// </summary>
        private System.DateTime _recordModified = System.DateTime.Now;
    	
        [DataMember(Order = 30)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
	    	    if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 31)]
        public bool UserSession_id_filled { get; set; }
        private Nullable<int> _userSession_id;

        #endregion

        #region Navigation Properties
    	
        [DataMember(Order = 32)]
        public virtual EXPORTTEMPLATE EXPORTTEMPLATE
        {
            get { return _eXPORTTEMPLATE; }
            set
            {
                // Re-assigning the same instance does nothing. This also ends a back-reference
                // update that sets the same template again, so it cannot loop.
                if (!ReferenceEquals(_eXPORTTEMPLATE, value))
                {
                    var previousValue = _eXPORTTEMPLATE;
                    // The field is replaced before the fixup runs, because FixupEXPORTTEMPLATE
                    // reads the new template through the property and receives the old one as its
                    // argument.
                    _eXPORTTEMPLATE = value;
                    FixupEXPORTTEMPLATE(previousValue);
                }
            }
        }
        private EXPORTTEMPLATE _eXPORTTEMPLATE;
    	
        [DataMember(Order = 33)]
        public virtual ICollection<EXPORTHEADERCONFIG> EXPORTHEADERCONFIG
        {
            get
            {
                // The collection is created on first read and gets the fixup handler, so adding to
                // it sets each child's back-reference without further setup.
                if (_eXPORTHEADERCONFIG == null)
                {
                    var newCollection = new FixupCollection<EXPORTHEADERCONFIG>();
                    newCollection.CollectionChanged += FixupEXPORTHEADERCONFIG;
                    _eXPORTHEADERCONFIG = newCollection;
                }
                return _eXPORTHEADERCONFIG;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTHEADERCONFIG, value))
                {
                    // The handler is unhooked from the outgoing collection so that later edits to
                    // it no longer change children's back-references to this setting.
                    var previousValue = _eXPORTHEADERCONFIG as FixupCollection<EXPORTHEADERCONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTHEADERCONFIG;
                    }
                    _eXPORTHEADERCONFIG = value;
                    // Only a FixupCollection raises change events. Any other ICollection is stored
                    // without a handler, and adding to it leaves children's back-references
                    // unchanged. Items already in the incoming collection are not touched by this
                    // setter.
                    var newValue = value as FixupCollection<EXPORTHEADERCONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTHEADERCONFIG;
                    }
                }
            }
        }
        private ICollection<EXPORTHEADERCONFIG> _eXPORTHEADERCONFIG;
    	
        [DataMember(Order = 34)]
        public virtual ICollection<EXPORTSALESROWCONFIG> EXPORTSALESROWCONFIG
        {
            get
            {
                // Same lazy creation and handler wiring as EXPORTHEADERCONFIG, for sales-row
                // configs.
                if (_eXPORTSALESROWCONFIG == null)
                {
                    var newCollection = new FixupCollection<EXPORTSALESROWCONFIG>();
                    newCollection.CollectionChanged += FixupEXPORTSALESROWCONFIG;
                    _eXPORTSALESROWCONFIG = newCollection;
                }
                return _eXPORTSALESROWCONFIG;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTSALESROWCONFIG, value))
                {
                    var previousValue = _eXPORTSALESROWCONFIG as FixupCollection<EXPORTSALESROWCONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTSALESROWCONFIG;
                    }
                    _eXPORTSALESROWCONFIG = value;
                    var newValue = value as FixupCollection<EXPORTSALESROWCONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTSALESROWCONFIG;
                    }
                }
            }
        }
        private ICollection<EXPORTSALESROWCONFIG> _eXPORTSALESROWCONFIG;
    	
        [DataMember(Order = 35)]
        public virtual ICollection<EXPORTPAYMENTROWCONFIG> EXPORTPAYMENTROWCONFIG
        {
            get
            {
                // Same lazy creation and handler wiring, for payment-row configs.
                if (_eXPORTPAYMENTROWCONFIG == null)
                {
                    var newCollection = new FixupCollection<EXPORTPAYMENTROWCONFIG>();
                    newCollection.CollectionChanged += FixupEXPORTPAYMENTROWCONFIG;
                    _eXPORTPAYMENTROWCONFIG = newCollection;
                }
                return _eXPORTPAYMENTROWCONFIG;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTPAYMENTROWCONFIG, value))
                {
                    var previousValue = _eXPORTPAYMENTROWCONFIG as FixupCollection<EXPORTPAYMENTROWCONFIG>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTPAYMENTROWCONFIG;
                    }
                    _eXPORTPAYMENTROWCONFIG = value;
                    var newValue = value as FixupCollection<EXPORTPAYMENTROWCONFIG>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTPAYMENTROWCONFIG;
                    }
                }
            }
        }
        private ICollection<EXPORTPAYMENTROWCONFIG> _eXPORTPAYMENTROWCONFIG;

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Runs after the template reference changes. It detaches this entity from the previous
        /// template's collection, attaches it to the new one and copies the new template's id into
        /// ExportTemplate_id.
        /// </summary>
        private void FixupEXPORTTEMPLATE(EXPORTTEMPLATE previousValue)
        {
            // A read-only collection on the old template would make Remove fail, so it is first
            // replaced by a FixupCollection holding the same items.
            if (previousValue != null && previousValue.EXPORTSETTING.IsReadOnly)
            {
                var newValue = new FixupCollection<EXPORTSETTING>();
                foreach (var item in previousValue.EXPORTSETTING)
                {
                    newValue.Add(item);
                }
                previousValue.EXPORTSETTING = newValue;
            }
    
            // The Contains check avoids calling Remove for an entity that was never in the old
            // template's list.
            if (previousValue != null && previousValue.EXPORTSETTING.Contains(this))
            {
                previousValue.EXPORTSETTING.Remove(this);
            }
            if (EXPORTTEMPLATE != null)
            {
                // The Contains check keeps this entity from being added twice when the template's
                // collection already holds it.
                if (!EXPORTTEMPLATE.EXPORTSETTING.Contains(this))
                {
                    EXPORTTEMPLATE.EXPORTSETTING.Add(this);
                }
                // Keeps the foreign key equal to the navigation's key. The id setter leaves the
                // navigation in place because the ids now match. For example, assigning template 9
                // while the id is 4 adds this entity to template 9's list and sets the id to 9,
                // marking it filled unless ModelFillCompleted is true.
                if (ExportTemplate_id != EXPORTTEMPLATE.ExportTemplate_id)
                {
                    ExportTemplate_id = EXPORTTEMPLATE.ExportTemplate_id;
                }
            }
        }
    
        /// <summary>
        /// Handles change events from the header-config collection. Added items get this setting as
        /// their parent. Removed items lose their parent only if it is still this instance, so an
        /// item already moved to another setting keeps its new parent.
        /// </summary>
        private void FixupEXPORTHEADERCONFIG(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTHEADERCONFIG item in e.NewItems)
                {
                    item.EXPORTSETTING = this;
                }
            }
            // An event without OldItems clears no back-references.
            if (e.OldItems != null)
            {
                foreach (EXPORTHEADERCONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTSETTING, this))
                    {
                        item.EXPORTSETTING = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove back-reference rules as the header handler, applied to sales-row
        /// configs.
        /// </summary>
        private void FixupEXPORTSALESROWCONFIG(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTSALESROWCONFIG item in e.NewItems)
                {
                    item.EXPORTSETTING = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTSALESROWCONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTSETTING, this))
                    {
                        item.EXPORTSETTING = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove back-reference rules, applied to payment-row configs.
        /// </summary>
        private void FixupEXPORTPAYMENTROWCONFIG(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTPAYMENTROWCONFIG item in e.NewItems)
                {
                    item.EXPORTSETTING = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (EXPORTPAYMENTROWCONFIG item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTSETTING, this))
                    {
                        item.EXPORTSETTING = null;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Casts the stored byte without range checks, so an undefined byte comes back as an
        /// unnamed enum value. Assigning goes through DataType and so sets DataType_filled during
        /// the fill phase.
        /// </summary>
        public ExportFieldDataTypeEnum DataType_t
        {
            get { return (ExportFieldDataTypeEnum)DataType; }
            set { DataType = (byte)value; }
        }
        /// <summary>
        /// Resolved on every read from the current DataType_t, so it follows later changes to
        /// DataType.
        /// </summary>
        public string DataTypeText_t { get { return GaldaRexResource.GetResource(DataType_t); } }
        public ExportFieldJustificationEnum Justification_t
        {
            get { return (ExportFieldJustificationEnum)Justification; }
            set { Justification = (byte)value; }
        }
        /// <summary>
        /// Display text for the current justification, looked up on each read.
        /// </summary>
        public string JustificationText_t { get { return GaldaRexResource.GetResource(Justification_t); } }
        public ExportPaddingCharacterEnum PaddingCharacter_t
        {
            get { return (ExportPaddingCharacterEnum)PaddingCharacter; }
            set { PaddingCharacter = (byte)value; }
        }
        /// <summary>
        /// Display text for the current padding character, looked up on each read.
        /// </summary>
        public string PaddingCharacterText_t { get { return GaldaRexResource.GetResource(PaddingCharacter_t); } }
        /// <summary>
        /// Returns Value unchanged; no formatting is applied here.
        /// </summary>
        public string FormattedValue { get { return Value; } }
        /// <summary>
        /// Not stored by the persistence mapping but still serialized. With no Order, the data
        /// contract rules place it ahead of the ordered members.
        /// </summary>
        [NotMapped]
        [DataMember]
        public string OverriddenValue { get; set; }
        /// <summary>
        /// Picks the "Yes" or "No" resource key from AutoIncrement on each read.
        /// </summary>
        public string AutoIncrementText { get { return GaldaRexResource.Resource(AutoIncrement ? "Yes" : "No", false, null); } }
    }
}
