/*
 * Holds one package-item row. Its scalar setters record in matching _filled flags which values
 * were assigned before ModelFillCompleted was set. Setting REGISTERPACKAGE runs
 * FixupREGISTERPACKAGE, which moves this item from the old parent's REGISTERPACKAGEITEM collection
 * to the new one and copies the parent's Register_id into PackageRegister_id. Assigning a
 * PackageRegister_id that differs from the attached parent's Register_id drops that parent. The
 * REGISTERPACKAGECHOICEITEM collection is watched through CollectionChanged so added choice items
 * point back here and removed ones are unlinked, and the two computed members read through those
 * choice items to their registers and tariffs.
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
    [DataServiceKey("RegisterPackageItem_id")]
    public class REGISTERPACKAGEITEM : IW10Entity
    {
        private int _registerPackageItem_id;
        private string _description = "";
        private int _packageRegister_id;
        private short _packageItemQuantity;
        private int _packageItemIndex;
        private DateTime _recordCreated = DateTime.Now;
        private DateTime _recordModified = DateTime.Now;
        private int? _userSession_id;
        private ICollection<REGISTERPACKAGECHOICEITEM> _rEGISTERPACKAGECHOICEITEM;
        private REGISTERPACKAGE _rEGISTERPACKAGE;

		/// <summary>
		/// Joins the REGISTER Description of each choice item with ", " after passing the sequence
		/// through CappedList with 26 and an empty string; reading it creates the choice collection
		/// if it is still null, and a choice item with a null REGISTER throws.
		/// </summary>
		[NotMapped]
		public string PackageChoiceItems_t
		{
			get {
				return String.Join(", ", REGISTERPACKAGECHOICEITEM.Select(i => i.REGISTER.Description).CappedList(26, string.Empty));

			}
		}

        /// <summary>
        /// For each choice item takes the first tariff of its register whose TARIFF_TARIFFGROUP ids
        /// contain tariffGroup, skips items with no such tariff and returns the highest GrossValue;
        /// DefaultIfEmpty makes the result 0 when nothing matches. Example: matches of 4.50 and
        /// 6.00 on two choices return 6.00.
        /// </summary>
        public decimal Tariff_t(int tariffGroup)
        {
            return REGISTERPACKAGECHOICEITEM.Select(i => i.REGISTER.TARIFF.Where(t => t.TARIFF_TARIFFGROUP.Select(g => g.TariffGroup_id).Contains(tariffGroup)).FirstOrDefault())
                .Where(t => t != null).Select(t => t.GrossValue).DefaultIfEmpty(0.0M).Max();
        }

        /// <summary>
        /// While false, every scalar setter below also sets its _filled flag (PackageRegister_id
        /// only when the value actually changes); once true, assignments leave the flags as they
        /// were.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        [DataMember(Order = 2)]
        public int RegisterPackageItem_id
        {
            get { return _registerPackageItem_id; }
            set
            {
                _registerPackageItem_id = value;
                if (!ModelFillCompleted)
                {
                    RegisterPackageItem_id_filled = true;
                }
            }
        }

        [DataMember(Order = 3)]
        public bool RegisterPackageItem_id_filled { get; set; }

        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            // Null is stored as an empty string so the getter never returns null; MaxLength(50) is
            // only an annotation and nothing here truncates or rejects longer text.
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
        [Required]
        public int PackageRegister_id
        {
            get { return _packageRegister_id; }
            set
            {
                // Assigning the id already held does nothing at all, not even setting
                // PackageRegister_id_filled.
                if (_packageRegister_id != value)
                {
                    // A loaded parent with a different Register_id is detached, and its setter's
                    // fixup removes this item from that parent's collection. Example: parent
                    // Register_id 7, assigning 9 clears REGISTERPACKAGE, then stores 9; the id is
                    // kept, not reset.
                    if (REGISTERPACKAGE != null && REGISTERPACKAGE.Register_id != value)
                    {
                        REGISTERPACKAGE = null;
                    }
                    _packageRegister_id = value;
                    if (!ModelFillCompleted)
                    {
                        PackageRegister_id_filled = true;
                    }
                }
            }
        }

        [DataMember(Order = 7)]
        public bool PackageRegister_id_filled { get; set; }

        [DataMember(Order = 8)]
        public short PackageItemQuantity
        {
            get { return _packageItemQuantity; }
            set
            {
                _packageItemQuantity = value;
                if (!ModelFillCompleted)
                {
                    PackageItemQuantity_filled = true;
                }
            }
        }

        [DataMember(Order = 9)]
        public bool PackageItemQuantity_filled { get; set; }

        [DataMember(Order = 10)]
        public int PackageItemIndex
        {
            get { return _packageItemIndex; }
            set
            {
                _packageItemIndex = value;
                if (!ModelFillCompleted)
                {
                    PackageItemIndex_filled = true;
                }
            }
        }

        [DataMember(Order = 11)]
        public bool PackageItemIndex_filled { get; set; }

        [DataMember(Order = 12)]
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

        [DataMember(Order = 13)]
        public bool RecordCreated_filled { get; set; }

        [DataMember(Order = 14)]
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

        [DataMember(Order = 15)]
        public bool RecordModified_filled { get; set; }

        [DataMember(Order = 16)]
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

        [DataMember(Order = 17)]
        public bool UserSession_id_filled { get; set; }

        [DataMember(Order = 18)]
        public virtual ICollection<REGISTERPACKAGECHOICEITEM> REGISTERPACKAGECHOICEITEM
        {
            // Created on first read, so the getter never returns null and callers can Add straight
            // away; the handler is attached at creation so adds through it relink the child.
            get
            {
                if (_rEGISTERPACKAGECHOICEITEM == null)
                {
                    var newCollection = new FixupCollection<REGISTERPACKAGECHOICEITEM>();
                    newCollection.CollectionChanged += FixupREGISTERPACKAGECHOICEITEM;
                    _rEGISTERPACKAGECHOICEITEM = newCollection;
                }
                return _rEGISTERPACKAGECHOICEITEM;
            }
            // Replacing the collection moves the handler from the old instance to the new one;
            // items already inside the new collection are not relinked, and a collection that is
            // not a FixupCollection gets no handler at all.
            set
            {
                if (!ReferenceEquals(_rEGISTERPACKAGECHOICEITEM, value))
                {
                    var previousValue = _rEGISTERPACKAGECHOICEITEM as FixupCollection<REGISTERPACKAGECHOICEITEM>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTERPACKAGECHOICEITEM;
                    }
                    _rEGISTERPACKAGECHOICEITEM = value;
                    var newValue = value as FixupCollection<REGISTERPACKAGECHOICEITEM>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupREGISTERPACKAGECHOICEITEM;
                    }
                }
            }
        }

        [DataMember(Order = 19)]
        public virtual REGISTERPACKAGE REGISTERPACKAGE
        {
            get { return _rEGISTERPACKAGE; }
            // Reassigning the same instance is a no-op; the field is written before the fixup so
            // FixupREGISTERPACKAGE sees the new parent through the property and the old one as its
            // argument.
            set
            {
                if (!ReferenceEquals(_rEGISTERPACKAGE, value))
                {
                    var previousValue = _rEGISTERPACKAGE;
                    _rEGISTERPACKAGE = value;
                    FixupREGISTERPACKAGE(previousValue);
                }
            }
        }

        /// <summary>
        /// Added choice items get this as their REGISTERPACKAGEITEM; removed ones are cleared only
        /// if they still point here, so an item already moved to another package item keeps its new
        /// link.
        /// </summary>
        private void FixupREGISTERPACKAGECHOICEITEM(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTERPACKAGECHOICEITEM item in e.NewItems)
                {
                    item.REGISTERPACKAGEITEM = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTERPACKAGECHOICEITEM item in e.OldItems)
                {
                    if (ReferenceEquals(item.REGISTERPACKAGEITEM, this))
                    {
                        item.REGISTERPACKAGEITEM = null;
                    }
                }
            }
        }

        /// <summary>
        /// A read-only collection on the old parent is first copied into an editable
        /// FixupCollection and assigned back so the Remove can succeed; then this item leaves the
        /// old parent, joins the new one if absent, and takes its Register_id. A null new parent
        /// leaves PackageRegister_id unchanged.
        /// </summary>
        private void FixupREGISTERPACKAGE(REGISTERPACKAGE previousValue)
        {
            if (previousValue != null && previousValue.REGISTERPACKAGEITEM.IsReadOnly)
            {
                var editableCollection = new FixupCollection<REGISTERPACKAGEITEM>();
                foreach (var item in previousValue.REGISTERPACKAGEITEM)
                {
                    editableCollection.Add(item);
                }
                previousValue.REGISTERPACKAGEITEM = editableCollection;
            }

            if (previousValue != null && previousValue.REGISTERPACKAGEITEM.Contains(this))
            {
                previousValue.REGISTERPACKAGEITEM.Remove(this);
            }

            if (REGISTERPACKAGE != null)
            {
                if (!REGISTERPACKAGE.REGISTERPACKAGEITEM.Contains(this))
                {
                    REGISTERPACKAGE.REGISTERPACKAGEITEM.Add(this);
                }
                // Assigning through the property lets its setter mark the _filled flag; its parent
                // check passes because the ids now agree, so the parent is kept.
                if (PackageRegister_id != REGISTERPACKAGE.Register_id)
                {
                    PackageRegister_id = REGISTERPACKAGE.Register_id;
                }
            }
        }
    }
}
