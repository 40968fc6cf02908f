/*
 * Holds one configured column of an export header and keeps it consistent with its two parent
 * records: a required export template and an optional export setting. While ModelFillCompleted is
 * false, every scalar setter also sets a matching _filled flag, so a caller can tell assigned
 * values from defaults. Foreign-key ids and navigation references are kept in step in both
 * directions. Setting an id drops a loaded parent whose id differs. Setting a parent moves this
 * object between the parents' EXPORTHEADERCONFIG collections and copies the parent's id. The _t
 * members map the raw byte codes to enums and resource text, and GetFieldText picks the label
 * shown for the column.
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
    /// IsReference = true makes the data contract serializer keep object identity. The parent-child
    /// cycle needs this, because this object points to its template and setting, and their
    /// EXPORTHEADERCONFIG collections point back to it.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [DataServiceKey("ExportHeaderConfig_id")]
    [DataServiceEntity()]
    public class EXPORTHEADERCONFIG : IW10Entity, IExportColumnSetting
    {
        /// <summary>
        /// Switches off the _filled bookkeeping: while false, each setter below sets its flag, and
        /// once true, assignments leave the flags alone. Nothing in this class resets a flag to
        /// false, so setting this after the initial fill freezes the record of which properties
        /// were supplied.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }

        private int _exportHeaderConfig_id;
        [DataMember(Order=2)]
        public int ExportHeaderConfig_id
        {
            get { return _exportHeaderConfig_id; }
            // The flag is set whether or not the value changed, so assigning 0 to a fresh object
            // still marks ExportHeaderConfig_id_filled.
            set {_exportHeaderConfig_id = value;
            if (!ModelFillCompleted)
            {
             ExportHeaderConfig_id_filled = true;
            }}
        }
        [DataMember(Order = 3)]
        public bool ExportHeaderConfig_id_filled { get; set; }

        private int _exportTemplate_id;
        [DataMember(Order=4)]
        [Required]
        public int ExportTemplate_id
        {
            get{ return _exportTemplate_id;}
            set
            {
                // The try/finally keeps _settingFK true only while this id is being assigned. It
                // also clears _settingFK and marks the flag even when the value is unchanged or an
                // exception escapes from the fixup.
                try {
                    _settingFK = true;
                    if (_exportTemplate_id != value)
                    {
                        // Check navigation property if not using concurrency detection
                        if (this.EXPORTTEMPLATE != null && this.EXPORTTEMPLATE.ExportTemplate_id != value)
                        {
                            // A loaded template whose id differs would contradict the new value,
                            // so it is dropped. That runs FixupEXPORTTEMPLATE, which takes this
                            // object out of the old template's collection. A template whose id
                            // already equals the new value is kept.
                            this.EXPORTTEMPLATE = null;
                        }
                        // Written after the reference is cleared; FixupEXPORTTEMPLATE never
                        // touches ExportTemplate_id when the template becomes null, so this line
                        // alone sets the new id.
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
                // Works like ExportTemplate_id, but here _settingFK matters. Clearing
                // EXPORTSETTING runs FixupEXPORTSETTING, whose last branch would null the id, and
                // the flag makes it skip that. Example: with id 5 and setting 5 loaded, assigning
                // 7 drops the setting, removes this from setting 5's collection, keeps the id at 5
                // through the fixup, then stores 7.
                try {
                    _settingFK = true;
                    // Lifted int? comparison: null against null counts as equal and skips the
                    // body, while null against 3 does not.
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

        private bool _itemDeleted;
        [DataMember(Order=18)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set {_itemDeleted = value;
            if (!ModelFillCompleted)
            {
             ItemDeleted_filled = true;
            }}
        }
        [DataMember(Order = 19)]
        public bool ItemDeleted_filled { get; set; }

        private int _displayOrder;
        [DataMember(Order=20)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set {_displayOrder = value;
            if (!ModelFillCompleted)
            {
             DisplayOrder_filled = true;
            }}
        }
        [DataMember(Order = 21)]
        public bool DisplayOrder_filled { get; set; }

        private int _displayOrderComputed;
        [DataMember(Order=22)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set {_displayOrderComputed = value;
            if (!ModelFillCompleted)
            {
             DisplayOrderComputed_filled = true;
            }}
        }
        [DataMember(Order = 23)]
        public bool DisplayOrderComputed_filled { get; set; }

        /// <summary>
        /// The initializer writes the field directly, so a new object starts with the current local
        /// time, but RecordCreated_filled stays false until the setter runs.
        /// </summary>
        private DateTime _recordCreated = DateTime.Now;
        [DataMember(Order=24)]
        public System.DateTime RecordCreated
        {
            get { return _recordCreated; }
            set {_recordCreated = value;
            if (!ModelFillCompleted)
            {
             RecordCreated_filled = true;
            }}
        }
        [DataMember(Order = 25)]
        public bool RecordCreated_filled { get; set; }

        /// <summary>
        /// Same as RecordCreated: the default time is set without marking RecordModified_filled.
        /// </summary>
        private DateTime _recordModified = DateTime.Now;
        [DataMember(Order=26)]
        public System.DateTime RecordModified
        {
            get { return _recordModified; }
            set {_recordModified = value;
            if (!ModelFillCompleted)
            {
             RecordModified_filled = true;
            }}
        }
        [DataMember(Order = 27)]
        public bool RecordModified_filled { get; set; }

        private Nullable<int> _userSession_id;
        [DataMember(Order=28)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set {_userSession_id = value;
            if (!ModelFillCompleted)
            {
             UserSession_id_filled = true;
            }}
        }
        [DataMember(Order = 29)]
        public bool UserSession_id_filled { get; set; }

        private int _decimalIntegerLength;
        [DataMember(Order=30)]
        public int DecimalIntegerLength
        {
            get { return _decimalIntegerLength; }
            set {_decimalIntegerLength = value;
            if (!ModelFillCompleted)
            {
             DecimalIntegerLength_filled = true;
            }}
        }
        [DataMember(Order = 31)]
        public bool DecimalIntegerLength_filled { get; set; }

        private int _decimalFractionLength;
        [DataMember(Order=32)]
        public int DecimalFractionLength
        {
            get { return _decimalFractionLength; }
            set {_decimalFractionLength = value;
            if (!ModelFillCompleted)
            {
             DecimalFractionLength_filled = true;
            }}
        }
        [DataMember(Order = 33)]
        public bool DecimalFractionLength_filled { get; set; }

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
                // Only a different instance triggers the fixup; assigning the same object again
                // does nothing.
                if (!ReferenceEquals(_eXPORTSETTING, value))
                {
                    var previousValue = _eXPORTSETTING;
                    // Stored before the fixup runs, because FixupEXPORTSETTING reads the new
                    // reference through the getter and gets the old one only as its argument.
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
        /// Moves this object from the previous setting's collection to the new one and syncs the
        /// id. If the new setting is null and no id assignment is in progress, the id is cleared as
        /// well. So assigning EXPORTSETTING = null directly leaves ExportSetting_id null, while
        /// clearing it from inside the id setter does not.
        /// </summary>
        private void FixupEXPORTSETTING(EXPORTSETTING previousValue)
        {
            // A read-only collection on the previous parent is swapped for a FixupCollection
            // holding the same items, so the Remove below can run.
            if (previousValue != null
                && previousValue.EXPORTHEADERCONFIG.IsReadOnly)
            {
                var newCollection = new FixupCollection<EXPORTHEADERCONFIG>();
                foreach (var item in previousValue.EXPORTHEADERCONFIG)
                {
                    newCollection.Add(item);
                }
                previousValue.EXPORTHEADERCONFIG = newCollection;
            }
            if (previousValue != null && previousValue.EXPORTHEADERCONFIG.Contains(this))
            {
                previousValue.EXPORTHEADERCONFIG.Remove(this);
            }

            if (EXPORTSETTING != null)
            {
                // The Contains checks keep the collection free of duplicates when the relationship
                // is set from both ends.
                if (!EXPORTSETTING.EXPORTHEADERCONFIG.Contains(this))
                {
                    EXPORTSETTING.EXPORTHEADERCONFIG.Add(this);
                }
                if (ExportSetting_id != EXPORTSETTING.ExportSetting_id)
                {
                    // Goes through the id setter. The new setting's id now matches, so the
                    // reference is kept and only the id and its flag change.
                    ExportSetting_id = EXPORTSETTING.ExportSetting_id;
                }
            }
            else if (!_settingFK)
            {
                ExportSetting_id = null;
            }
        }

        /// <summary>
        /// Follows the same steps as FixupEXPORTSETTING, except that a null template leaves
        /// ExportTemplate_id unchanged, since that id is a required int with no null to fall back
        /// to.
        /// </summary>
        private void FixupEXPORTTEMPLATE(EXPORTTEMPLATE previousValue)
        {
            if (previousValue != null
                && previousValue.EXPORTHEADERCONFIG.IsReadOnly)
            {
                var newCollection = new FixupCollection<EXPORTHEADERCONFIG>();
                foreach (var item in previousValue.EXPORTHEADERCONFIG)
                {
                    newCollection.Add(item);
                }
                previousValue.EXPORTHEADERCONFIG = newCollection;
            }
            if (previousValue != null && previousValue.EXPORTHEADERCONFIG.Contains(this))
            {
                previousValue.EXPORTHEADERCONFIG.Remove(this);
            }

            if (EXPORTTEMPLATE != null)
            {
                if (!EXPORTTEMPLATE.EXPORTHEADERCONFIG.Contains(this))
                {
                    EXPORTTEMPLATE.EXPORTHEADERCONFIG.Add(this);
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
            // Both checks are needed. Example: ExportSetting_id 4 with EXPORTSETTING loaded gives
            // the setting's Description, while ExportSetting_id 4 with EXPORTSETTING null, or no
            // id at all, falls back to the resource text for Field.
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
        /// Casts the stored byte to the enum and back. The setter goes through Source, so it marks
        /// Source_filled like a direct assignment. No check is made that the byte names a defined
        /// member.
        /// </summary>
        public ExportSourceEnum Source_t { get { return (ExportSourceEnum)Source; } set { Source = (byte)value; } }

        /// <summary>
        /// Computed on every read from Source_t, with no backing field or _filled flag. The same
        /// holds for the other Text_t properties below.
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
        /// NotMapped keeps these out of Entity Framework's table mapping, while DataMember still
        /// serializes them. Nothing in this class fills them, and unlike the mapped properties they
        /// have no _filled flag.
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
