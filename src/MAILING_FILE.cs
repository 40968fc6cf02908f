/*
 * Joins one mailing to one file, holding both keys, audit stamps and the two navigation
 * references. Each key setter drops a navigation whose id no longer matches. Each navigation
 * setter stores the new reference, removes this link from the old parent's MAILING_FILE
 * collection, adds it to the new parent's collection and copies the parent's id into the matching
 * key. Together with the collection handlers in MAILING, this keeps both sides of each relation
 * consistent whichever side is changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Services.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [Serializable]
        [DataContract(IsReference=true)]
        [DataServiceEntity]
        [DataServiceKeyAttribute("Mailing_File_id")]
        public class MAILING_FILE : IW10Entity
    {
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        private int _mailing_File_id;
            [DataMember(Order = 2)]
            public int Mailing_File_id
            {
                get { return _mailing_File_id; }
                set
                {
                    _mailing_File_id = value;
                    if (false == ModelFillCompleted) Mailing_File_id_filled = true;
                }
            }
            [DataMember(Order = 3)]
            public bool Mailing_File_id_filled { get; set; }
            private int _mailing_id;
            /// <summary>
            /// Does nothing for an unchanged value, so only a real change marks the flag. A MAILING
            /// with another Mailing_id is detached through its setter, which runs FixupMAILING and
            /// removes this link from that mailing's collection.
            /// </summary>
            [DataMember(Order = 4),Required]
            public int Mailing_id
            {
                get { return _mailing_id; }
                set
                {
                    if (_mailing_id != value)
                    {
                        if (MAILING != null && MAILING.Mailing_id != value)
                        {
                            // it is possible that the child item have been fixed up to another step mailing
                            MAILING = null;
                        }
                        _mailing_id = value;
                        if (false == ModelFillCompleted) Mailing_id_filled = true;
                    }
                }
            }
            [DataMember(Order = 5)]
            public bool Mailing_id_filled { get; set; }
            private int _file_id;
            /// <summary>
            /// Same rule as Mailing_id, applied to FILE and FixupFILE.
            /// </summary>
            [DataMember(Order = 6),Required]
            public int File_id
            {
                get { return _file_id; }
                set
                {
                    if (_file_id != value)
                    {
                        if (FILE != null && FILE.File_id != value)
                        {
                            // it is possible that the child item have been fixed up to another step file
                            FILE = null;
                        }
                        _file_id = value;
                        if (false == ModelFillCompleted) File_id_filled = true;
                    }
                }
            }
            [DataMember(Order = 7)]
            public bool File_id_filled { get; set; }
            private DateTime _recordCreated = DateTime.Now;
            [DataMember(Order = 8)]
            public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (false == ModelFillCompleted) RecordCreated_filled = true;
            }
        }
            [DataMember(Order = 9)]
            public bool RecordCreated_filled { get; set; }
            private DateTime _recordModified = DateTime.Now;
            [DataMember(Order = 10)]
            public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (false == ModelFillCompleted) RecordModified_filled = true;
            }
        }
            [DataMember(Order = 11)]
            public bool RecordModified_filled { get; set; }
            private int? _userSession_id;
            [DataMember(Order = 12)]
            public int? UserSession_id
            {
                get { return _userSession_id; }
                set
                {
                    _userSession_id = value;
                    if (false == ModelFillCompleted) UserSession_id_filled = true;
                }
            }
            [DataMember(Order = 13)]
            public bool UserSession_id_filled { get; set; }
            private FILE _fILE;
            /// <summary>
            /// Assigning the same reference returns early; otherwise the field is set before
            /// FixupFILE, so the File_id it copies matches FILE and the navigation is not dropped
            /// again.
            /// </summary>
            [DataMember(Order = 14)]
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
            private MAILING _mAILING;
            /// <summary>
            /// Same pattern as FILE, so FixupMAILING sees the new mailing when it runs.
            /// </summary>
            [DataMember(Order = 15)]
            public virtual MAILING MAILING
            {
                get
                {
                    return _mAILING;
                }
                set
                {
                    if (!ReferenceEquals(_mAILING, value))
                    {
                        var previousValue = _mAILING;
                        _mAILING = value;
                        FixupMAILING(previousValue);
                    }
                }
            }

        /// <summary>
        /// Moving from file X to file Y with File_id 12 removes this link from X.MAILING_FILE, adds
        /// it to Y.MAILING_FILE if absent and sets File_id to 12. Clearing FILE unlinks from X and
        /// leaves File_id as it was.
        /// </summary>
        private void FixupFILE(FILE previousValue)
        {
            // A read-only collection is swapped for a new FixupCollection holding the same items,
            // so the Remove below can run on it.
            if (previousValue != null && previousValue.MAILING_FILE.IsReadOnly)
            {
                // clear the previous collection by rebuilding it
                var backup = new FixupCollection<MAILING_FILE>();
                foreach (var item in previousValue.MAILING_FILE)
                {
                    backup.Add(item);
                }
                previousValue.MAILING_FILE = backup;
            }
    
            if (previousValue != null && previousValue.MAILING_FILE.Contains(this))
            {
                previousValue.MAILING_FILE.Remove(this);
            }
    
            if (FILE != null)
            {
                if (!FILE.MAILING_FILE.Contains(this))
                {
                    FILE.MAILING_FILE.Add(this);
                }
                if (File_id != FILE.File_id)
                {
                    File_id = FILE.File_id;
                }
            }
        }
    
        /// <summary>
        /// Same sequence for the mailing side. If the Add below raises CollectionChanged on the
        /// FixupCollection that MAILING's getter creates, MAILING.FixupMAILING_FILE assigns this
        /// mailing back to MAILING, and the reference check in the MAILING setter makes that a
        /// no-op.
        /// </summary>
        private void FixupMAILING(MAILING previousValue)
        {
            if (previousValue != null && previousValue.MAILING_FILE.IsReadOnly)
            {
                // clear the previous collection by rebuilding it
                var backup = new FixupCollection<MAILING_FILE>();
                foreach (var item in previousValue.MAILING_FILE)
                {
                    backup.Add(item);
                }
                previousValue.MAILING_FILE = backup;
            }
    
            if (previousValue != null && previousValue.MAILING_FILE.Contains(this))
            {
                previousValue.MAILING_FILE.Remove(this);
            }
    
            if (MAILING != null)
            {
                if (!MAILING.MAILING_FILE.Contains(this))
                {
                    MAILING.MAILING_FILE.Add(this);
                }
                // The id is copied after the field has been set, so the Mailing_id setter finds
                // matching ids and keeps MAILING.
                if (Mailing_id != MAILING.Mailing_id)
                {
                    Mailing_id = MAILING.Mailing_id;
                }
            }
        }

        }
    }
