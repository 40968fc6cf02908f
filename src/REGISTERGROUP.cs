/*
 * Holds one register group and keeps its REGISTER collection in step with each register's
 * REGISTERGROUP reference. Adding a register to the collection points it at this group, and
 * removing one clears that reference if it still points here. The collection is created on first
 * read with the handler attached, and assigning another collection moves the handler to it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    /// <summary>
    /// A group of registers.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [DataServiceEntity]
    [DataServiceKey("RegisterGroup_id")]
    public class REGISTERGROUP : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// While false, every setter below marks its _filled flag; assignments made after it is set
        /// are not recorded.
        /// </summary>
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// Assigning the key changes nothing in the REGISTER collection or in any register.
        /// </summary>
        private int _registerGroup_id;
        [DataMember(Order = 2)]
        public int RegisterGroup_id
        {
            get { return _registerGroup_id; }
            set
            {
                _registerGroup_id = value;
                if (!ModelFillCompleted) { RegisterGroup_id_filled = true; }
            }
        }

        [DataMember(Order = 3)]
        public bool RegisterGroup_id_filled { get; set; }

        #endregion

        #region Navigation Properties

        private ICollection<REGISTER> _rEGISTER;
        [DataMember(Order = 4)]
        public virtual ICollection<REGISTER> REGISTER
        {
            get
            {
                if (_rEGISTER == null)
                {
                    // Reading the property on a new group therefore never returns null.
                    var newCollection = new FixupCollection<REGISTER>();
                    newCollection.CollectionChanged += FixupREGISTER;
                    _rEGISTER = newCollection;
                }
                return _rEGISTER;
            }
            set
            {
                // Any collection is accepted; only a FixupCollection gets the handler.
                if (!ReferenceEquals(_rEGISTER, value))
                {
                    // The handler is detached from the old collection, so later edits to it no
                    // longer touch the registers.
                    var previousValue = _rEGISTER as FixupCollection<REGISTER>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupREGISTER;
                    }
                    // Registers already in the old or the new collection are not relinked; only
                    // later Add and Remove calls on a FixupCollection run the fixup.
                    _rEGISTER = value;
                    var newValue = value as FixupCollection<REGISTER>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupREGISTER;
                    }
                }
            }
        }

        #endregion

        #region Association Fixup

        private void FixupREGISTER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (REGISTER item in e.NewItems)
                {
                    // Example: adding register R to group G's collection sets R.REGISTERGROUP to
                    // G, whatever group R pointed at before.
                    item.REGISTERGROUP = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (REGISTER item in e.OldItems)
                {
                    // An item already moved elsewhere keeps its new owner.
                    if (ReferenceEquals(item.REGISTERGROUP, this))
                    {
                        item.REGISTERGROUP = null;
                    }
                }
            }
        }

        #endregion
    }
}
