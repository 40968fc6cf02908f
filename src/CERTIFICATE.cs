/*
 * Holds one certificate record as a serializable data contract and data service entity keyed by
 * Certificate_id, and keeps its two child collections in step with the children's back-references.
 * Each scalar setter stores the value and, while ModelFillCompleted is false, raises the matching
 * _filled flag, so the flags record which fields were assigned before the fill was marked
 * complete. The collection getters create a FixupCollection on first read and hook its change
 * event to a handler that sets or clears each child's CERTIFICATE property. Replacing a collection
 * moves that hook from the old collection to the new one.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data.Services.Common;
using System.Runtime.Serialization;

namespace GaldaRex.Model
{
    [Serializable]
	[DataContract(IsReference = true)]
	[DataServiceEntity]
	[DataServiceKey("Certificate_id")]    
	public class CERTIFICATE: IW10Entity, IDisplayOrder
	{     
         /// <summary>
         /// ModelFillCompleted gates every _filled flag in this class: once it is true, setters
         /// still store values but no longer mark fields as filled. It is a plain auto-property and
         /// nothing in this class sets it.
         /// </summary>
         [DataMember(Order = 1)]
        public bool ModelFillCompleted { get; set; }

        /// <summary>
        /// The setter does not compare old and new values, so assigning the same id again still
        /// marks Certificate_id_filled.
        /// </summary>
        [DataMember(Order = 2)]
        public int Certificate_id
        {
            get { return _certificate_id; }
            set
            {
                _certificate_id = value;
                if (!ModelFillCompleted) Certificate_id_filled = true;
            }
        }

		private int _certificate_id;

        [DataMember(Order = 3)]
        public bool Certificate_id_filled {get;set;}

        /// <summary>
        /// Null is stored as an empty string, so the getter never returns null, and both null and
        /// "" mark Description_filled. MaxLength(50) is only an attribute; the setter stores longer
        /// strings unchanged.
        /// </summary>
        [DataMember(Order = 4)]
        [MaxLength(50)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (value != null) _description = value;
                else _description = string.Empty;
                if (!ModelFillCompleted) Description_filled = true;
            }
        }

		/// <summary>
		/// Starts as "" rather than null, matching the setter's null handling, so a fresh instance
		/// reads "" before any assignment.
		/// </summary>
		private string _description = "";

        [DataMember(Order = 5)]
        public bool Description_filled {get;set;}

        /// <summary>
        /// Follows the same null-to-empty rule as Description, with its own _filled flag.
        /// </summary>
        [DataMember(Order = 6)]
        [MaxLength(50)]
        public string DescriptionExternal
        {
            get
            {
                return _descriptionExternal;
            }
            set
            {
                if (value != null) _descriptionExternal = value;
                else _descriptionExternal = string.Empty;
                if (!ModelFillCompleted) DescriptionExternal_filled = true;
            }
        }

		private string _descriptionExternal = "";

        [DataMember(Order = 7)]
        public bool DescriptionExternal_filled {get;set;}

        /// <summary>
        /// Null becomes "", and the 1024 limit from MaxLength is not checked by the setter.
        /// </summary>
        [DataMember(Order = 8)]
        [MaxLength(1024)]
        public string WebLink
        {
            get
            {
                return _webLink;
            }
            set
            {
                if (value != null) _webLink = value;
                else _webLink = string.Empty;
                if (!ModelFillCompleted) WebLink_filled = true;
            }
        }

		private string _webLink = "";

        [DataMember(Order = 9)]
        public bool WebLink_filled {get;set;}

        [DataMember(Order = 10)]
        public bool ItemEnabled
        {
            get { return _itemEnabled; }
            set
            {
                _itemEnabled = value;
                if (!ModelFillCompleted) ItemEnabled_filled = true;
            }
        }

		private bool _itemEnabled;

        [DataMember(Order = 11)]
        public bool ItemEnabled_filled {get;set;}

        [DataMember(Order = 12)]
        public bool ItemDeleted
        {
            get { return _itemDeleted; }
            set
            {
                _itemDeleted = value;
                if (!ModelFillCompleted) ItemDeleted_filled = true;
            }
        }

		private bool _itemDeleted;

        [DataMember(Order = 13)]
        public bool ItemDeleted_filled {get;set;}

        /// <summary>
        /// DisplayOrder and DisplayOrderComputed are two separately stored values; nothing in this
        /// class derives one from the other.
        /// </summary>
        [DataMember(Order = 14)]
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set
            {
                _displayOrder = value;
                if (!ModelFillCompleted) DisplayOrder_filled = true;
            }
        }

		private int _displayOrder;

        [DataMember(Order = 15)]
        public bool DisplayOrder_filled {get;set;}

        [DataMember(Order = 16)]
        public int DisplayOrderComputed
        {
            get { return _displayOrderComputed; }
            set
            {
                _displayOrderComputed = value;
                if (!ModelFillCompleted) DisplayOrderComputed_filled = true;
            }
        }

		private int _displayOrderComputed;

        [DataMember(Order = 17)]
        public bool DisplayOrderComputed_filled {get;set;}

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

		/// <summary>
		/// RecordCreated and RecordModified default to the local time at construction, so an
		/// instance never assigned these still carries a timestamp while their _filled flags stay
		/// false.
		/// </summary>
		private DateTime _recordCreated = DateTime.Now;

        [DataMember(Order = 19)]
        public bool RecordCreated_filled {get;set;}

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

		private DateTime _recordModified = DateTime.Now;

        [DataMember(Order = 21)]
        public bool RecordModified_filled {get;set;}

        /// <summary>
        /// UserSession_id is nullable; assigning null still marks UserSession_id_filled.
        /// </summary>
        [DataMember(Order = 22)]
        public Nullable<int> UserSession_id
        {
            get { return _userSession_id; }
            set
            {
                _userSession_id = value;
                if (!ModelFillCompleted) UserSession_id_filled = true;
            }
        }

		private Nullable<int> _userSession_id;

        [DataMember(Order = 23)]
        public bool UserSession_id_filled {get;set;}


        /// <summary>
        /// The getter never returns null: on first read it creates an empty FixupCollection and
        /// subscribes FixupSTUDENT_CERTIFICATE, so items added later get their back-reference set.
        /// </summary>
        [DataMember(Order = 24)]
        public virtual ICollection<STUDENT_CERTIFICATE> STUDENT_CERTIFICATE
        {
            get
            {
                if (_sTUDENT_CERTIFICATE == null)
                {
                    var newCollection = new FixupCollection<STUDENT_CERTIFICATE>();
                    newCollection.CollectionChanged += FixupSTUDENT_CERTIFICATE;
					_sTUDENT_CERTIFICATE = newCollection;
                }
                return _sTUDENT_CERTIFICATE;
            }
            // Assigning the instance already held does nothing. Otherwise the handler is unhooked
            // from the previous collection and hooked to the new one only when each is a
            // FixupCollection. A plain ICollection is stored with no handler, so adds to it leave
            // the items' CERTIFICATE untouched. Items already in the assigned collection are not
            // visited either way.
            set
            {
                if (!ReferenceEquals(_sTUDENT_CERTIFICATE, value))
                {
                    var previousValue = _sTUDENT_CERTIFICATE as FixupCollection<STUDENT_CERTIFICATE>;
					if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupSTUDENT_CERTIFICATE;
                    }
					_sTUDENT_CERTIFICATE = value;
                    var newValue = value as FixupCollection<STUDENT_CERTIFICATE>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupSTUDENT_CERTIFICATE;
                    }
                }
            }
        }
        private ICollection<STUDENT_CERTIFICATE> _sTUDENT_CERTIFICATE;

        /// <summary>
        /// Uses the same lazy creation and handler swap as STUDENT_CERTIFICATE, applied to the
        /// CERTIFICATEGROUP children.
        /// </summary>
        [DataMember(Order = 25)]
        public virtual ICollection<CERTIFICATEGROUP> CERTIFICATEGROUP
        {
            get
            {
                if (_cERTIFICATEGROUP == null)
                {
                    var newCollection = new FixupCollection<CERTIFICATEGROUP>();
                    newCollection.CollectionChanged += FixupCERTIFICATEGROUP;
					_cERTIFICATEGROUP = newCollection;
                }
                return _cERTIFICATEGROUP;
            }
            set
            {
                if (!ReferenceEquals(_cERTIFICATEGROUP, value))
                {
                    var previousValue = _cERTIFICATEGROUP as FixupCollection<CERTIFICATEGROUP>;
					if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupCERTIFICATEGROUP;
                    }
					_cERTIFICATEGROUP = value;
                    var newValue = value as FixupCollection<CERTIFICATEGROUP>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupCERTIFICATEGROUP;
                    }
                }
            }
        }
        private ICollection<CERTIFICATEGROUP> _cERTIFICATEGROUP;

        /// <summary>
        /// Runs on each change of the STUDENT_CERTIFICATE collection: new items point their
        /// CERTIFICATE at this certificate, and removed items lose that link.
        /// </summary>
        private void FixupSTUDENT_CERTIFICATE(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (STUDENT_CERTIFICATE item in e.NewItems)
                {
                    item.CERTIFICATE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (STUDENT_CERTIFICATE item in e.OldItems)
                {
                    // This check keeps a removal from clearing a link the item has already moved
                    // elsewhere. For example, an item reassigned to certificate B and then removed
                    // from A keeps B.
                    if (ReferenceEquals(item.CERTIFICATE, this))
                    {
                        item.CERTIFICATE = null;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors FixupSTUDENT_CERTIFICATE for CERTIFICATEGROUP. Setting item.CERTIFICATE runs
        /// that class's setter, which adds the item here only if Contains reports it missing and
        /// copies Certificate_id from this certificate, so adding a group also updates its key.
        /// </summary>
        private void FixupCERTIFICATEGROUP(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (CERTIFICATEGROUP item in e.NewItems)
                {
                    item.CERTIFICATE = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (CERTIFICATEGROUP item in e.OldItems)
                {
                    if (ReferenceEquals(item.CERTIFICATE, this))
                    {
                        item.CERTIFICATE = null;
                    }
                }
            }
        }
    }
}
