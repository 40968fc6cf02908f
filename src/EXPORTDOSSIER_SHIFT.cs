/*
 * Holds one link record between an export dossier and a shift, with the same fill tracking and
 * association fixup as EXPORTDOSSIER. While ModelFillCompleted is false, each scalar setter raises
 * its _filled flag. Each foreign-key setter ignores unchanged values and drops a navigation whose
 * id no longer matches. Setting SHIFT or EXPORTDOSSIER moves this record between the parents'
 * EXPORTDOSSIER_SHIFT collections and copies the parent's id. Adding the record to a dossier's
 * collection comes back here through that dossier's collection handler.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;

namespace GaldaRex.Model
{
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("ExportDossier_Shift_id")]
    public class EXPORTDOSSIER_SHIFT : IW10Entity
    {
        int _exportDossier_Shift_id;
        int _exportDossier_id;
        int _shift_id;
        SHIFT _sHIFT;
        EXPORTDOSSIER _eXPORTDOSSIER;
        DateTime _recordCreated = DateTime.Now;
        DateTime _recordModified = DateTime.Now;

        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Unlike the two key setters below, this one stores and flags on every assignment,
        /// including an unchanged value.
        /// </summary>
        [DataMember(Order = 2)]
        public int ExportDossier_Shift_id
        {
            get { return _exportDossier_Shift_id; }
            set
            {
                _exportDossier_Shift_id = value;
                if (!ModelFillCompleted) ExportDossier_Shift_id_filled = true;
            }
        }
        [DataMember(Order = 3)]
        public bool ExportDossier_Shift_id_filled { get; set; }

        /// <summary>
        /// Example: attached to dossier 3 and set to 4, the navigation is cleared first, which
        /// removes this record from dossier 3's collection, and then 4 is stored. The record is not
        /// attached to dossier 4 until EXPORTDOSSIER is set.
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        public int ExportDossier_id
        {
            get { return _exportDossier_id; }
            set
            {
                if (_exportDossier_id != value)
                {
                    if (this.EXPORTDOSSIER != null && this.EXPORTDOSSIER.ExportDossier_id != value)
                    {
                        this.EXPORTDOSSIER = null;
                    }
                    _exportDossier_id = value;
                    if (!ModelFillCompleted) ExportDossier_id_filled = true;
                }
            }
        }
        [DataMember(Order = 5)]
        public bool ExportDossier_id_filled { get; set; }

        [DataMember(Order = 6)]
        [Required]
        public int Shift_id
        {
            get { return _shift_id; }
            set
            {
                if (_shift_id != value)
                {
                    if (this.SHIFT != null && this.SHIFT.Shift_id != value)
                    {
                        this.SHIFT = null;
                    }
                    _shift_id = value;
                    if (!ModelFillCompleted) Shift_id_filled = true;
                }
            }
        }
        [DataMember(Order = 7)]
        public bool Shift_id_filled { get; set; }

        [DataMember(Order = 8)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 10)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order = 11)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// The type is nullable, so null is a valid value, and it still raises
        /// UserSession_id_filled during filling.
        /// </summary>
        int? _userSession_id;
        [DataMember(Order = 12)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 13)]
        public bool UserSession_id_filled { get; set; }

        #region Navigation Properties

        /// <summary>
        /// The reference guard skips same-object assignments and ends the back-and-forth when the
        /// parent's fixup assigns this property again.
        /// </summary>
        [DataMember(Order = 14)]
        public virtual SHIFT SHIFT
        {
            get
            {
                return _sHIFT;
            }
            set
            {
                if (!ReferenceEquals(_sHIFT, value))
                {
                    var previousValue = _sHIFT;
                    _sHIFT = value;
                    FixupSHIFT(previousValue);
                }
            }
        }
        [DataMember(Order = 15)]
        public virtual EXPORTDOSSIER EXPORTDOSSIER
        {
            get
            {
                return _eXPORTDOSSIER;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTDOSSIER, value))
                {
                    var previousValue = _eXPORTDOSSIER;
                    _eXPORTDOSSIER = value;
                    FixupEXPORTDOSSIER(previousValue);
                }
            }
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// A read-only collection on the old shift is replaced with a writable copy before removing
        /// this record from it. The record then joins the new shift's collection only if it is
        /// absent, and Shift_id is copied from that shift. A null SHIFT detaches the record without
        /// changing Shift_id.
        /// </summary>
        private void FixupSHIFT(SHIFT previousValue)
        {
            if (previousValue != null && previousValue.EXPORTDOSSIER_SHIFT.IsReadOnly)
            {
                var collection = new FixupCollection<EXPORTDOSSIER_SHIFT>();
                foreach (var item in previousValue.EXPORTDOSSIER_SHIFT)
                {
                    collection.Add(item);
                }
                previousValue.EXPORTDOSSIER_SHIFT = collection;
            }

            if (previousValue != null && previousValue.EXPORTDOSSIER_SHIFT.Contains(this))
            {
                previousValue.EXPORTDOSSIER_SHIFT.Remove(this);
            }

            if (SHIFT != null)
            {
                if (!SHIFT.EXPORTDOSSIER_SHIFT.Contains(this))
                {
                    SHIFT.EXPORTDOSSIER_SHIFT.Add(this);
                }
                if (Shift_id != SHIFT.Shift_id)
                {
                    Shift_id = SHIFT.Shift_id;
                }
            }
        }

        /// <summary>
        /// Adding to EXPORTDOSSIER.EXPORTDOSSIER_SHIFT fires that dossier's collection handler,
        /// which sets this EXPORTDOSSIER to the same object, and the ReferenceEquals check in the
        /// setter makes that a no-op. The old dossier's handler ignores any removal notice it gets,
        /// because this record no longer points to that dossier.
        /// </summary>
        private void FixupEXPORTDOSSIER(EXPORTDOSSIER previousValue)
        {
            if (previousValue != null && previousValue.EXPORTDOSSIER_SHIFT.IsReadOnly)
            {
                var collection = new FixupCollection<EXPORTDOSSIER_SHIFT>();
                foreach (var item in previousValue.EXPORTDOSSIER_SHIFT)
                {
                    collection.Add(item);
                }
                previousValue.EXPORTDOSSIER_SHIFT = collection;
            }

            if (previousValue != null && previousValue.EXPORTDOSSIER_SHIFT.Contains(this))
            {
                previousValue.EXPORTDOSSIER_SHIFT.Remove(this);
            }

            if (EXPORTDOSSIER != null)
            {
                if (!EXPORTDOSSIER.EXPORTDOSSIER_SHIFT.Contains(this))
                {
                    EXPORTDOSSIER.EXPORTDOSSIER_SHIFT.Add(this);
                }
                if (ExportDossier_id != EXPORTDOSSIER.ExportDossier_id)
                {
                    ExportDossier_id = EXPORTDOSSIER.ExportDossier_id;
                }
            }
        }

        #endregion

    }
}
