/*
 * Holds one city record with an integer key, a name and the set of range records that point to it.
 * Each primitive setter raises a matching _filled flag while ModelFillCompleted is false, so the
 * flags track which values were assigned during that phase. Once ModelFillCompleted is true, later
 * sets change values but leave the flags alone. The range collection is created on first read. A
 * change handler on it keeps each range's POSTALCODENLCITY back-reference pointing at the city
 * whose collection holds it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    #region POSTALCODENLCITY

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    //POSTALCODENLCITY
    [Serializable]
    [DataContractAttribute(IsReference = true)]
    [DataServiceKeyAttribute("PostalCodeNlCity_id")]
    [DataServiceEntityAttribute()]
    public class POSTALCODENLCITY : IW10Entity
    {
        #region Primitive Properties

        /// <summary>
        /// There are no comments for ModelFillCompleted in the schema.
        /// </summary>
        //ModelFillCompleted
        [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// There are no comments for PostalCodeNlCity_id in the schema.
        /// </summary>
        //PostalCodeNlCity_id
        private int _postalCodeNlCity_id;

        [DataMember(Order = 2)]
        public int PostalCodeNlCity_id
        {
            get
            {
                return _postalCodeNlCity_id;
            }
            set
            {
                _postalCodeNlCity_id = value;
                // Assignments made while ModelFillCompleted is false mark the id as supplied; once
                // it is true, later sets change the value but leave the flag as it was, and
                // nothing here ever resets it to false.
                if (!ModelFillCompleted)
                    PostalCodeNlCity_id_filled = true;
            }
        }

        [DataMember(Order = 3)]
        public bool PostalCodeNlCity_id_filled { get; set; }

        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        //Name
        private string _name = "";

        [DataMember(Order = 4)]
        [MaxLength(80)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // A null name is stored as an empty string, so the getter never returns null; the
                // 80-character limit is only an annotation and is not checked in this setter.
                if (value != null)
                    _name = value;
                else
                    _name = string.Empty;
                if (!ModelFillCompleted)
                    Name_filled = true;
            }
        }

        [DataMember(Order = 5)]
        public bool Name_filled { get; set; }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        //POSTALCODENLRANGE
        private ICollection<POSTALCODENLRANGE> _pOSTALCODENLRANGE;

        [DataMember(Order = 6)]
        public virtual ICollection<POSTALCODENLRANGE> POSTALCODENLRANGE
        {
            get
            {
                // The first read creates an empty FixupCollection and hooks the fixup handler; a
                // null stored by the setter is replaced the same way on the next read, so this
                // getter never returns null.
                if (_pOSTALCODENLRANGE == null)
                {
                    FixupCollection<POSTALCODENLRANGE> newCollection = new FixupCollection<POSTALCODENLRANGE>();
                    newCollection.CollectionChanged += FixupPOSTALCODENLRANGE;
                    _pOSTALCODENLRANGE = newCollection;
                }
                return _pOSTALCODENLRANGE;
            }
            set
            {
                // Assigning the same instance does nothing; otherwise the handler moves from the
                // old collection to the new one, so changes to a discarded collection no longer
                // touch this city. A collection that is not a FixupCollection is stored without a
                // handler, so its adds and removes leave each range's back-reference unchanged.
                if (!ReferenceEquals(_pOSTALCODENLRANGE, value))
                {
                    var previousValue = _pOSTALCODENLRANGE as FixupCollection<POSTALCODENLRANGE>;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPOSTALCODENLRANGE;
                    }
                    _pOSTALCODENLRANGE = value;
                    var newValue = value as FixupCollection<POSTALCODENLRANGE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupPOSTALCODENLRANGE;
                    }
                }
            }
        }
        private void FixupPOSTALCODENLRANGE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Each added range is pointed at this city, e.g. adding a range to the collection sets
            // that range's POSTALCODENLCITY to this instance.
            if (e.NewItems != null)
            {
                foreach (POSTALCODENLRANGE item in e.NewItems)
                {
                    item.POSTALCODENLCITY = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (POSTALCODENLRANGE item in e.OldItems)
                {
                    // A removed range is cleared only if it still points here, so a range already
                    // reassigned to another city keeps its new reference.
                    if (ReferenceEquals(item.POSTALCODENLCITY, this))
                    {
                        item.POSTALCODENLCITY = null;
                    }
                }
            }
        }

        #endregion

    }

    #endregion
}
