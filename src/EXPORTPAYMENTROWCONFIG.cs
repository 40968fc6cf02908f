/*
 * Holds one configured column of an export payment row and ties it to a required export template
 * and an optional export setting. While ModelFillCompleted is false, every scalar setter also sets
 * a matching _filled flag, recording which values were assigned rather than left at their
 * defaults. Id and reference for each parent stay in step. Assigning an id drops a loaded parent
 * with a different id, and assigning a parent moves this object between the parents'
 * EXPORTPAYMENTROWCONFIG collections and copies the parent's id. The _t members and FieldName
 * expose the byte codes as enums and resource text, and GetFieldText chooses the column label.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Interfaces;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true preserves object identity during serialization. Templates and settings
    /// list this object in their EXPORTPAYMENTROWCONFIG collections while it points back to them,
    /// forming a cycle.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [DataServiceKey("ExportPaymentRowConfig_id")]
    [DataServiceEntity()]
    public class EXPORTPAYMENTROWCONFIG : IW10Entity, IExportColumnSetting
    {
        /// <summary>
        /// While false, each setter also sets its _filled flag. After it is set to true,
        /// assignments no longer touch the flags, and no code here ever clears one.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }

        private int _exportPaymentRowConfig_id;
        [DataMember(Order=2)]
        public int ExportPaymentRowConfig_id
        {
            get { return _exportPaymentRowConfig_id; }
            // Marks the flag even when the same value is assigned again, as long as
            // ModelFillCompleted is false.
            set {_exportPaymentRowConfig_id = value;
            if (!ModelFillCompleted)
            {
             ExportPaymentRowConfig_id_filled = true;
            }}
        }
        [DataMember(Order = 3)]
        public bool ExportPaymentRowConfig_id_filled { get; set; }

        private int _exportTemplate_id;
        [DataMember(Order=4)]
        [Required]
        public int ExportTemplate_id
        {
            get{ return _exportTemplate_id;}
            set
            {
                // _settingFK stays true only while this id is being assigned. The finally clears
                // it and marks the flag even if the value is unchanged or the fixup throws.
                try {
                    _settingFK = true;
                    if (_exportTemplate_id != value)
                    {
                        // Check navigation property if not using concurrency detection
                        if (this.EXPORTTEMPLATE != null && this.EXPORTTEMPLATE.ExportTemplate_id != value)
                        {
                            // A loaded template with another id would disagree with the new value,
                            // so it is cleared. This runs FixupEXPORTTEMPLATE, which removes this
                            // object from that template's collection. A template whose id already
                            // equals the value is left in place.
                            this.EXPORTTEMPLATE = null;
                        }
                        // FixupEXPORTTEMPLATE leaves the id alone when the template goes null, so
                        // the new value is written only here.
                        _exportTemplate_id = value;
                    }
                }
                finally {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        ExportTemplate_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 5)]
        public bool ExportTemplate_id_filled { get; set; }

        private byte _source;
        [DataMember(Order=6)]
        public byte Source
        {
            get { return _source; }
            set {_source = value;
            if (!ModelFillCompleted)
            {
             Source_filled = true;
            }}
        }
        [DataMember(Order = 7)]
        public bool Source_filled { get; set; }

        private byte _field;
        [DataMember(Order=8)]
        public byte Field
        {
            get { return _field; }
            set {_field = value;
            if (!ModelFillCompleted)
            {
             Field_filled = true;
            }}
        }
        [DataMember(Order = 9)]
        public bool Field_filled { get; set; }

        private Nullable<int> _exportSetting_id;
        [DataMember(Order=10)]
        public Nullable<int> ExportSetting_id
        {
            get{ return _exportSetting_id;}
            set
            {
                // Here _settingFK matters. Clearing EXPORTSETTING runs FixupEXPORTSETTING, whose
                // final branch would set the id to null, and the flag stops that. Example: with id
                // 2 and setting 2 loaded, assigning 9 clears the setting and takes this out of
                // setting 2's collection, the id stays 2 during the fixup, then becomes 9.
                try {
                    _settingFK = true;
                    // Compares int? values with lifted equality: two nulls are equal and skip the
                    // body.
                    if (_exportSetting_id != value)
                    {
                        // Check navigation property if not using concurrency detection
                        if (this.EXPORTSETTING != null && this.EXPORTSETTING.ExportSetting_id != value)
                        {
                            this.EXPORTSETTING = null;
                        }
                        _exportSetting_id = value;
                    }
                }
                finally {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        ExportSetting_id_filled = true;
                    }
                }
            }
        }
        [DataMember(Order = 11)]
        public bool ExportSetting_id_filled { get; set; }

        private int _length;
        [DataMember(Order=12)]
        public int Length
        {
            get { return _length; }
            set {_length = value;
            if (!ModelFillCompleted)
            {
             Length_filled = true;
            }}
        }
        [DataMember(Order = 13)]
        public bool Length_filled { get; set; }

        private byte _justification;
        [DataMember(Order=14)]
        public byte Justification
        {
            get { return _justification; }
            set {_justification = value;
            if (!ModelFillCompleted)
            {
             Justification_filled = true;
            }}
        }
        [DataMember(Order = 15)]
        public bool Justification_filled { get; set; }

        private byte _paddingCharacter;
        [DataMember(Order=16)]
        public byte PaddingCharacter
        {
            get { return _paddingCharacter; }
            set {_paddingCharacter = value;
            if (!ModelFillCompleted)
            {
             PaddingCharacter_filled = true;
            }}
        }
        [DataMember(Order = 17)]
        public bool PaddingCharacter_filled { get; set; }

        private int _decimalIntegerLength;
        [DataMember(Order=18)]
        public int DecimalIntegerLength
        {
            get { return _decimalIntegerLength; }
            set {_decimalIntegerLength = value;
            if (!ModelFillCompleted)
            {
             DecimalIntegerLength_filled = true;
            }}
        }
        [DataMember(Order = 19)]
        public bool DecimalIntegerLength_filled { get; set; }

        private int _decimalFractionLength;
        [DataMember(Order=20)]
        public int DecimalFractionLength
        {
            get { return _decimalFractionLength; }
            set {_decimalFractionLength = value;
            if (!ModelFillCompleted)
            {
             DecimalFractionLength_filled = true;
            }}
        }
        [DataMember(Order = 21)]
        public bool DecimalFractionLength_filled { get; set; }

        private bool _itemDeleted;
        [DataMember(Order=22)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set {_itemDeleted = value;
            if (!ModelFillCompleted)
            {
             ItemDeleted_filled = true;
            }}
        }
        [DataMember(Order = 23)]
        public bool ItemDeleted_filled { get; set; }

        private int _displayOrder;
        [DataMember(Order=24)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set {_displayOrder = value;
            if (!ModelFillCompleted)
            {
             DisplayOrder_filled = true;
            }}
        }
        [DataMember(Order = 25)]
        public bool DisplayOrder_filled { get; set; }

        private int _displayOrderComputed;
        [DataMember(Order=26)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set {_displayOrderComputed = value;
            if (!ModelFillCompleted)
            {
             DisplayOrderComputed_filled = true;
            }}
        }
        [DataMember(Order = 27)]
        public bool DisplayOrderComputed_filled { get; set; }

        /// <summary>
        /// The field initializer bypasses the setter, so the creation time is set but
        /// RecordCreated_filled remains false until the property is assigned.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order=28)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set {_recordCreated = value;
            if (!ModelFillCompleted)
            {
             RecordCreated_filled = true;
            }}
        }
        [DataMember(Order = 29)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// As with RecordCreated, the default time does not mark RecordModified_filled.
        /// </summary>
        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order=30)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set {_recordModified = value;
            if (!ModelFillCompleted)
            {
             RecordModified_filled = true;
            }}
        }
        [DataMember(Order = 31)]
        public bool RecordModified_filled { get; set; }

        private Nullable<int> _userSession_id;
        [DataMember(Order=32)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set {_userSession_id = value;
            if (!ModelFillCompleted)
            {
             UserSession_id_filled = true;
            }}
        }
        [DataMember(Order = 33)]
        public bool UserSession_id_filled { get; set; }

        private EXPORTSETTING _eXPORTSETTING;
        [DataMember(Order=34)]
        public virtual EXPORTSETTING EXPORTSETTING
        {
            get
            {
                return _eXPORTSETTING;
            }
            set
            {
                // Assigning the same instance again is a no-op; only a different object runs the
                // fixup.
                if (!ReferenceEquals(_eXPORTSETTING, value))
                {
                    var previousValue = _eXPORTSETTING;
                    // Stored first, since FixupEXPORTSETTING reads the new setting through the
                    // getter and receives the old one only as its argument.
                    _eXPORTSETTING = value;
                    FixupEXPORTSETTING(previousValue);
                }
            }
        }

        private EXPORTTEMPLATE _eXPORTTEMPLATE;
        [DataMember(Order=35)]
        public virtual EXPORTTEMPLATE EXPORTTEMPLATE
        {
            get
            {
                return _eXPORTTEMPLATE;
            }
            set
            {
                // Same reference check and store-then-fixup order as EXPORTSETTING.
                if (!ReferenceEquals(_eXPORTTEMPLATE, value))
                {
                    var previousValue = _eXPORTTEMPLATE;
                    _eXPORTTEMPLATE = value;
                    FixupEXPORTTEMPLATE(previousValue);
                }
            }
        }

        // Foreign keys
        private bool _settingFK;

        /// <summary>
        /// Detaches this object from the previous setting's collection, attaches it to the new one,
        /// and copies the new setting's id. When the new setting is null, the id is nulled too
        /// unless the change came from the ExportSetting_id setter.
        /// </summary>
        private void FixupEXPORTSETTING(EXPORTSETTING previousValue)
        {
            // A read-only collection on the previous parent is swapped for a FixupCollection
            // holding the same items, so the Remove below can run.
            if (previousValue != null
                && previousValue.EXPORTPAYMENTROWCONFIG.IsReadOnly)
            {
                var newCollection = new FixupCollection<EXPORTPAYMENTROWCONFIG>();
                foreach (var item in previousValue.EXPORTPAYMENTROWCONFIG)
                {
                    newCollection.Add(item);
                }
                previousValue.EXPORTPAYMENTROWCONFIG = newCollection;
            }
            if (previousValue != null && previousValue.EXPORTPAYMENTROWCONFIG.Contains(this))
            {
                previousValue.EXPORTPAYMENTROWCONFIG.Remove(this);
            }

            if (EXPORTSETTING != null)
            {
                // Contains guards keep each collection free of duplicates when both ends of the
                // link are set.
                if (!EXPORTSETTING.EXPORTPAYMENTROWCONFIG.Contains(this))
                {
                    EXPORTSETTING.EXPORTPAYMENTROWCONFIG.Add(this);
                }
                if (ExportSetting_id != EXPORTSETTING.ExportSetting_id)
                {
                    // Runs the id setter. Because the new setting's id now matches, the reference
                    // survives and only the id and its flag are updated.
                    ExportSetting_id = EXPORTSETTING.ExportSetting_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached only when EXPORTSETTING itself was set to null, so the id follows the
                // cleared reference.
                ExportSetting_id = null;
            }
        }

        /// <summary>
        /// Same steps as FixupEXPORTSETTING, except that a null template leaves ExportTemplate_id
        /// untouched, as that required int has no null value to take.
        /// </summary>
        private void FixupEXPORTTEMPLATE(EXPORTTEMPLATE previousValue)
        {
            if (previousValue != null
                && previousValue.EXPORTPAYMENTROWCONFIG.IsReadOnly)
            {
                var newCollection = new FixupCollection<EXPORTPAYMENTROWCONFIG>();
                foreach (var item in previousValue.EXPORTPAYMENTROWCONFIG)
                {
                    newCollection.Add(item);
                }
                previousValue.EXPORTPAYMENTROWCONFIG = newCollection;
            }
            if (previousValue != null && previousValue.EXPORTPAYMENTROWCONFIG.Contains(this))
            {
                previousValue.EXPORTPAYMENTROWCONFIG.Remove(this);
            }

            if (EXPORTTEMPLATE != null)
            {
                if (!EXPORTTEMPLATE.EXPORTPAYMENTROWCONFIG.Contains(this))
                {
                    EXPORTTEMPLATE.EXPORTPAYMENTROWCONFIG.Add(this);
                }
                if (ExportTemplate_id != EXPORTTEMPLATE.ExportTemplate_id)
                {
                    ExportTemplate_id = EXPORTTEMPLATE.ExportTemplate_id;
                }
            }
        }

        #region INTERFACE for field search and column filter

        public string GetFieldText()
        {
            // The id alone is not enough: if EXPORTSETTING is not loaded, or there is no id, the
            // resource text for Field is returned instead of the setting's Description.
            if (ExportSetting_id.HasValue && EXPORTSETTING != null)
            {
                return EXPORTSETTING.Description;
            }
            else
            {
                return FieldText_t;
            }
        }
        #endregion

        #region T

        /// <summary>
        /// Casts between the stored byte and the enum. The setter assigns Source, so Source_filled
        /// is marked as for a direct assignment. Undefined byte values are not rejected.
        /// </summary>
        public ExportSourceEnum Source_t { get { return (ExportSourceEnum)Source; } set { Source = (byte)value; } }

        /// <summary>
        /// Looked up from Source_t on each read, with no cached value or flag. The same holds for
        /// the other Text_t properties below.
        /// </summary>
        public string SourceText_t
        {
            get 
            { 
                return GaldaRexResource.GetResource(Source_t);
            }
        }

        /// <summary>
        /// FieldText_t built from this value is also the fallback label in GetFieldText.
        /// </summary>
        public ExportFieldEnum Field_t { get { return (ExportFieldEnum)Field; } set { Field = (byte)value; } }

        public string FieldText_t
        {
            get 
            { 
                return GaldaRexResource.GetResource(Field_t);
            }
        }

        public ExportFieldJustificationEnum Justification_t { get { return (ExportFieldJustificationEnum)Justification; } set { Justification = (byte)value; } }

        /// <summary>
        /// Always the resource text of Field, even when a linked setting would make GetFieldText
        /// return its Description instead.
        /// </summary>
        public string FieldName { get { return FieldText_t; } }


        public string JustificationText_t
        {
            get 
            { 
                return GaldaRexResource.GetResource(Justification_t);
            }
        }

        public ExportPaddingCharacterEnum PaddingCharacter_t { get { return (ExportPaddingCharacterEnum)PaddingCharacter; } set { PaddingCharacter = (byte)value; } }

        public string PaddingCharacterText_t
        {
            get 
            { 
                return GaldaRexResource.GetResource(PaddingCharacter_t);
            }
        }

        #endregion

        #region Calculated

        /// <summary>
        /// NotMapped excludes these from Entity Framework's table mapping, while DataMember keeps
        /// them in serialized data. This class never sets them, and they carry no _filled flag.
        /// </summary>
        [DataMember]
        [NotMapped]
        public string ExportSettingDescription { get; set; }

        [DataMember]
        [NotMapped]
        public string ExportSettingFormattedValue { get; set; }

        #endregion
    }
}
