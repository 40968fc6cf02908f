/*
 * Represents a locker type record that holds the inverse side of the locker-to-type link. When its
 * CA_LOCKER collection is a FixupCollection, each added locker is pointed at this type, and
 * removed lockers that still point here are unlinked. CA_LOCKER's own fixup adds or removes
 * lockers here when their CA_LOCKERTYPE changes. Scalar setters follow the locker's pattern: they
 * store the value and, while ModelFillCompleted is false, raise a matching _filled flag.
 */
namespace GaldaRex.Model {
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data.Services.Common;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.Spatial;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Data.Objects.DataClasses;
	using GaldaRex.Gpl;

    [Serializable]
    [DataContract(IsReference=true)]
    [DataServiceEntity]
    [DataServiceKey("CA_LockerType_id")]
    public class CA_LOCKERTYPE : IW10Entity {
		/// <summary>
		/// Key that a locker copies into its CALockerType_id when attached. Changing it later here
		/// does not update lockers already attached.
		/// </summary>
		private byte _cA_LockerType_id;
		private string _description;
		private System.Nullable<int> _reg_id;
		/// <summary>
		/// Set from the local clock at construction; the initializers bypass the setters, so no
		/// _filled flag is raised.
		/// </summary>
		private System.DateTime _recordCreated = DateTime.Now;
		private System.DateTime _recordModified = DateTime.Now;
		private System.Nullable<int> _userSession_id;

        /// <summary>
        /// While false, setters raise their _filled flags; once true, they only store values.
        /// </summary>
        [DataMember(Order=1)]
        public bool ModelFillCompleted { get; set; }
	
		[DataMember(Order=2)]
        public byte CA_LockerType_id
        {
            get
            {
                return _cA_LockerType_id;
            }
            set
            {
				_cA_LockerType_id = value;
                if (!ModelFillCompleted)
                    CA_LockerType_id_filled = true;
            }
        }
		[DataMember(Order=3)]
        public bool CA_LockerType_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=4)]
		[MaxLength(30)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
				// Null becomes an empty string, but a new instance reads null until this runs.
				// MaxLength(30) is not enforced here.
				if (value != null)
					_description = value;
				else
					_description = string.Empty;
                if (!ModelFillCompleted)
                    Description_filled = true;
            }
        }
		[DataMember(Order=5)]
        public bool Description_filled
        {
			get;    
			set;
        }
		[DataMember(Order=6)]
        public System.Nullable<int> Reg_id
        {
            get
            {
                return _reg_id;
            }
            set
            {
				_reg_id = value;
                if (!ModelFillCompleted)
                    Reg_id_filled = true;
            }
        }
		[DataMember(Order=7)]
        public bool Reg_id_filled
        {
			get;    
			set;
        }
		[DataMember(Order=8)]
        public System.DateTime RecordCreated
        {
            get
            {
                return _recordCreated;
            }
            set
            {
				_recordCreated = value;
                if (!ModelFillCompleted)
                    RecordCreated_filled = true;
            }
        }
		[DataMember(Order=9)]
        public bool RecordCreated_filled
        {
			get;    
			set;
        }
		[DataMember(Order=10)]
        public System.DateTime RecordModified
        {
            get
            {
                return _recordModified;
            }
            set
            {
				_recordModified = value;
                if (!ModelFillCompleted)
                    RecordModified_filled = true;
            }
        }
		[DataMember(Order=11)]
        public bool RecordModified_filled
        {
			get;    
			set;
        }
		[DataMember(Order=12)]
        public System.Nullable<int> UserSession_id
        {
            get
            {
                return _userSession_id;
            }
            set
            {
				_userSession_id = value;
                if (!ModelFillCompleted)
                    UserSession_id_filled = true;
            }
        }
		[DataMember(Order=13)]
        public bool UserSession_id_filled
        {
			get;    
			set;
        }
    
		private global::System.Collections.Generic.ICollection<CA_LOCKER> _cA_LOCKER;
		
		[DataMember(Order=14)]
    	public virtual global::System.Collections.Generic.ICollection<CA_LOCKER> CA_LOCKER
        {
            get
            {
                // Created lazily with its handler attached, so the first Add through the getter
                // already links the locker back.
                if (_cA_LOCKER == null)
                {
                    var newCollection = new FixupCollection<CA_LOCKER>();
                    newCollection.CollectionChanged += FixupCA_LOCKER;
                    _cA_LOCKER = newCollection;
                }
                return _cA_LOCKER;
            }
            set
            {
                // Swaps the handler from the old collection to the new one, and only a
                // FixupCollection gets one. CA_LOCKER's fixup uses this setter to replace a
                // read-only collection.
                if (!ReferenceEquals(_cA_LOCKER, value))
                {
					var oldCollection = _cA_LOCKER as FixupCollection<CA_LOCKER>;
                    if (oldCollection != null)
                    {
                        oldCollection.CollectionChanged -= FixupCA_LOCKER;
                    }
                    _cA_LOCKER = value;
                    var newCollection = value as FixupCollection<CA_LOCKER>;
                    if (newCollection != null)
                    {
                        newCollection.CollectionChanged += FixupCA_LOCKER;
                    }
                }
            }
        }
	
        #region Association Fixup
        private void FixupCA_LOCKER(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                // Assigning CA_LOCKERTYPE runs the locker's fixup. It finds the locker already in
                // this collection, so it does not add it again, and it copies CA_LockerType_id
                // into the locker's key.
                foreach (var item in e.NewItems)
                {
                    ((CA_LOCKER)item).CA_LOCKERTYPE = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    // Only lockers still pointing here are cleared. When the removal came from a
                    // locker's own fixup, that locker already points elsewhere and is left alone.
                    // Clearing it here also nulls its CALockerType_id.
                    if (ReferenceEquals(((CA_LOCKER)item).CA_LOCKERTYPE, this))
                    {
                        ((CA_LOCKER)item).CA_LOCKERTYPE = null;
                    }
                }
            }
		}
    	#endregion
        #region Additional Properties
	
	
		#endregion
	}

}
