/*
 * Holds one column's layout settings for an export: source, field, length, justification, padding,
 * decimal lengths and display order. It is tied to a required template and an optional setting.
 * Each property setter raises a matching _filled flag until ModelFillCompleted is set to true. The
 * key properties and the navigation properties keep each other in sync through the two fixup
 * methods, including the parents' back-collections. Byte-coded values are also exposed as enums
 * and as localized resource text.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using GaldaRex.Model.Resources;
using System.Data.Services.Common;
using System.Runtime.Serialization;
using GaldaRex.Model.Export.Interfaces;
using GaldaRex.Model.Export.Enum.Backend;

namespace GaldaRex.Model
{
    /// <summary>
    /// DataServiceKey names ExportSalesRowConfig_id as the entity key. IsReference = true makes the
    /// DataContractSerializer preserve object identity, so the cycle between this row and its
    /// parents' EXPORTSALESROWCONFIG collections serializes without looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("ExportSalesRowConfig_id")]
    public class EXPORTSALESROWCONFIG : IW10Entity, IExportColumnSetting
    {
        #region Primitive Properties
        /// <summary>
        /// This gates every _filled flag below. While it is false, each setter records that its
        /// property was assigned. Once it is true, later assignments leave the flags as they are,
        /// and flags already raised stay true. The flags are DataMembers themselves, so
        /// deserialization restores them directly.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }
        private int _exportSalesRowConfig_id;
        [DataMember(Order = 2)]
        public int ExportSalesRowConfig_id
        {
            get { return _exportSalesRowConfig_id; }
            // For example, before ModelFillCompleted is set, assigning 0 still raises
            // ExportSalesRowConfig_id_filled. The flag tracks assignment, not a value that differs
            // from the default.
            set { _exportSalesRowConfig_id = value; if (!ModelFillCompleted) ExportSalesRowConfig_id_filled = true; }
        }
        [DataMember(Order = 3)]
        public bool ExportSalesRowConfig_id_filled { get; set; }

        private int _exportTemplate_id;
        [DataMember(Order = 4), Required]
        public int ExportTemplate_id
        {
            get { return _exportTemplate_id; }
            set
            {
                try
                {
                    // _settingFK stays true while the key changes. The flag is cleared in finally,
                    // so it is reset even if clearing the navigation throws.
                    _settingFK = true;
                    if (_exportTemplate_id != value)
                    {
                        // The loaded template is dropped only when it points to a different key. A
                        // template whose key already equals the new value stays attached.
                        if (EXPORTTEMPLATE != null && EXPORTTEMPLATE.ExportTemplate_id != value)
                        {
                            EXPORTTEMPLATE = null;
                        }
                        _exportTemplate_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    // This runs even when the value did not change. Re-assigning the same id
                    // before fill completion still marks the property as filled.
                    if (!ModelFillCompleted) ExportTemplate_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool ExportTemplate_id_filled { get; set; }

        private byte _source;
        [DataMember(Order = 6)]
        public byte Source
        {
            get { return _source; }
            set { _source = value; if (!ModelFillCompleted) Source_filled = true; }
        }
        [DataMember(Order = 7)]
        public bool Source_filled { get; set; }

        private byte _field;
        [DataMember(Order = 8)]
        public byte Field
        {
            get { return _field; }
            set { _field = value; if (!ModelFillCompleted) Field_filled = true; }
        }
        [DataMember(Order = 9)]
        public bool Field_filled { get; set; }

        private int? _exportSetting_id;
        [DataMember(Order = 10)]
        public int? ExportSetting_id
        {
            get { return _exportSetting_id; }
            set
            {
                try
                {
                    // _settingFK stops FixupEXPORTSETTING from nulling ExportSetting_id while this
                    // setter is replacing it.
                    _settingFK = true;
                    // The nullable comparison is lifted. null versus 5 counts as different, and
                    // null versus null counts as equal.
                    if (_exportSetting_id != value)
                    {
                        // For example, EXPORTSETTING has id 7 and ExportSetting_id is assigned 9.
                        // EXPORTSETTING becomes null, and the fixup removes this row from setting
                        // 7's collection. The fixup skips nulling the key because _settingFK is
                        // true. The field then stores 9.
                        if (EXPORTSETTING != null && EXPORTSETTING.ExportSetting_id != value)
                        {
                            EXPORTSETTING = null;
                        }
                        _exportSetting_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted) ExportSetting_id_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool ExportSetting_id_filled { get; set; }

        private int _length;
        [DataMember(Order = 12)]
        public int Length
        {
            get { return _length; }
            set { _length = value; if (!ModelFillCompleted) Length_filled = true; }
        }
        [DataMember(Order = 13)]
        public bool Length_filled { get; set; }

        private byte _justification;
        [DataMember(Order = 14)]
        public byte Justification
        {
            get { return _justification; }
            set { _justification = value; if (!ModelFillCompleted) Justification_filled = true; }
        }
        [DataMember(Order = 15)]
        public bool Justification_filled { get; set; }

        private byte _paddingCharacter;
        [DataMember(Order = 16)]
        public byte PaddingCharacter
        {
            get { return _paddingCharacter; }
            set { _paddingCharacter = value; if (!ModelFillCompleted) PaddingCharacter_filled = true; }
        }
        [DataMember(Order = 17)]
        public bool PaddingCharacter_filled { get; set; }

        private int _decimalIntegerLength;
        [DataMember(Order = 18)]
        public int DecimalIntegerLength
        {
            get { return _decimalIntegerLength; }
            set { _decimalIntegerLength = value; if (!ModelFillCompleted) DecimalIntegerLength_filled = true; }
        }
        [DataMember(Order = 19)]
        public bool DecimalIntegerLength_filled { get; set; }

        private int _decimalFractionLength;
        [DataMember(Order = 20)]
        public int DecimalFractionLength
        {
            get { return _decimalFractionLength; }
            set { _decimalFractionLength = value; if (!ModelFillCompleted) DecimalFractionLength_filled = true; }
        }
        [DataMember(Order = 21)]
        public bool DecimalFractionLength_filled { get; set; }

        private bool _itemDeleted;
        [DataMember(Order = 22)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set { _itemDeleted = value; if (!ModelFillCompleted) ItemDeleted_filled = true; }
        }
        [DataMember(Order = 23)]
        public bool ItemDeleted_filled { get; set; }

        private int _displayOrder;
        [DataMember(Order = 24)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; if (!ModelFillCompleted) DisplayOrder_filled = true; }
        }
        [DataMember(Order = 25)]
        public bool DisplayOrder_filled { get; set; }

        private int _displayOrderComputed;
        [DataMember(Order = 26)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set { _displayOrderComputed = value; if (!ModelFillCompleted) DisplayOrderComputed_filled = true; }
        }
        [DataMember(Order = 27)]
        public bool DisplayOrderComputed_filled { get; set; }

        /// <summary>
        /// The initializer writes the field directly, so a new instance starts with the local clock
        /// time and RecordCreated_filled stays false until the property is assigned.
        /// </summary>
        private DateTime _recordCreated = System.DateTime.Now;
        [DataMember(Order = 28)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set { _recordCreated = value; if (!ModelFillCompleted) RecordCreated_filled = true; }
        }
        [DataMember(Order = 29)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// The same applies here: RecordModified starts at construction time and is not marked
        /// filled by the initializer.
        /// </summary>
        private DateTime _recordModified = System.DateTime.Now;
        [DataMember(Order = 30)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set { _recordModified = value; if (!ModelFillCompleted) RecordModified_filled = true; }
        }
        [DataMember(Order = 31)]
        public bool RecordModified_filled { get; set; }

        private int? _userSession_id;
        [DataMember(Order = 32)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set { _userSession_id = value; if (!ModelFillCompleted) UserSession_id_filled = true; }
        }
        [DataMember(Order = 33)]
        public bool UserSession_id_filled { get; set; }

        #endregion

        #region Navigation Properties
        private EXPORTSETTING _eXPORTSETTING;
        [DataMember(Order = 34)]
        public virtual EXPORTSETTING EXPORTSETTING
        {
            get
            {
                return _eXPORTSETTING;
            }
            set
            {
                // The reference check stops re-entry. Fixup then sets ExportSetting_id to the new
                // object's key, and because the keys now match, that setter does not clear the
                // navigation again.
                if (!ReferenceEquals(_eXPORTSETTING, value))
                {
                    var previousValue = _eXPORTSETTING;
                    _eXPORTSETTING = value;
                    FixupEXPORTSETTING(previousValue);
                }
            }
        }

        private EXPORTTEMPLATE _eXPORTTEMPLATE;
        [DataMember(Order = 35)]
        public virtual EXPORTTEMPLATE EXPORTTEMPLATE
        {
            get
            {
                return _eXPORTTEMPLATE;
            }
            set
            {
                // The same reference guard applies to the template. FixupEXPORTTEMPLATE's key
                // assignment matches the loaded template, so the navigation is kept.
                if (!ReferenceEquals(_eXPORTTEMPLATE, value))
                {
                    var previousValue = _eXPORTTEMPLATE;
                    _eXPORTTEMPLATE = value;
                    FixupEXPORTTEMPLATE(previousValue);
                }
            }
        }
        #endregion

        #region Association Fixup
        /// <summary>
        /// This is true only during an ExportTemplate_id or ExportSetting_id assignment. Fixup
        /// reads it to tell a navigation cleared by the key setter apart from one cleared directly.
        /// </summary>
        private bool _settingFK;
        private void FixupEXPORTSETTING(EXPORTSETTING previousValue)
        {
            // A read-only back-collection on the old parent is replaced with a writable
            // FixupCollection copy, so that Remove below can succeed.
            if (previousValue != null && previousValue.EXPORTSALESROWCONFIG.IsReadOnly)
            {
                var newCollection = new FixupCollection<EXPORTSALESROWCONFIG>();
                foreach (var item in previousValue.EXPORTSALESROWCONFIG)
                {
                    newCollection.Add(item);
                }
                previousValue.EXPORTSALESROWCONFIG = newCollection;
            }

            if (previousValue != null && previousValue.EXPORTSALESROWCONFIG.Contains(this))
            {
                previousValue.EXPORTSALESROWCONFIG.Remove(this);
            }

            // The new parent gets this row once, because the Contains check prevents duplicates.
            // Its key is then copied into ExportSetting_id, which keeps the key consistent with
            // the object.
            if (EXPORTSETTING != null)
            {
                if (!EXPORTSETTING.EXPORTSALESROWCONFIG.Contains(this))
                {
                    EXPORTSETTING.EXPORTSALESROWCONFIG.Add(this);
                }
                if (ExportSetting_id != EXPORTSETTING.ExportSetting_id)
                {
                    ExportSetting_id = EXPORTSETTING.ExportSetting_id;
                }
            }
            else if (!_settingFK)
            {
                // This is reached when a caller assigns EXPORTSETTING = null directly. The foreign
                // key is cleared to match. It is skipped when the key setter itself triggered the
                // clearing.
                ExportSetting_id = null;
            }
        }

        private void FixupEXPORTTEMPLATE(EXPORTTEMPLATE previousValue)
        {
            // The same read-only replacement is done for the template's back-collection before
            // removal.
            if (previousValue != null && previousValue.EXPORTSALESROWCONFIG.IsReadOnly)
            {
                var newCollection = new FixupCollection<EXPORTSALESROWCONFIG>();
                foreach (var item in previousValue.EXPORTSALESROWCONFIG)
                {
                    newCollection.Add(item);
                }
                previousValue.EXPORTSALESROWCONFIG = newCollection;
            }

            if (previousValue != null && previousValue.EXPORTSALESROWCONFIG.Contains(this))
            {
                previousValue.EXPORTSALESROWCONFIG.Remove(this);
            }

            // There is no else branch here. Clearing EXPORTTEMPLATE leaves the required,
            // non-nullable ExportTemplate_id at its last value.
            if (EXPORTTEMPLATE != null)
            {
                if (!EXPORTTEMPLATE.EXPORTSALESROWCONFIG.Contains(this))
                {
                    EXPORTTEMPLATE.EXPORTSALESROWCONFIG.Add(this);
                }
                if (ExportTemplate_id != EXPORTTEMPLATE.ExportTemplate_id)
                {
                    ExportTemplate_id = EXPORTTEMPLATE.ExportTemplate_id;
                }
            }
        }

        #endregion


        /// <summary>
        /// This returns the linked setting's Description only when both the key and the loaded
        /// object are present. Otherwise it returns the localized name of Field. For example, a key
        /// of 4 with the setting not loaded yields FieldText_t.
        /// </summary>
        public string GetFieldText()
        {
            if (ExportSetting_id == null || EXPORTSETTING == null)
                return FieldText_t;
            else
                return EXPORTSETTING.Description;
        }

        #region Wrapper methods

        /// <summary>
        /// NotMapped keeps these two properties out of Entity Framework's table mapping, while
        /// DataMember still sends them over the wire. Nothing in this class assigns them.
        /// </summary>
        [DataMember]
        [NotMapped]
        public string ExportSettingDescription { get; set; }
        [DataMember]
        [NotMapped]
        public string ExportSettingFormattedValue { get; set; }

        #endregion

        #region Translatable Properties

        /// <summary>
        /// The cast does no range check, so a stored byte with no named member yields an unnamed
        /// enum value. The setter goes through Source, so it also raises Source_filled.
        /// </summary>
        public ExportSourceEnum Source_t
        {
            get
            {
                return (ExportSourceEnum)Source;
            }
            set
            {
                Source = (byte)value;
            }
        }

        /// <summary>
        /// The resource is looked up again on every read, using the current Source value. Nothing
        /// is cached.
        /// </summary>
        public string SourceText_t
        {
            get
            {
                return GaldaRexResource.GetResource(Source_t);
            }
        }

        /// <summary>
        /// This is the enum view of Field. Assigning through it updates Field and its _filled flag.
        /// </summary>
        public ExportFieldEnum Field_t
        {
            get
            {
                return (ExportFieldEnum)Field;
            }
            set
            {
                Field = (byte)value;
            }
        }

        public string FieldText_t
        {
            get
            {
                return GaldaRexResource.GetResource(Field_t);
            }
        }

        /// <summary>
        /// Unlike GetFieldText, this always returns the localized Field name and ignores any linked
        /// EXPORTSETTING description.
        /// </summary>
        public string FieldName
        {
            get
            {
                return FieldText_t;
            }
        }

        /// <summary>
        /// This is the enum view of the stored Justification byte. The setter marks
        /// Justification_filled through Justification.
        /// </summary>
        public ExportFieldJustificationEnum Justification_t
        {
            get
            {
                return (ExportFieldJustificationEnum)Justification;
            }
            set
            {
                Justification = (byte)value;
            }
        }

        public string JustificationText_t
        {
            get
            {
                return GaldaRexResource.GetResource(Justification_t);
            }
        }

        /// <summary>
        /// This is the enum view of the PaddingCharacter byte. The text below comes from the
        /// resource for the enum value, not from the byte read as a character.
        /// </summary>
        public ExportPaddingCharacterEnum PaddingCharacter_t
        {
            get
            {
                return (ExportPaddingCharacterEnum)PaddingCharacter;
            }
            set
            {
                PaddingCharacter = (byte)value;
            }
        }

        public string PaddingCharacterText_t
        {
            get
            {
                return GaldaRexResource.GetResource(PaddingCharacter_t);
            }
        }

        #endregion
    }
}
