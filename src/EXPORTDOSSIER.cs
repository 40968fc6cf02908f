/*
 * Holds one export dossier record as a serializable data-service entity and keeps its object links
 * and foreign-key integers in step. While ModelFillCompleted is false, each scalar setter raises
 * its matching _filled flag to record that the property was assigned. Setting a navigation
 * property runs a fixup that moves this dossier from the old parent's EXPORTDOSSIER collection
 * into the new parent's collection and copies the parent's key. Setting a key that no longer
 * matches the attached parent drops that parent. The EXPORTDOSSIER_SHIFT collection pushes
 * membership changes back into each shift's EXPORTDOSSIER property, which then syncs the shift's
 * own key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so the two-way links between a
    /// dossier, its parents and its shifts are written once instead of looping forever.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("ExportDossier_id")]
    public class EXPORTDOSSIER : IW10Entity
    {
        int _exportDossier_id;
        int _exportTemplate_id;
        int _applicationUser_id;
        int _file_id;
        byte _status;
        int? _userSession_id;
        EXPORTTEMPLATE _eXPORTTEMPLATE;
        FILE _fILE;
        ICollection<EXPORTDOSSIER_SHIFT> _eXPORTDOSSIER_SHIFT;
        APPLICATIONUSER _aPPLICATIONUSER;
        /// <summary>
        /// The date fields start at GaldaRexEntities.DEFAULT_DATE, not DateTime.MinValue, so "not
        /// set" compares against that constant.
        /// </summary>
        DateTime _timeStamp = GaldaRexEntities.DEFAULT_DATE;
        DateTime _startDate = GaldaRexEntities.DEFAULT_DATE;
        DateTime _endDate = GaldaRexEntities.DEFAULT_DATE;
        /// <summary>
        /// Created and modified stamps start at the local time of construction. These field
        /// initializers bypass the setters, so they raise no _filled flag.
        /// </summary>
        DateTime _recordCreated = DateTime.Now;
        DateTime _recordModified = DateTime.Now;

        /// <summary>
        /// This gates the _filled bookkeeping: while it is false, each setter below marks its flag.
        /// Once it is true, later assignments raise no flags, but nothing here clears a flag that
        /// is already true.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// This key setter stores and flags on every assignment, including an unchanged value. The
        /// foreign-key setters below instead ignore a same-value assignment.
        /// </summary>
        [DataMember(Order = 2)]
        public int ExportDossier_id
        {
            get { return _exportDossier_id; }
            set
            {
                _exportDossier_id = value;
                if (!ModelFillCompleted) ExportDossier_id_filled = true;
            }
        }
        /// <summary>
        /// Each _filled flag is a DataMember next to its value, so a deserialized copy still
        /// carries which values were assigned during filling.
        /// </summary>
        [DataMember(Order = 3)]
        public bool ExportDossier_id_filled { get; set; }

        [DataMember(Order = 4)]
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                _timeStamp = value;
                if (!ModelFillCompleted) TimeStamp_filled = true;
            }
        }
        [DataMember(Order = 5)]
        public bool TimeStamp_filled { get; set; }

        [DataMember(Order = 6)]
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                if (!ModelFillCompleted) StartDate_filled = true;
            }
        }
        [DataMember(Order = 7)]
        public bool StartDate_filled { get; set; }

        [DataMember(Order = 8)]
        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                if (!ModelFillCompleted) EndDate_filled = true;
            }
        }
        [DataMember(Order = 9)]
        public bool EndDate_filled { get; set; }

        /// <summary>
        /// Example: with an EXPORTTEMPLATE of id 5 attached, setting 7 first nulls the navigation,
        /// whose fixup removes this dossier from template 5's collection, and then stores 7.
        /// Setting the current value again does nothing, so ExportTemplate_id_filled stays as it
        /// was.
        /// </summary>
        [DataMember(Order = 10)]
        [Required]
        public int ExportTemplate_id
        {
            get { return _exportTemplate_id; }
            set
            {
                if (_exportTemplate_id != value)
                {
                    if (this.EXPORTTEMPLATE != null && this.EXPORTTEMPLATE.ExportTemplate_id != value)
                    {
                        this.EXPORTTEMPLATE = null;
                    }
                    _exportTemplate_id = value;
                    if (!ModelFillCompleted) ExportTemplate_id_filled = true;
                }
            }
        }
        [DataMember(Order = 11)]
        public bool ExportTemplate_id_filled { get; set; }

        /// <summary>
        /// The attached user is matched on its Person_id; otherwise this follows the same
        /// change-only logic as ExportTemplate_id.
        /// </summary>
        [DataMember(Order = 12)]
        [Required]
        public int ApplicationUser_id
        {
            get { return _applicationUser_id; }
            set
            {
                if (_applicationUser_id != value)
                {
                    if (this.APPLICATIONUSER != null && this.APPLICATIONUSER.Person_id != value)
                    {
                        this.APPLICATIONUSER = null;
                    }
                    _applicationUser_id = value;
                    if (!ModelFillCompleted) ApplicationUser_id_filled = true;
                }
            }
        }
        [DataMember(Order = 13)]
        public bool ApplicationUser_id_filled { get; set; }

        /// <summary>
        /// Same pattern as the other keys: a differing id detaches a FILE whose File_id no longer
        /// matches, then stores the id.
        /// </summary>
        [DataMember(Order = 14)]
        [Required]
        public int File_id
        {
            get { return _file_id; }
            set
            {
                if (_file_id != value)
                {
                    if (this.FILE != null && this.FILE.File_id != value)
                    {
                        this.FILE = null;
                    }
                    _file_id = value;
                    if (!ModelFillCompleted) File_id_filled = true;
                }
            }
        }
        [DataMember(Order = 15)]
        public bool File_id_filled { get; set; }

        /// <summary>
        /// This is the raw byte behind Status_t, and any byte value is accepted.
        /// </summary>
        [DataMember(Order = 16)]
        public byte Status
        {
            get { return _status; }
            set
            {
                _status = value;
                if (!ModelFillCompleted) Status_filled = true;
            }
        }
        [DataMember(Order = 17)]
        public bool Status_filled { get; set; }

        [DataMember(Order = 18)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted) RecordCreated_filled = true;
            }
        }
        [DataMember(Order = 19)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 20)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted) RecordModified_filled = true;
            }
        }
        [DataMember(Order = 21)]
        public bool RecordModified_filled { get; set; }

        /// <summary>
        /// The type is nullable, so null is a valid assignment, and it still raises
        /// UserSession_id_filled during filling.
        /// </summary>
        [DataMember(Order = 22)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }
        [DataMember(Order = 23)]
        public bool UserSession_id_filled { get; set; }

        /// <summary>
        /// The ReferenceEquals guard skips reassigning the same object. It also ends the recursion
        /// when the fixups on both sides of the link set each other back.
        /// </summary>
        [DataMember(Order = 24)]
        public virtual EXPORTTEMPLATE EXPORTTEMPLATE
        {
            get
            {
                return _eXPORTTEMPLATE;
            }
            set
            {
                if (!ReferenceEquals(_eXPORTTEMPLATE, value))
                {
                    var previousValue = _eXPORTTEMPLATE;
                    _eXPORTTEMPLATE = value;
                    FixupEXPORTTEMPLATE(previousValue);
                }
            }
        }
        [DataMember(Order = 25)]
        public virtual FILE FILE
        {
            get
            {
                return _fILE;
            }
            set
            {
                if (!ReferenceEquals(_fILE, value))
                {
                    var previousValue = _fILE;
                    _fILE = value;
                    FixupFILE(previousValue);
                }
            }
        }
        [DataMember(Order = 26)]
        public virtual ICollection<EXPORTDOSSIER_SHIFT> EXPORTDOSSIER_SHIFT
        {
            get
            {
                // The first read creates a FixupCollection and subscribes the fixup handler, so
                // reading this property never returns null.
                if (_eXPORTDOSSIER_SHIFT == null)
                {
                    var newCollection = new FixupCollection<EXPORTDOSSIER_SHIFT>();
                    newCollection.CollectionChanged += FixupEXPORTDOSSIER_SHIFT;
                    _eXPORTDOSSIER_SHIFT = newCollection;
                }
                return _eXPORTDOSSIER_SHIFT;
            }
            set
            {
                // The handler subscription moves from the old collection to the new one. A
                // collection that is not a FixupCollection is stored with no handler, so adding
                // shifts to it does not set their back-reference.
                if (!ReferenceEquals(_eXPORTDOSSIER_SHIFT, value))
                {
                    var previousValue = _eXPORTDOSSIER_SHIFT as FixupCollection<EXPORTDOSSIER_SHIFT>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTDOSSIER_SHIFT;
                    }
                    _eXPORTDOSSIER_SHIFT = value;
                    var newValue = value as FixupCollection<EXPORTDOSSIER_SHIFT>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTDOSSIER_SHIFT;
                    }
                }
            }
        }
        [DataMember(Order = 27)]
        public virtual APPLICATIONUSER APPLICATIONUSER
        {
            get
            {
                return _aPPLICATIONUSER;
            }
            set
            {
                if (!ReferenceEquals(_aPPLICATIONUSER, value))
                {
                    var previousValue = _aPPLICATIONUSER;
                    _aPPLICATIONUSER = value;
                    FixupAPPLICATIONUSER(previousValue);
                }
            }
        }

        #region Association Fixup

        /// <summary>
        /// This runs after the field has changed. A read-only collection on the old template is
        /// first replaced with a writable FixupCollection copy so that Remove can succeed. This
        /// dossier then leaves the old template, joins the new template's collection once (the
        /// Contains check prevents duplicates), and takes the template's id. The ExportTemplate_id
        /// setter keeps the navigation because the ids now match. Setting EXPORTTEMPLATE to null
        /// detaches but leaves ExportTemplate_id unchanged.
        /// </summary>
        private void FixupEXPORTTEMPLATE(EXPORTTEMPLATE previousValue)
        {
            if (previousValue != null && previousValue.EXPORTDOSSIER.IsReadOnly)
            {
                var collection = new FixupCollection<EXPORTDOSSIER>();
                foreach (var item in previousValue.EXPORTDOSSIER)
                {
                    collection.Add(item);
                }
                previousValue.EXPORTDOSSIER = collection;
            }

            if (previousValue != null && previousValue.EXPORTDOSSIER.Contains(this))
            {
                previousValue.EXPORTDOSSIER.Remove(this);
            }

            if (EXPORTTEMPLATE != null)
            {
                if (!EXPORTTEMPLATE.EXPORTDOSSIER.Contains(this))
                {
                    EXPORTTEMPLATE.EXPORTDOSSIER.Add(this);
                }
                if (ExportTemplate_id != EXPORTTEMPLATE.ExportTemplate_id)
                {
                    ExportTemplate_id = EXPORTTEMPLATE.ExportTemplate_id;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupEXPORTTEMPLATE, applied to FILE and File_id.
        /// </summary>
        private void FixupFILE(FILE previousValue)
        {
            if (previousValue != null && previousValue.EXPORTDOSSIER.IsReadOnly)
            {
                var collection = new FixupCollection<EXPORTDOSSIER>();
                foreach (var item in previousValue.EXPORTDOSSIER)
                {
                    collection.Add(item);
                }
                previousValue.EXPORTDOSSIER = collection;
            }

            if (previousValue != null && previousValue.EXPORTDOSSIER.Contains(this))
            {
                previousValue.EXPORTDOSSIER.Remove(this);
            }

            if (FILE != null)
            {
                if (!FILE.EXPORTDOSSIER.Contains(this))
                {
                    FILE.EXPORTDOSSIER.Add(this);
                }
                if (File_id != FILE.File_id)
                {
                    File_id = FILE.File_id;
                }
            }
        }

        /// <summary>
        /// Added shifts are pointed at this dossier. Removed shifts are cleared only if they still
        /// point here, so a shift already moved to another dossier keeps its new parent. When an
        /// add comes from the shift's own setter, the assignment here meets the same reference and
        /// stops.
        /// </summary>
        private void FixupEXPORTDOSSIER_SHIFT(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTDOSSIER_SHIFT item in e.NewItems)
                {
                    item.EXPORTDOSSIER = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (EXPORTDOSSIER_SHIFT item in e.OldItems)
                {
                    if (ReferenceEquals(item.EXPORTDOSSIER, this))
                    {
                        item.EXPORTDOSSIER = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupEXPORTTEMPLATE, except that the key copied is the user's Person_id.
        /// </summary>
        private void FixupAPPLICATIONUSER(APPLICATIONUSER previousValue)
        {
            if (previousValue != null && previousValue.EXPORTDOSSIER.IsReadOnly)
            {
                var collection = new FixupCollection<EXPORTDOSSIER>();
                foreach (var item in previousValue.EXPORTDOSSIER)
                {
                    collection.Add(item);
                }
                previousValue.EXPORTDOSSIER = collection;
            }

            if (previousValue != null && previousValue.EXPORTDOSSIER.Contains(this))
            {
                previousValue.EXPORTDOSSIER.Remove(this);
            }

            if (APPLICATIONUSER != null)
            {
                if (!APPLICATIONUSER.EXPORTDOSSIER.Contains(this))
                {
                    APPLICATIONUSER.EXPORTDOSSIER.Add(this);
                }
                if (ApplicationUser_id != APPLICATIONUSER.Person_id)
                {
                    ApplicationUser_id = APPLICATIONUSER.Person_id;
                }
            }
        }

        #endregion

        #region helperfunctions

        /// <summary>
        /// This is a typed view over Status: reading casts the stored byte to ExportStatusEnum and
        /// writing casts back. Both directions go through Status, so its _filled logic still
        /// applies.
        /// </summary>
        public ExportStatusEnum Status_t
        {
            get
            {
                return (ExportStatusEnum)Status;
            }
            set
            {
                Status = (byte)value;
            }
        }

        /// <summary>
        /// The text is recomputed from TimeStamp on every read, so it shows the default date until
        /// TimeStamp is set. It has no DataMember and is not part of the data contract.
        /// </summary>
        public string TimeStampText { get { return DateTimeHelper.GetFullDateTimeString(TimeStamp); } }

        #endregion

    }
}
