/*
 * Holds one VAT group row with the same fill tracking: while ModelFillCompleted is false each
 * scalar setter marks its _filled partner. One parent link, LEDGERACCOUNT, and three child
 * collections, VATTARIFF, EXPORTTEMPLATE_VATGROUP and TARIFF, are kept consistent in both
 * directions. Setting LEDGERACCOUNT runs FixupLEDGERACCOUNT, which moves this group between the
 * accounts' VATGROUP collections and syncs LedgerAccount_id. Each collection's CollectionChanged
 * handler points added children at this group and unlinks removed ones. The _settingFK flag lets
 * the LedgerAccount_id setter drop a mismatched account without the fixup then writing null over
 * the new id.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Linq;
using System.Runtime.Serialization;
using GaldaRex.Gpl;

namespace GaldaRex.Model
{   
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("VatGroup_id")]
    public class VATGROUP : IW10Entity
    {
        private int _vatGroup_id;
        private string _description = "";
        private int? _ledgerAccount_id;
        private bool _itemDeleted;
        private int _displayOrder;
        private int _displayOrderComputed;
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int? _userSession_id;
        private LEDGERACCOUNT _lEDGERACCOUNT;
        private ICollection<VATTARIFF> _vATTARIFF;
        private ICollection<EXPORTTEMPLATE_VATGROUP> _eXPORTTEMPLATE_VATGROUP;
        private ICollection<TARIFF> _tARIFF;
        /// <summary>
        /// True only while the LedgerAccount_id setter runs; FixupLEDGERACCOUNT reads it to tell a
        /// detach caused by that setter from a direct clearing of LEDGERACCOUNT.
        /// </summary>
        private bool _settingFK;

        #region Custom Properties

        /// <summary>
        /// Converts VatGroup_id through ByteToEnum and EnumToByte; the setter goes through the
        /// VatGroup_id property, so during the fill phase it also marks VatGroup_id_filled.
        /// </summary>
        public VatGroupEnum VatGroup_t
        {
            get { return VatGroup_id.ByteToEnum<VatGroupEnum>(); }
            set { VatGroup_id = value.EnumToByte(); }
        }

        public decimal? CurrentPercentage_t
        {
            // Among tariffs not flagged ItemDeleted whose StartDate has been reached, takes the
            // one with the latest StartDate and returns its Percentage. The cast to decimal? makes
            // FirstOrDefault return null rather than 0 when none qualifies. Example: rows started
            // last year at 21 and starting next month at 19 give 21 today.
            get
            {
                return VATTARIFF
                    .Where(t => !t.ItemDeleted && t.StartDate <= DateTime.Now)
                    .OrderByDescending(t => t.StartDate)
                    .Select(t => (decimal?)t.Percentage)
                    .FirstOrDefault();
            }
        }

        #endregion

        /// <summary>
        /// While false, each scalar setter below marks its _filled flag; once true, later
        /// assignments leave the flags as they were.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int VatGroup_id
        {
            get { return _vatGroup_id; }
            set
            {
                _vatGroup_id = value;
                if (!ModelFillCompleted)
                {
                    VatGroup_id_filled = true;
                }
            }
        }

        [DataMember(Order = 3)]
        public bool VatGroup_id_filled { get; set; }

        [DataMember(Order = 4)]
        [MaxLength(16)]
        public string Description
        {
            get { return _description; }
            // Null is stored as an empty string; MaxLength(16) is an annotation only and is not
            // checked here, and the flag is set even when the value is unchanged.
            set
            {
                if (value != null)
                {
                    _description = value;
                }
                else
                {
                    _description = string.Empty;
                }
                if (!ModelFillCompleted)
                {
                    Description_filled = true;
                }
            }
        }

        [DataMember(Order = 5)]
        public bool Description_filled { get; set; }

        [DataMember(Order = 6)]
        public int? LedgerAccount_id
        {
            get { return _ledgerAccount_id; }
            // The finally block resets _settingFK even if detaching the account throws, and marks
            // the _filled flag on every assignment during fill, including one that repeats the
            // current id.
            set
            {
                try
                {
                    _settingFK = true;
                    if (_ledgerAccount_id != value)
                    {
                        // A loaded account with a different id is detached; its fixup removes this
                        // group from the account's VATGROUP collection and, seeing _settingFK,
                        // keeps the id. Example: account 3 loaded, assigning 5 clears
                        // LEDGERACCOUNT and stores 5; assigning null also clears it and stores
                        // null.
                        if (LEDGERACCOUNT != null && LEDGERACCOUNT.LedgerAccount_id != value)
                        {
                            LEDGERACCOUNT = null;
                        }
                        _ledgerAccount_id = value;
                    }
                }
                finally
                {
                    _settingFK = false;
                    if (!ModelFillCompleted)
                    {
                        LedgerAccount_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool LedgerAccount_id_filled { get; set; }

        [DataMember(Order = 8)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted)
                {
                    ItemDeleted_filled = true;
                }
            }
        }

        [DataMember(Order = 9)]
        public bool ItemDeleted_filled { get; set; }

        [DataMember(Order = 10)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrder_filled = true;
                }
            }
        }

        [DataMember(Order = 11)]
        public bool DisplayOrder_filled { get; set; }

        [DataMember(Order = 12)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted)
                {
                    DisplayOrderComputed_filled = true;
                }
            }
        }

        [DataMember(Order = 13)]
        public bool DisplayOrderComputed_filled { get; set; }

        [DataMember(Order = 14)]
        public DateTime RecordCreated
        {
            get { return _recordCreated; }
            set
            {
                _recordCreated = value;
                if (!ModelFillCompleted)
                {
                    RecordCreated_filled = true;
                }
            }
        }

        [DataMember(Order = 15)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 16)]
        public DateTime RecordModified
        {
            get { return _recordModified; }
            set
            {
                _recordModified = value;
                if (!ModelFillCompleted)
                {
                    RecordModified_filled = true;
                }
            }
        }

        [DataMember(Order = 17)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 18)]
        public int? UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted)
                {
                    UserSession_id_filled = true;
                }
            }
        }

        [DataMember(Order = 19)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order = 20)]
        public virtual LEDGERACCOUNT LEDGERACCOUNT
        {
            get { return _lEDGERACCOUNT; }
            // The field is written before the fixup so FixupLEDGERACCOUNT sees the new account
            // through the property and receives the old one; reassigning the same instance does
            // nothing.
            set
            {
                if (!ReferenceEquals(_lEDGERACCOUNT, value))
                {
                    var previousValue = _lEDGERACCOUNT;
                    _lEDGERACCOUNT = value;
                    FixupLEDGERACCOUNT(previousValue);
                }
            }
        }

        [DataMember(Order = 21)]
        public virtual ICollection<VATTARIFF> VATTARIFF
        {
            // Created on first read with the handler attached, so the getter never returns null
            // and adds through it relink the tariff.
            get
            {
                if (_vATTARIFF == null)
                {
                    var newCollection = new FixupCollection<VATTARIFF>();
                    newCollection.CollectionChanged += FixupVATTARIFF;
                    _vATTARIFF = newCollection;
                }
                return _vATTARIFF;
            }
            // Moves the handler from the old collection to the new one; items already in the new
            // collection are not relinked, and a collection that is not a FixupCollection gets no
            // handler.
            set
            {
                if (!ReferenceEquals(_vATTARIFF, value))
                {
                    var previousValue = _vATTARIFF as FixupCollection<VATTARIFF>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupVATTARIFF;
                    }
                    _vATTARIFF = value;
                    var newValue = value as FixupCollection<VATTARIFF>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupVATTARIFF;
                    }
                }
            }
        }

        [DataMember(Order = 22)]
        public virtual ICollection<EXPORTTEMPLATE_VATGROUP> EXPORTTEMPLATE_VATGROUP
        {
            // Same lazy creation as VATTARIFF, wired to FixupEXPORTTEMPLATE_VATGROUP.
            get
            {
                if (_eXPORTTEMPLATE_VATGROUP == null)
                {
                    var newCollection = new FixupCollection<EXPORTTEMPLATE_VATGROUP>();
                    newCollection.CollectionChanged += FixupEXPORTTEMPLATE_VATGROUP;
                    _eXPORTTEMPLATE_VATGROUP = newCollection;
                }
                return _eXPORTTEMPLATE_VATGROUP;
            }
            // Swaps the handler between the old and new collection in the same way; only a
            // FixupCollection gets one.
            set
            {
                if (!ReferenceEquals(_eXPORTTEMPLATE_VATGROUP, value))
                {
                    var previousValue = _eXPORTTEMPLATE_VATGROUP as FixupCollection<EXPORTTEMPLATE_VATGROUP>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupEXPORTTEMPLATE_VATGROUP;
                    }
                    _eXPORTTEMPLATE_VATGROUP = value;
                    var newValue = value as FixupCollection<EXPORTTEMPLATE_VATGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupEXPORTTEMPLATE_VATGROUP;
                    }
                }
            }
        }

        [DataMember(Order = 23)]
        public virtual ICollection<TARIFF> TARIFF
        {
            // Same lazy creation, wired to FixupTARIFF so added tariffs point at this group.
            get
            {
                if (_tARIFF == null)
                {
                    var newCollection = new FixupCollection<TARIFF>();
                    newCollection.CollectionChanged += FixupTARIFF;
                    _tARIFF = newCollection;
                }
                return _tARIFF;
            }
            // Swaps the handler between collections; existing items in the new collection keep
            // whatever VATGROUP they had.
            set
            {
                if (!ReferenceEquals(_tARIFF, value))
                {
                    var previousValue = _tARIFF as FixupCollection<TARIFF>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupTARIFF;
                    }
                    _tARIFF = value;
                    var newValue = value as FixupCollection<TARIFF>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupTARIFF;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only VATGROUP collection on the old account is copied into an editable
        /// FixupCollection and assigned back so the Remove can succeed; then this group leaves the
        /// old account, joins the new one if absent, and takes its id.
        /// </summary>
        private void FixupLEDGERACCOUNT(LEDGERACCOUNT previousValue)
        {
            if (previousValue != null && previousValue.VATGROUP.IsReadOnly)
            {
                var editableCollection = new FixupCollection<VATGROUP>();
                foreach (var item in previousValue.VATGROUP)
                {
                    editableCollection.Add(item);
                }
                previousValue.VATGROUP = editableCollection;
            }

            if (previousValue != null && previousValue.VATGROUP.Contains(this))
            {
                previousValue.VATGROUP.Remove(this);
            }

            if (LEDGERACCOUNT != null)
            {
                if (!LEDGERACCOUNT.VATGROUP.Contains(this))
                {
                    LEDGERACCOUNT.VATGROUP.Add(this);
                }
                // Going through the property briefly sets _settingFK; since the ids now match, the
                // account is kept.
                if (LedgerAccount_id != LEDGERACCOUNT.LedgerAccount_id)
                {
                    LedgerAccount_id = LEDGERACCOUNT.LedgerAccount_id;
                }
            }
            else if (!_settingFK)
            {
                // Reached when LEDGERACCOUNT was cleared directly, so the id is nulled with it;
                // when the clearing came from the LedgerAccount_id setter, _settingFK skips this
                // so the id being assigned survives.
                LedgerAccount_id = null;
            }
        }

        /// <summary>
        /// Added tariffs get this group as VATGROUP; removed ones are cleared only if they still
        /// reference this group, so rows already moved elsewhere keep their new link.
        /// </summary>
        private void FixupVATTARIFF(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (VATTARIFF item in e.NewItems)
                {
                    item.VATGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (VATTARIFF item in e.OldItems)
                {
                    if (ReferenceEquals(item.VATGROUP, this))
                    {
                        item.VATGROUP = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same two-way rule for export-template links: set on add, cleared on remove only when
        /// still pointing here.
        /// </summary>
        private void FixupEXPORTTEMPLATE_VATGROUP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (EXPORTTEMPLATE_VATGROUP item in e.NewItems)
                {
                    item.VATGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (EXPORTTEMPLATE_VATGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.VATGROUP, this))
                    {
                        item.VATGROUP = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for tariffs in the TARIFF collection: linked on add, unlinked on remove only
        /// if they still reference this group.
        /// </summary>
        private void FixupTARIFF(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (TARIFF item in e.NewItems)
                {
                    item.VATGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (TARIFF item in e.OldItems)
                {
                    if (ReferenceEquals(item.VATGROUP, this))
                    {
                        item.VATGROUP = null;
                    }
                }
            }
        }
    }
}
